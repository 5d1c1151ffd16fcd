/*
 * Payment state of an order: unpaid (0), paid (1) or partly paid (2).
 */
namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单支付状态
    /// </summary>
    public enum OrderPaymentStatus
    {
        未付款 = 0,
        已付款 = 1,
        部分付款 = 2
    }
}
