namespace POSV.Payment.FuYou.Result
{
    /// <summary>
    /// The trade outcome is carried by Trans_stat, not Result_code. Only SUCCESS means paid. The
    /// note also counts DECLINE, FAIL, NOTPAY and TIMEOUT as failures, but DECLINE and TIMEOUT are
    /// missing from the value list, so handling should not assume that list is complete. USERPAYING
    /// means the user is still paying, so the order is not yet final. Amount fields use different
    /// units. Order_amt and Reserved_coupon_fee are whole fen with no decimal point, so "1250" is
    /// 12.50 yuan. The amounts inside Reserved_fund_bill_list are yuan with decimals, such as
    /// "1.00". Reserved_fy_settle_dt is yyyyMMdd for Alipay and yyyy-MM-dd for WeChat, so a parser
    /// must accept both. Every field is a string and may be empty.
    /// </summary>
    public class FuyouQueryResult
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
        /// 服务机构号
        /// </summary>
        public string Ins_cd { get; set; }

        /// <summary>
        /// 商户代码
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
        /// 买家在交易平台上的账户标识
        /// 微信：微信开放平台上的 OpenID
        /// 支付宝：支付宝登录号，支持邮箱和手机号格式
        /// QQ 扫码：对应 openId
        /// QQ 钱包 H5：QQ 用户 uin
        /// 取买家号：小程序未设置返回平台侧的 32 位唯一
        /// </summary>
        public string Buyer_id { get; set; }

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
        /// 交易状态
        /// SUCCESS-交易成功,
        /// FAIL-交易失败,
        /// CANCEL-交易撤销,
        /// PAYERROR-支付失败(其他原因，如银行返回失败),
        /// NOTPAY-未支付,
        /// REFUND-已申请退款,
        /// CLOSE-交易关闭,
        /// REVOKED-交易取消,
        /// USERPAYING-支付中,
        /// PREPAY-预支付
        /// *注:DECLINE/FAIL/NOTPAY/TIMEOUT状态返回时，表示订单支付失败;SUCCESS表示订单支付成功;
        /// 用户支付中，订单类型为微信公众号/微信刷卡/QQ公众号/QQ钱包时返回USERPAYING;
        /// </summary>
        public string Trans_stat { get; set; }

        /// <summary>
        /// 交易金额
        /// 单位为分，不能带小数点
        /// 僅A扫B、B扫A訂單類型返回
        /// </summary>
        public string Order_amt { get; set; }

        /// <summary>
        /// 支付平台交易流水号
        /// </summary>
        public string Transaction_id { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string Mchnt_order_no { get; set; }

        /// <summary>
        /// 附加信息
        /// A 扫 B 订单：原样返回，微信: 原样返回 谨请勿用
        /// </summary>
        public string Addn_inf { get; set; }

        /// <summary>
        /// 清算日期预留）
        /// 时间格式：支付宝 yyyyMMdd，w 微信 yyyy-MM-dd（此次支付）
        /// </summary>
        public string Reserved_fy_settle_dt { get; set; }

        /// <summary>
        /// 代金券或立减优惠金额(预留)
        /// 微信返回的商户优惠 coupon_fee，单位为分
        /// </summary>
        public string Reserved_coupon_fee { get; set; }

        /// <summary>
        /// 用户账号：(预留)
        /// 人能看懂的支付账号标识信息：如微信和支付宝的账户标识，可能是手机号或其他文本
        /// </summary>
        public string Reserved_buyer_logon_id { get; set; }

        /// <summary>
        /// 支付金额明细（预留）
        /// 示例值 [{"amount":"1.00","bank_acct_type":"0","bank_crd_prod":"z3","bank_crd_type":"1","bank_mchnt_no":"EX0013","bank_term_id":"11111111","bank_trans_id":"281601051569249","channel_acct_num":"2021010518071000101010666","channel_activity_num":"2016010544008993","cost":"0.007","fee_rate":0.000,"fee_type":"CNY","fund_chnl":"WS130000","fund_type":"1","fund_use":"0","gid":"03082B81A99E417D8BDAB04C06A58668","offline_fund_src_dist_amt":"1.00","pro_id":"1","pro_name":"立即减免","sel_mchnt_id":"501000002520210105183","txn_pro_shar_info":"0.000","unsettle_amount":"0.993"}]
        /// 参数详细如下：
        /// 金额                amount                      单笔优惠金额，元
        /// 账户类型            bank_acct_type              0-借记卡，1-信用卡
        /// 卡产品             bank_crd_prod               卡产品，非卡支付为空
        /// 卡类型             bank_crd_type               1-储蓄卡，2-信用卡
        /// 银行商户号          bank_mchnt_no               缴费机构商户编码，非卡支付为空
        /// 银行终端号          bank_term_id                缴费机构提供的终端编码，非卡支付为空
        /// 银行交易流水号       bank_trans_id               缴费机构的流水号，非卡支付为空
        /// 渠道方账号          channel_acct_num            渠道方账号，直连渠道号卡支付类交易不建议设置本字段
        /// 渠道方活动编号       channel_activity_num        渠道方活动编号，直连渠道号卡支付类交易不建议设置本字段
        /// 成本（元）          cost                        成本（元）
        /// 费率                fee_rate                    直连渠道号收取的费率，小于0.6%会报错
        /// 货币类型            fee_type                    支持域（枚举值）：CNY
        /// 资金渠道            fund_chnl                   资金渠道
        /// 资金类型            fund_type                   1-支出，2-收入
        /// 资金用途            fund_use                    0-消费，1-退款
        /// 优惠信息ID          gid                         优惠信息ID
        /// 线下使用的资金信息   offline_fund_src_dist_amt  实际优惠资金构成
        /// 优惠活动Id          pro_id                      优惠活动Id
        /// 优惠活动名称         pro_name                    优惠活动名称
        /// 差旅分润             sel_mchnt_id                上一级出资机构的商户号
        /// 交易分润信息         txn_pro_shar_info           交易分润信息
        /// 不清算金额           unsettle_amount             不清算金额（元）
        /// </summary>
        public string Reserved_fund_bill_list { get; set; }

        /// <summary>
        /// 富友系统跟踪流水号（预留）
        /// </summary>
        public string Reserved_fy_trace_no { get; set; }

        /// <summary>
        /// 银行交易参考号（预留）
        /// 主扫支付宝或微信返回
        /// </summary>
        public string Reserved_channel_order_id { get; set; }

        /// <summary>
        /// 终端号（预留）
        /// </summary>
        public string Reserved_fy_term_id { get; set; }

        /// <summary>
        /// 用户使用的资金是否含信用卡的资金(预留)
        /// 0：否
        /// 1：是
        /// </summary>
        public string Reserved_is_credit { get; set; }
    }
}
