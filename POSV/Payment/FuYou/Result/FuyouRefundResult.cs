namespace POSV.Payment.FuYou.Result
{
    /// <summary>
    /// Reserved_refund_amt is in fen, so "500" means 5.00 yuan. Refund_order_no is the refund order
    /// number, the counterpart of FuyouRefundParam.BackOrderNo. Alipay does not return
    /// Reserved_fy_settle_dt, and WeChat returns it as yyyy-MM-dd, so expect it to be empty or in
    /// either format.
    /// </summary>
    public class FuyouRefundResult
    {
        /// <summary>
        /// 返回状态码
        /// </summary>
        public string Result_code { get; set; }

        /// <summary>
        /// 返回信息（人能看懂的返回描述信息）
        /// </summary>
        public string Result_msg { get; set; }

        /// <summary>
        /// 服务机构号(String(16))
        /// </summary>
        public string Ins_cd { get; set; }

        /// <summary>
        /// 商户代码(String(15))
        /// </summary>
        public string Mchnt_cd { get; set; }

        /// <summary>
        /// 终端代码
        /// </summary>
        public string Term_id { get; set; }

        /// <summary>
        /// 随机字符串
        /// </summary>
        public string Random_str { get; set; }

        /// <summary>
        /// 请求参数签名
        /// </summary>
        public string Sign { get; set; }

        /// <summary>
        /// 订单类型
        /// 01:A 扫 B（付款方扫码枪扫描收款方）
        /// 02:B 扫 A（收款方扫码枪扫描付款方）
        /// 03:微信公众号支付
        /// 04:支付宝服务窗支付
        /// 05:QQ 公众号支付
        /// 06:QQ 钱包 servlet 支付
        /// 08 微信小程序支付
        /// </summary>
        public string Order_type { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string Mchnt_order_no { get; set; }

        /// <summary>
        /// 退款订单号
        /// </summary>
        public string Refund_order_no { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string Transaction_id { get; set; }

        /// <summary>
        /// 退款流水号
        /// </summary>
        public string Refund_id { get; set; }

        /// <summary>
        /// 清算日期（预留）
        /// 支付宝不返回，微信返回退款申请时间
        /// 时间格式：支付宝 yyyyMMdd，微信 yyyy-MM-dd（此次退款）
        /// </summary>
        public string Reserved_fy_settle_dt { get; set; }

        /// <summary>
        /// 退款金额（预留）
        /// 单位是分
        /// </summary>
        public string Reserved_refund_amt { get; set; }
    }
}
