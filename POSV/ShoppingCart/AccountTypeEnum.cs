namespace POSV.ShoppingCart
{
    /// <summary>
    /// 支付参数的账户类型
    /// </summary>
    public enum AccountTypeEnum
    {
        /// <summary>
        /// 商户自己对接（原生微信/支付宝，嗖嗖、扫呗、银联商务）
        /// </summary>
        SELF = 0,
        /// <summary>
        /// 门店通过服务商通道（付呗、建行、富有、哆啦宝）
        /// </summary>
        STORE = 1,
    }
}
