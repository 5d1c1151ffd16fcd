/*
 * Wraps one Worker as EventArgs so event handlers can receive it.
 */
using POSV.Entity;
using System;

namespace POSV.ComponentUI
{
    public class UISucceedEventArgs : EventArgs
    {
        public readonly Worker Worker;

        /// <summary>
        /// Stores the worker unchanged; a null argument is accepted, not rejected.
        /// </summary>
        public UISucceedEventArgs(Worker worker)
        {
            Worker = worker;
        }

    }

}
