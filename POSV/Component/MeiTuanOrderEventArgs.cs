/*
 * Carries an order id through an event; the constructor sets it once and OrderId only reads it
 * back.
 */
using System;

namespace POSV.Component
{
    public class MeiTuanOrderEventArgs : EventArgs
    {
        private readonly string _orderId;
        public MeiTuanOrderEventArgs(string orderId)
        {
            _orderId = orderId;
        }

        public string OrderId
        {
            get
            {
                return _orderId;
            }
        }
    }
}
