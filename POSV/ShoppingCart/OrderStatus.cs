namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// 新建
        /// </summary>
        新建单 = -1,

        /// <summary>
        /// 等待付款
        /// </summary>
        等待付款 = 0,

        /// <summary>
        /// 已支付
        /// </summary>
        已支付 = 1,

        /// <summary>
        /// 已退单
        /// </summary>
        已退单 = 2,

        /// <summary>
        /// 已取消
        /// </summary>
        已取消 = 3,

        /// <summary>
        /// 已完成
        /// </summary>
        已完成 = 4,

        /// <summary>
        /// 退款
        /// </summary>
        部分退款 = 5
    }
}
