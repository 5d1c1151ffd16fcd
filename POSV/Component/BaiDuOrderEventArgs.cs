/*
 * Event data that carries one order identifier, fixed at construction and read-only afterwards.
 */
using System;

namespace POSV.Component
{
    public class BaiDuOrderEventArgs : EventArgs
    {
        private readonly string _orderId;
        public BaiDuOrderEventArgs(string orderId)
        {
            _orderId = orderId;
        }

        public string OrderId
        {
            get { return _orderId; }
        }
    }
}
