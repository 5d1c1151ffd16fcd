/*
 * Event data carrying a Worker, set once in the constructor and exposed as a readonly field.
 */
using POSV.Entity;
using System;

namespace POSV.Component
{
    public class SucceedEventArgs : EventArgs
    {
        /// <summary>
        /// 对应操作后的人员
        /// </summary>
        public readonly Worker Worker;

        public SucceedEventArgs(Worker worker)
        {
            Worker = worker;
        }
    }
}
