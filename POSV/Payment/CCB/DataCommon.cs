/*
 * Models the CCB scan-payment messages: PAY100 and PAY101 results plus PAY101 and PAY103 requests
 * and responses in JSON, and PAY104 refund/reversal in XML. The PAY101 and PAY103 requests build a
 * key=value string in a fixed field order and pass it, with an 8-character key cut from the
 * merchant secret, to CCBDES.ToDESEncrypt. Their JSON responses map uppercase keys onto properties
 * through Newtonsoft attributes. PAY104Request writes its XML by string concatenation, and the XML
 * reply goes through CCBPayResult, which parses it once and reads child elements of the TX root.
 */
using Jayrock;
using Newtonsoft.Json;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Xml.Linq;

namespace POSV.Payment.CCB
{
    #region PAY100 下载支付二维码
    /// <summary>
    /// With OptIn, only members marked [JsonProperty] are serialized, under the uppercase names
    /// given there.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PAY100Response
    {
        /// <summary>
        ///     1：图片地址 2：二维码 doc方式时区分：3：插件payword为32，4：自身平台(IOS) 5：自身平台(Android 和 安卓)
        /// </summary>
        [JsonProperty(PropertyName = "RESULT")]
        public string Result { get; set; }

        /// <summary>
        ///     如果用反扫支付，商户扫二维码后返回的订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public string OrderId { get; set; }

        /// <summary>
        ///     短串支付，进入网上支付页面后商户需要从商户端页面直接跳转到该支付接口，若为长串参数支付，此项为空
        /// </summary>
        [JsonProperty(PropertyName = "AMOUNT")]
        public decimal Amount { get; set; }

        /// <summary>
        ///     用于反扫支付，表面二维码类型:2～聚合二维码s
        /// </summary>
        [JsonProperty(PropertyName = "QRCODETYPE")]
        public string QRCodeType { get; set; }

        /// <summary>
        ///     查订单 间隔时间 单位：秒
        /// </summary>
        [JsonProperty(PropertyName = "WAITTIME")]
        public string WaitTime { get; set; }

        /// <summary>
        ///     支付宝，微信使用
        /// </summary>
        [JsonProperty(PropertyName = "TRACEID")]
        public string TraceId { get; set; }

        /// <summary>
        ///     受理错误代码 正确时为空
        /// </summary>
        [JsonProperty(PropertyName = "ERRCODE")]
        public string ErrCode { get; set; }

        /// <summary>
        ///     受理错误内容 正确时为空
        /// </summary>
        [JsonProperty(PropertyName = "ERRMSG")]
        public string ErrMsg { get; set; }

        /// <summary>
        ///     返回数据签名串
        /// </summary>
        [JsonProperty(PropertyName = "SIGN")]
        public string Sign { get; set; }
    }
    #endregion

