using POSV.Entity;
using System;

namespace POSV.Component
{
    public class RegistedEventArgs : EventArgs
    {
        public readonly Authc Authc;
        public RegistedEventArgs(Authc authc) { Authc = authc; }
    }
}
