namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单打印状态
    /// </summary>
    public enum OrderPrintStatus
    {
        /// <summary>
        /// 不打印
        /// </summary>
        不打印 = -1,

        /// <summary>
        /// 等待打印
        /// </summary>
        等待打印 = 0,

        /// <summary>
        /// 打印完成
        /// </summary>
        打印完成 = 1
    }
}
