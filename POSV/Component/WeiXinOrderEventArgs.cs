using System;

namespace POSV.Component
{
    /// <summary>
    /// Carries an order's id, number and back cause, each set only in the constructor.
    /// </summary>
    public class WeiXinOrderEventArgs : EventArgs
    {
        public WeiXinOrderEventArgs(string orderId, string orderNo, string backCause)
        {
            OrderId = orderId;
            OrderNo = orderNo;
            BackCause = backCause;
        }

        public string OrderId { get; private set; }

        public string OrderNo { get; private set; }

        public string BackCause { get; private set; }
    }
}
