namespace POSV.ShoppingCart
{
    /// <summary>
    /// 支付通道类型
    /// </summary>
    public enum PayChannelEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        无 = -1,
        /// <summary>
        /// 商户自己对接，根据支付方式调用微信或者支付宝API方法
        /// </summary>
        原生支付 = 0,
        /// <summary>
        /// 使用付呗支付
        /// </summary>
        付呗支付 = 1,
        /// <summary>
        /// 使用POS通交易
        /// </summary>
        POS通交易 = 2,
        /// <summary>
        /// 使用嗖嗖支付
        /// </summary>
        嗖嗖支付 = 3,
        /// <summary>
        /// 使用建行支付
        /// </summary>
        建行支付 = 4,
        /// <summary>
        /// 使用富有支付
        /// </summary>
        富有支付 = 5,
        /// <summary>
        /// 使用哆啦宝
        /// </summary>
        哆啦宝 = 6,
        /// <summary>
        /// 使用银联商务
        /// </summary>
        银联商务 = 7,
        /// <summary>
        /// 使用扫呗支付
        /// </summary>
        扫呗支付 = 8,
    }
}
