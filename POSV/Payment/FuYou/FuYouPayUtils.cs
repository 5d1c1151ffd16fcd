/*
 * Builds the request fields for a scan payment, a status query and a refund, then sends any of
 * them through one signed XML round trip. PayMap, QueryMap and RefoundMap all start from Common.
 * RequestPayment, RequestPayQuery and RequestRefund differ only in the result type they hand to
 * Request. Request adds the signature from Sign, which loads the RSA key through PrivateKey, posts
 * the XML and copies the reply's elements onto the result object by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml.Linq;
using POSV.Payment.FuYou.Parameter;
using POSV.Payment.FuYou.Result;

namespace POSV.Payment.FuYou
{
    /// <summary>
    /// 富友扫码：报文为 GBK 的 XML，以表单字段 req 提交；sign 为非 reserved 字段按名排序拼成 k=v&amp;… 的 MD5withRSA 签名（Base64）
    /// </summary>
    public class FuYouPayUtils
    {
        public static Dictionary<string, string> PayMap(FuyouPaymentParam param)
        {
            var map = Common(param.Ins_cd, param.Mchnt_cd, param.PosNo, param.OrderNo, param.PayType);
            map["goods_des"] = param.StoreName;
            map["order_amt"] = param.OrderAmount;
            map["curr_type"] = "CNY";
            map["term_ip"] = Const.term_ip;
            map["txn_begin_ts"] = DateTime.Now.ToString("yyyyMMddHHmmss");
            map["auth_code"] = param.AuthCode;
            map["addn_inf"] = param.StoreNo;
            return map;
        }

        public static Dictionary<string, string> QueryMap(FuyouQueryParam param)
        {
            return Common(param.Ins_cd, param.Mchnt_cd, param.PosNo, param.OrderNo, param.PayType);
        }

        public static Dictionary<string, string> RefoundMap(FuyouRefundParam param)
        {
            var map = Common(param.Ins_cd, param.Mchnt_cd, param.PosNo, param.OrderNo, param.PayType);
            map["refund_order_no"] = param.BackOrderNo;
            map["refund_amt"] = param.Amount;
            return map;
        }

        /// <summary>
        /// term_id comes from PosNo and order_type from PayType; random_str is a fresh 32-hex-digit
        /// Guid on every call, so two maps for the same order never sign the same text.
        /// </summary>
        private static Dictionary<string, string> Common(string ins_cd, string mchnt_cd, string term_id, string orderNo, string payType)
        {
            return new Dictionary<string, string>
            {
                { "version", "1.0" }, { "ins_cd", ins_cd }, { "mchnt_cd", mchnt_cd }, { "term_id", term_id },
                { "random_str", Guid.NewGuid().ToString("N") }, { "order_type", payType }, { "mchnt_order_no", orderNo }
            };
        }

        public static FuyouPaymentResult RequestPayment(Dictionary<string, string> map, string url, string privateKey) { return Request<FuyouPaymentResult>(map, url, privateKey); }
        public static FuyouQueryResult RequestPayQuery(Dictionary<string, string> map, string url, string privateKey) { return Request<FuyouQueryResult>(map, url, privateKey); }
        public static FuyouRefundResult RequestRefund(Dictionary<string, string> map, string url, string privateKey) { return Request<FuyouRefundResult>(map, url, privateKey); }

        public static string Sign(Dictionary<string, string> map, string privateKey)
        {
            // Keys starting with "reserved" and the sign key itself are left out and the rest are
            // sorted ordinally, so {version=1.0, ins_cd=A, mchnt_cd=B} gives
            // "ins_cd=A&mchnt_cd=B&version=1.0"; a null value appends nothing after "=".
            var text = string.Join("&", map.Where(p => !p.Key.StartsWith("reserved") && p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value));
            using (var rsa = PrivateKey(privateKey))
            {
                return Convert.ToBase64String(rsa.SignData(Encoding.GetEncoding(Const.charset).GetBytes(text), HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1));
            }
        }

        private static T Request<T>(Dictionary<string, string> map, string url, string privateKey) where T : new()
        {
            // Written into the caller's map; because Sign skips the sign key, signing the same map
            // again produces the same text.
            map["sign"] = Sign(map, privateKey);
            var encoding = Encoding.GetEncoding(Const.charset);
            // Null values become empty elements; the declaration is prefixed by hand because
            // XElement.ToString does not emit one.
            var xml = "<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?>" + new XElement("xml", map.Select(p => new XElement(p.Key, p.Value ?? ""))).ToString(SaveOptions.DisableFormatting);
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // The whole XML is URL-encoded in the configured charset and posted as the single
                // form field req; the reply is decoded with the same charset, then URL-decoded
                // before parsing.
                var reply = encoding.GetString(client.UploadData(url, "POST", encoding.GetBytes("req=" + HttpUtility.UrlEncode(xml, encoding))));
                var result = new T();
                foreach (var element in XElement.Parse(HttpUtility.UrlDecode(reply, encoding)).Elements())
                {
                    var name = element.Name.LocalName;
                    // Only direct children are read: element result_code maps to property
                    // Result_code, elements without a matching property are ignored, and matching
                    // properties must accept a string value.
                    var property = typeof(T).GetProperty(char.ToUpper(name[0]) + name.Substring(1));
                    if (property != null) property.SetValue(result, element.Value);
                }
                return result;
            }
        }

        /// <summary>
        /// PKCS#8（或 PKCS#1）DER 的 Base64 私钥
        /// </summary>
        private static RSA PrivateKey(string base64)
        {
            byte[] der = Convert.FromBase64String(base64);
            int pos = 0;
            // Reads one DER tag and length: for 30 82 04 A3 the tag is 0x30, 0x82 says two length
            // bytes follow, and the length is 0x04A3, which is 1187.
            Func<int, int> header = tag =>
            {
                if (der[pos++] != tag) throw new FormatException("私钥格式错误");
                int len = der[pos++];
                if (len > 0x80) { int n = len - 0x80; len = 0; while (n-- > 0) len = (len << 8) | der[pos++]; }
                return len;
            };
            Func<int, byte[]> integer = size =>
            {
                int len = header(0x02);
                // Leading zero bytes are dropped, keeping at least one, and the value is then
                // left-padded with zeros to size when size is nonzero.
                var v = der.Skip(pos).Take(len).SkipWhile((b, i) => b == 0 && i < len - 1).ToArray();
                pos += len;
                return size == 0 || v.Length >= size ? v : new byte[size - v.Length].Concat(v).ToArray();
            };
            header(0x30);
            integer(0);
            // A SEQUENCE right after the version marks the PKCS#8 wrapper: the algorithm
            // identifier is skipped, then the OCTET STRING and the inner RSAPrivateKey sequence
            // and its version are read; otherwise the body is already PKCS#1.
            if (der[pos] == 0x30)
            {
                int skip = header(0x30);
                pos += skip;
                header(0x04);
                header(0x30);
                integer(0);
            }
            var p = new RSAParameters { Modulus = integer(0) };
            // ImportParameters wants D as long as the modulus and the primes and CRT values half
            // as long; a 257-byte modulus with a leading zero trims to 256, giving half = 128.
            int half = (p.Modulus.Length + 1) / 2;
            p.Exponent = integer(0); p.D = integer(p.Modulus.Length); p.P = integer(half); p.Q = integer(half);
            p.DP = integer(half); p.DQ = integer(half); p.InverseQ = integer(half);
            var rsa = RSA.Create();
            rsa.ImportParameters(p);
            return rsa;
        }
    }
}