    #region PAY101 扫描缴费交易查询接口
    /// <summary>
    /// Holds the PAY101 query fields; ToCCBParam gives the encrypted parameter, and ToString gives
    /// plain JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PAY101Request
    {
        /// <summary>
        ///     商城代码
        /// </summary>
        [JsonProperty(PropertyName = "MERCHANTID")]
        public string MerchantId { get; set; }

        /// <summary>
        ///     柜台代码
        /// </summary>
        [JsonProperty(PropertyName = "POSID")]
        public string PosId { get; set; }

        /// <summary>
        ///     终端代码
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO1")]
        public string TermNo1 { get; set; }

        /// <summary>
        ///     终端代码
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO2")]
        public string TermNo2 { get; set; }

        /// <summary>
        ///     分行代码
        /// </summary>
        [JsonProperty(PropertyName = "BRANCHID")]
        public string BranchId { get; set; }

        /// <summary>
        ///     原订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public string OrderId { get; set; }

        /// <summary>
        ///     二维码类型 1：支付宝 2：微信
        /// </summary>
        [JsonProperty(PropertyName = "QRCODETYPE")]
        public string QRCodeType { get; set; }

        /// <summary>
        ///     二维码服务类型为 1：支付宝 2：微信 时间格式 YYYYMMDD
        /// </summary>
        [JsonProperty(PropertyName = "QRYTIME")]
        public string QueryTime { get; set; }

        /// <summary>
        ///     0:本地输入条码 1 二维码扫描
        /// </summary>
        [JsonProperty(PropertyName = "MERFLAG")]
        public string MerFlag { get; set; } = "1";


        /// <summary>
        /// Defaults to "PAY101" and goes last in the encrypted string.
        /// </summary>
        [JsonProperty(PropertyName = "TXCODE")]
        public string TXCode { get; set; } = "PAY101";

        /// <summary>
        ///     转换为EncryptString
        /// </summary>
        /// <returns></returns>
        public string ToCCBParam(string secretKey)
        {
            // The field order here is part of the string that gets encrypted. Values are inserted
            // as they are, and String.Format writes a null property as an empty string, e.g.
            // "...&ORDERID=&...".
            var data = String.Format(
                "MERFLAG={0}&MERCHANTID={1}&POSID={2}&TERMNO1={3}&TERMNO2={4}&BRANCHID={5}&ORDERID={6}&QRCODETYPE={7}&QRYTIME={8}&TXCODE={9}",
                MerFlag, MerchantId, PosId, TermNo1, TermNo2, BranchId, OrderId, QRCodeType, QueryTime, TXCode);
            // Skips to the last 30 characters, then keeps the first 8 of them; with a 40-character
            // secret this is indices 10 through 17. A secret shorter than 30 characters makes
            // Substring throw ArgumentOutOfRangeException.
            var key = secretKey.Substring(secretKey.Length - 30).Substring(0, 8);
            // The plain string and the derived key go to CCBDES.ToDESEncrypt, and its result is
            // returned unchanged.
            return CCBDES.ToDESEncrypt(data, key);
        }

        /// <summary>
        /// Returns the JSON of the opted-in properties, not the encrypted form that ToCCBParam
        /// produces.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }

    /// <summary>
    /// AMOUNT binds to a decimal, unlike the string fields, so its value must parse as a number for
    /// deserialization to succeed.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PAY101Response
    {
        /// <summary>
        ///     1：图片地址 2：二维码 3：反扫成功或失败 4：查询返回:返回0错误
        /// </summary>
        [JsonProperty(PropertyName = "RESULT")]
        public string Result { get; set; }

        /// <summary>
        ///     如果用反扫支付，商户扫二维码后返回的订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public string OrderId { get; set; }

        /// <summary>
        ///     短串支付，进入网上支付页面后商户需要从商户端页面直接跳转到该支付接口，若为长串参数支付，此项为空
        /// </summary>
        [JsonProperty(PropertyName = "AMOUNT")]
        public decimal Amount { get; set; }

        /// <summary>
        ///     查订单 间隔时间 单位：秒
        /// </summary>
        [JsonProperty(PropertyName = "WAITTIME")]
        public string WaitTime { get; set; }

        /// <summary>
        ///     受理错误代码 正确时为空
        /// </summary>
        [JsonProperty(PropertyName = "ERRCODE")]
        public string ErrCode { get; set; }

        /// <summary>
        ///     受理错误内容 正确时为空
        /// </summary>
        [JsonProperty(PropertyName = "ERRMSG")]
        public string ErrMsg { get; set; }

        /// <summary>
        ///     返回数据签名串
        /// </summary>
        [JsonProperty(PropertyName = "SIGN")]
        public string Sign { get; set; }
    }
    #endregion

    #region PAY104 扫描缴费交易退款/冲正接口
    /// <summary>
    /// Has no JSON attributes; it reaches the bank only through ToCCBParamXML.
    /// </summary>
    public class PAY104Request
    {
        /// <summary>
        ///     客户交易流水（请保证一天内不重复）
        /// </summary>
        public string REQUEST_SN { get; set; }

        /// <summary>
        ///     商城代码
        /// </summary>
        public string CUST_ID { get; set; }

        /// <summary>
        ///     柜台代码
        /// </summary>
        public string USER_ID { get; set; }

        /// <summary>
        ///     柜台密码
        /// </summary>
        public string PASSWORD { get; set; }

        /// <summary>
        ///     交易码
        /// </summary>
        public string TX_CODE { get; set; }

        /// <summary>
        ///     CN-简体中文
        /// </summary>
        public string LANGUAGE { get; set; }

        /// <summary>
        ///     原订单金额
        /// </summary>
        public string MONEY { get; set; }

        /// <summary>
        ///     原订单新
        /// </summary>
        public string ORDER { get; set; }

        /// <summary>
        ///     1-冲正 2-退款
        /// </summary>
        public string REFUND_CODE { get; set; }

        /// <summary>
        ///     商户号
        /// </summary>
        public string Mrch_No { get; set; }

        /// <summary>
        ///     转换为EncryptString
        /// </summary>
        /// <returns></returns>
        public string ToCCBParamXML()
        {
            // Builds the request by concatenating text, so each property value appears verbatim
            // between its tags.
            var sb = new StringBuilder();
            // The declaration names GB2312, but the method returns a .NET string; the bytes
            // actually sent depend on how the caller encodes it.
            sb.Append("<?xml version=\"1.0\" encoding=\"GB2312\" standalone=\"yes\" ?>");
            sb.Append("<TX>");
            sb.Append("<REQUEST_SN>" + REQUEST_SN + "</REQUEST_SN>");
            sb.Append("<CUST_ID>" + CUST_ID + "</CUST_ID>");
            sb.Append("<USER_ID>" + USER_ID + "</USER_ID>");
            sb.Append("<PASSWORD>" + PASSWORD + "</PASSWORD>");
            sb.Append("<TX_CODE>" + TX_CODE + "</TX_CODE>");
            // LANGUAGE is written as the fixed value CN.
            sb.Append("<LANGUAGE>CN</LANGUAGE>");
            // MONEY, ORDER and Mrch_No sit inside TX_INFO, while the header fields sit directly
            // under TX.
            sb.Append("<TX_INFO>");
            sb.Append("<MONEY>" + MONEY + "</MONEY>");
            sb.Append("<ORDER>" + ORDER + "</ORDER>");
            sb.Append("<Mrch_No>" + Mrch_No + "</Mrch_No>");
            sb.Append("</TX_INFO>");
            sb.Append("</TX>");
            return sb.ToString();
        }
    }

    /// <summary>
    ///     PAY104 应答（XML）
    /// </summary>
    public class PAY104Response : CCBPayResult
    {
        /// <summary>
        /// Hands the raw reply to the base constructor, which parses it and fills RETURN_CODE at
        /// once.
        /// </summary>
        public PAY104Response(string resultXml) : base(resultXml)
        {
        }
    }
    #endregion

    #region PAY103 
    /// <summary>
    /// Same header fields as PAY101Request but with no QRYTIME; it carries a RECALL status in its
    /// response.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PAY103Request
    {
        /// <summary>
        ///     商城代码
        /// </summary>
        [JsonProperty(PropertyName = "MERCHANTID")]
        public string MerchantId { get; set; }

        /// <summary>
        ///     柜台代码
        /// </summary>
        [JsonProperty(PropertyName = "POSID")]
        public string PosId { get; set; }

        /// <summary>
        ///     终端代码
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO1")]
        public string TermNo1 { get; set; }

        /// <summary>
        ///     终端代码
        /// </summary>
        [JsonProperty(PropertyName = "TERMNO2")]
        public string TermNo2 { get; set; }

        /// <summary>
        ///     分行代码
        /// </summary>
        [JsonProperty(PropertyName = "BRANCHID")]
        public string BranchId { get; set; }

        /// <summary>
        ///     原订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public string OrderId { get; set; }

        /// <summary>
        ///     二维码类型 1：支付宝 2：微信
        /// </summary>
        [JsonProperty(PropertyName = "QRCODETYPE")]
        public string QRCodeType { get; set; }

        /// <summary>
        ///     0:本地输入条码 1 二维码扫描
        /// </summary>
        [JsonProperty(PropertyName = "MERFLAG")]
        public string MerFlag { get; set; } = "1";

        /// <summary>
        /// Defaults to "PAY103"; like PAY101, it is the final field of the encrypted string.
        /// </summary>
        [JsonProperty(PropertyName = "TXCODE")]
        public string TXCode { get; set; } = "PAY103";

        /// <summary>
        ///     转换为EncryptString
        /// </summary>
        /// <returns></returns>
        public string ToCCBParam(string secretKey)
        {
            // Same layout as PAY101 minus QRYTIME, so QRCODETYPE is followed directly by TXCODE.
            var data = String.Format(
                "MERFLAG={0}&MERCHANTID={1}&POSID={2}&TERMNO1={3}&TERMNO2={4}&BRANCHID={5}&ORDERID={6}&QRCODETYPE={7}&TXCODE={8}",
                MerFlag, MerchantId, PosId, TermNo1, TermNo2, BranchId, OrderId, QRCodeType, TXCode);
            // Same key cut as PAY101: 8 characters starting 30 from the end, which needs a secret
            // of at least 30 characters.
            var key = secretKey.Substring(secretKey.Length - 30).Substring(0, 8);
            return CCBDES.ToDESEncrypt(data, key);
        }

        /// <summary>
        /// Returns JSON of the request fields, not the encrypted parameter.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }

    /// <summary>
    /// Result of the PAY103 call; RECALL reports whether the order was cancelled.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PAY103Response
    {
        /// <summary>
        /// No meaning is documented for RESULT here, unlike in the PAY100 and PAY101 responses.
        /// </summary>
        [JsonProperty(PropertyName = "RESULT")]
        public string Result { get; set; }

        /// <summary>
        ///     如果用反扫支付，商户扫二维码后返回的订单号
        /// </summary>
        [JsonProperty(PropertyName = "ORDERID")]
        public string OrderId { get; set; }

        /// <summary>
        ///     0-已撤销 1-未撤销 2-不用撤销
        /// </summary>
        [JsonProperty(PropertyName = "RECALL")]
        public string ReCall { get; set; }

        /// <summary>
        ///     受理错误代码 正确时为空
        /// </summary>
        [JsonProperty(PropertyName = "ERRCODE")]
        public string ErrCode { get; set; }

        /// <summary>
        ///     受理错误内容 正确时为空
        /// </summary>
        [JsonProperty(PropertyName = "ERRMSG")]
        public string ErrMsg { get; set; }

        /// <summary>
        ///     返回数据签名串
        /// </summary>
        [JsonProperty(PropertyName = "SIGN")]
        public string Sign { get; set; }
    }
    #endregion

    #region 所有返回数据处理
    /// <summary>
    /// Base for XML replies; the document is parsed once in the constructor and kept in _resultXml
    /// for later lookups.
    /// </summary>
    public class CCBPayResult
    {
        protected XDocument _resultXml;
        public string RETURN_CODE { get; set; }
        public string RETURN_MSG { get; set; }

        public CCBPayResult(string resultXml)
        {
            // XDocument.Parse throws on null or malformed text, so a bad reply fails the
            // constructor instead of yielding an object.
            _resultXml = XDocument.Parse(resultXml);
            RETURN_CODE = GetXmlValue("RETURN_CODE");
            // RETURN_MSG is read only on failure and stays null after a "000000" reply.
            if (!IsReturnCodeSuccess())
            {
                RETURN_MSG = GetXmlValue("RETURN_MSG");
            }
        }

        /// <summary>
        /// Returns the text of the first direct child of a root named TX with exactly this name. It
        /// returns null if the root is not TX or the child is absent.
        /// </summary>
        public string GetXmlValue(string nodeName)
        {
            if (_resultXml != null && _resultXml.Element("TX") != null &&
                _resultXml.Element("TX").Element(nodeName) != null)
            {
                return _resultXml.Element("TX").Element(nodeName).Value;
            }

            return null;
        }

        /// <summary>
        /// Collects the text of every direct child of TX whose local name starts with nodeName, in
        /// document order; "ORDER" would match both ORDER and ORDER_NO. It returns an empty list
        /// when there is no TX root.
        /// </summary>
        public IList<T> GetXmlValues<T>(string nodeName)
        {
            IList<T> result = new List<T>(); ;
            try
            {
                // 解析xml

                if (_resultXml != null)
                {
                    var returnXml = _resultXml.Element("TX");
                    if (returnXml != null)
                        result = (from x in returnXml.Elements()
                                  where x.Name.LocalName.ToString().StartsWith(nodeName)
                                  select x.Value).Cast<T>().ToList();

                }
            }
            catch (Exception)
            {
                // A cast or other failure gives null, so callers must tell null apart from an
                // empty list.
                result = null;
            }

            return result;
        }

        /// <summary>
        ///     判断请求是否成功
        /// </summary>
        /// <param name="xmlResult"></param>
        /// <returns></returns>
        public bool IsReturnCodeSuccess()
        {
            // Only the exact text "000000" counts as success; a missing RETURN_CODE node gives
            // null, which counts as failure.
            return RETURN_CODE == "000000";
        }
    }

    #endregion
}
