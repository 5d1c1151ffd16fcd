namespace POSV
{
    /// <summary>
    /// 云端接口类型,pos_urls/pos_apis的apiType列存其名称
    /// </summary>
    public enum ApiType
    {
        /// <summary>收银业务</summary>
        Business,
        /// <summary>会员卡</summary>
        Card,
        /// <summary>外卖</summary>
        WaiMai
    }
}
