/*
 * Event data carrying one order identifier, fixed at construction and read-only for handlers.
 */
using System;

namespace POSV.Component
{
    public class EleMeOrderEventArgs : EventArgs
    {
        private readonly string _orderId;
        public EleMeOrderEventArgs(string orderId)
        {
            _orderId = orderId;
        }
        /// <summary>
        /// Returns the constructor's value unchanged, null included, since no check is made.
        /// </summary>
        public string OrderId
        {
            get { return _orderId; }

        }
    }
}
