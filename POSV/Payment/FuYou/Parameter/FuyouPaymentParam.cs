namespace POSV.Payment.FuYou.Parameter
{
    /// <summary>
    /// This has no JSON attributes, so the wire names are set wherever it gets mapped. It holds
    /// PrivateKey and PublicKey next to the order fields. Anything that serializes or prints the
    /// whole object therefore includes the private key. OrderAmount is a string, and its unit is
    /// not fixed here.
    /// </summary>
    public class FuyouPaymentParam
    {
        /// <summary>
        /// 公钥
        /// </summary>
        public string PublicKey { get; set; }
        /// <summary>
        /// 私钥
        /// </summary>
        public string PrivateKey { get; set; }
        /// <summary>
        /// 服务商代码
        /// </summary>
        public string Ins_cd { get; set; }

        /// <summary>
        /// 商户代码
        /// </summary>
        public string Mchnt_cd { get; set; }

        /// <summary>
        /// 门店号
        /// </summary>
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        public string PosNo { get; set; }

        /// <summary>
        /// 支付订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 支付类型
        /// 微信支付      BW
        /// 微信公众号支付 WXPAY
        /// 微信刷银行卡 WAP
        /// 微信小程序   WXAPP
        /// 支付宝支付    BA
        /// 支付宝服务窗支付  ZFBPAY
        /// 支付宝刷银行卡  ZAP  
        /// QQ钱包 QPAY
        /// QQ公众号支付 QQPAY
        /// 京东钱包 JDPAY
        /// 银联二维码 UN  
        /// 银联刷卡 USP
        /// 银联公众号支付 UPOP
        /// 翼支付 BAIDUPAY
        /// 云闪付 YSFPAY
        /// 和包支付 HBPAY
        /// 苏宁支付 SNPAY
        /// 拉卡拉支付扫码 LKLQRPAY
        /// 免密小额支付 MMXEPAY
        /// 随行付自动识别付款码支付 AUTOCODEPAY
        /// 工行E生活 ICBCLIFEPAY
        /// 中行二维码H5支付 BOCQRH5PAY
        /// 银联刷卡境外 UNABROADCARD
        /// </summary>
        public string PayType { get; set; }
        /// <summary>
        /// 授权码/付款码
        /// </summary>
        public string AuthCode { get; set; }

        /// <summary>
        /// 订单总金额
        /// </summary>
        public string OrderAmount { get; set; }
    }
}
