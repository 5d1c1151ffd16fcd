using System;

namespace POSV.Utils
{
    /// <summary>
    /// 集合变化
    /// </summary>
    public class CollectionChangedEventArgs : EventArgs
    {
        public CollectionChangedEventArgs(CollectionChangedAction action)
        {
            this.Action = action;
        }

        /// <summary>
        /// Only the constructor sets this, so handlers cannot change it.
        /// </summary>
        public CollectionChangedAction Action { get; private set; }
    }
}
