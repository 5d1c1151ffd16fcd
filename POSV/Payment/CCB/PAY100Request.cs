/*
 * Holds the fields of a CCB PAY100 scan-to-pay request and builds the encrypted ccbParam string
 * that CCBUtils.PostPay sends. MerFlag defaults to "1" and TXCode to "PAY100". Because
 * serialization is opt-in, only properties marked JsonProperty appear in the JSON that ToString
 * produces for logging.
 */
using Newtonsoft.Json;
using NLog;
using POSV.Utils;
using System;

namespace POSV.Payment.CCB
{
    /// <summary>
    /// 扫码收款 PAY100 Request
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PAY100Request
    {
        /// <summary>
        /// 商户类型
        /// 0-建行统一商户
        /// 1-建行非统一商户*
        /// </summary>
        [JsonProperty(PropertyName = "MERFLAG")]
        public string MerFlag { get; set; } = "1";

        /// <summary>
        /// 交易代码
        /// </summary>
        [JsonProperty(PropertyName = "TXCODE")]
        public string TXCode { get; set; } = "PAY100";

        /// <summary>
        /// 商户代码
        /// </summary>
        [JsonProperty(PropertyName = "MERCHANTID")]
        public string MerchantId { get; set; }

        /// <summary>
        /// 柜台代码
        /// </summary>
        [JsonProperty(PropertyName = "POSID")]
        public string PosId { get; set; }

        /// <summary>
        /// 终端号1
        /// 存放建行标识的终端号，商户必填项
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO1")]
        public string TermNo1 { get; set; }

        /// <summary>
        /// 终端号2
        /// 存放非建行标识的终端号，商户可以不填
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO2")]
        public string TermNo2 { get; set; }

        /// <summary>
        /// 分行代码
        /// </summary>
        [JsonProperty(PropertyName = "BRANCHID")]
        public string BranchId { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public string OrderId { get; set; }

        /// <summary>
        /// 二维码
        /// 建行生成的二维码,符合EMV规范
        /// </summary>
        [JsonProperty(PropertyName = "QRCODE")]
        public string QRCode { get; set; }

        /// <summary>
        /// 订单总金额
        /// </summary>
        [JsonProperty(PropertyName = "AMOUNT")]
        public decimal Amount { get; set; }
        
        /// <summary>
        /// 商品信息
        /// </summary>
        [JsonProperty(PropertyName = "PROINFO")]
        public string ProInfo { get; set; }

        /// <summary>
        /// 交易备注
        /// 商户自定义备注,可以为空，在建行系统中记录备注信息
        /// </summary>
        [JsonProperty(PropertyName = "REMARK1")]
        public string Remark1 { get; set; }

        /// <summary>
        /// 附加信息
        /// 商户自定义附加信息，可以为空，通过建行系统查询接口等返回给商户，建行系统仅记录，不做处理
        /// </summary>
        [JsonProperty(PropertyName = "REMARK2")]
        public string Remark2 { get; set; }

        /// <summary>
        /// Builds a key=value string of ten fields in a fixed order and DES-encrypts it; ProInfo,
        /// Remark1 and Remark2 are left out. A null property formats as an empty value, for example
        /// "TERMNO2=&amp;". Amount uses the decimal's current-culture text, so 12.50m appears as
        /// "AMOUNT=12.50" under an invariant-style culture.
        /// </summary>
        public string ToCCBParam(string secretKey)
        {
            var original = string.Format("MERFLAG={0}&MERCHANTID={1}&POSID={2}&TERMNO1={3}&TERMNO2={4}&BRANCHID={5}&ORDERID={6}&QRCODE={7}&AMOUNT={8}&TXCODE={9}",
                MerFlag, MerchantId , PosId, TermNo1, TermNo2, BranchId, OrderId, QRCode, Amount, TXCode);
            // The key is the 8 characters that start 30 from the end of secretKey; a 40-character
            // key gives indices 10 to 17. A key shorter than 30 characters throws
            // ArgumentOutOfRangeException, which is not caught here.
            return CCBDES.ToDESEncrypt(original, secretKey.Substring(secretKey.Length - 30).Substring(0, 8));
        }

        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}
