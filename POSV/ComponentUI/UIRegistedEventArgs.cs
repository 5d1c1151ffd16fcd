/*
 * Event data holding one Authc value, set at construction and read through a read-only field.
 */
using POSV.Entity;
using System;

namespace POSV.ComponentUI
{
    public class UIRegistedEventArgs : EventArgs
    {
        public readonly Authc Authc;

        public UIRegistedEventArgs(Authc authc)
        {
            Authc = authc;
        }
    }
}
