// Stand-in for Alipay's Aop.Api SDK: DefaultAopClient posts the signed form (RSA/RSA2 over the sorted parameters) to the gateway and reads the "<method>_response" node.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Aop.Api
{
    public interface IAopRequest<T> where T : AopResponse
    {
        string GetApiName();
        string BizContent { get; set; }
    }

    public abstract class AopResponse
    {
        [Newtonsoft.Json.JsonProperty("code")] public string Code { get; set; }
        [Newtonsoft.Json.JsonProperty("msg")] public string Msg { get; set; }
        [Newtonsoft.Json.JsonProperty("sub_code")] public string SubCode { get; set; }
        [Newtonsoft.Json.JsonProperty("sub_msg")] public string SubMsg { get; set; }
        public string Body { get; set; }
        public bool IsError { get { return !string.IsNullOrEmpty(SubCode); } }
    }

    public class DefaultAopClient
    {
        private readonly string serverUrl, appId, privateKey, format, charset, signType;

        public DefaultAopClient(string serverUrl, string appId, string privateKeyPem, string format, string charset, string signType)
        {
            this.serverUrl = serverUrl; this.appId = appId; this.privateKey = privateKeyPem;
            this.format = format; this.charset = charset; this.signType = signType;
        }

        public DefaultAopClient(string serverUrl, string appId, string privateKeyPem, bool keyFromFile)
            : this(serverUrl, appId, keyFromFile ? File.ReadAllText(privateKeyPem) : privateKeyPem, "json", "utf-8", "RSA") { }

        public T Execute<T>(IAopRequest<T> request, string accessToken, string appAuthToken) where T : AopResponse
        {
            var form = BuildForm(request.GetApiName(), request.BizContent, accessToken, appAuthToken, DateTime.Now);
            var encoding = Encoding.GetEncoding(charset);
            var body = string.Join("&", form.Select(p => p.Key + "=" + HttpUtility.UrlEncode(p.Value, encoding)));
            var web = (HttpWebRequest)WebRequest.Create(serverUrl + (serverUrl.Contains("?") ? "&" : "?") + "charset=" + charset);
            web.Method = "POST";
            web.ContentType = "application/x-www-form-urlencoded;charset=" + charset;
            var bytes = encoding.GetBytes(body);
            using (var stream = web.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
            string text;
            using (var response = web.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), encoding)) text = reader.ReadToEnd();
            // The response signature is not checked here, whereas the Alipay SDK verifies it
            // against the Alipay public key when one is configured.
            var node = JObject.Parse(text)[request.GetApiName().Replace('.', '_') + "_response"];
            var result = node == null ? Activator.CreateInstance<T>() : node.ToObject<T>();
            result.Body = text;
            return result;
        }

        /// <summary>公共参数加业务参数，sign 为其余非空参数按名排序拼成 k=v&amp;… 的 RSA(SHA1)/RSA2(SHA256) 签名</summary>
        private IDictionary<string, string> BuildForm(string method, string bizContent, string accessToken, string appAuthToken, DateTime timestamp)
        {
            var form = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "app_id", appId }, { "method", method }, { "format", format }, { "charset", charset },
                { "sign_type", signType }, { "timestamp", timestamp.ToString("yyyy-MM-dd HH:mm:ss") }, { "version", "1.0" },
                { "auth_token", accessToken }, { "app_auth_token", appAuthToken }, { "biz_content", bizContent }
            };
            foreach (var key in form.Where(p => string.IsNullOrEmpty(p.Value)).Select(p => p.Key).ToList()) form.Remove(key);
            var content = string.Join("&", form.Select(p => p.Key + "=" + p.Value));
            using (var rsa = RsaKey.FromBase64(privateKey))
            {
                var hash = "RSA2".Equals(signType) ? HashAlgorithmName.SHA256 : HashAlgorithmName.SHA1;
                form["sign"] = Convert.ToBase64String(rsa.SignData(Encoding.GetEncoding(charset).GetBytes(content), hash, RSASignaturePadding.Pkcs1));
            }
            return form;
        }
    }

    internal static class RsaKey
    {
        /// <summary>PKCS#1 或 PKCS#8 的 DER（Base64，可带 PEM 头尾）</summary>
        public static RSA FromBase64(string key)
        {
            try
            {
                var text = string.Concat((key ?? "").Split('\n').Where(l => !l.StartsWith("-----")).Select(l => l.Trim()));
                var reader = new Der(Convert.FromBase64String(text));
                reader.Sequence();
                reader.Integer();
                if (reader.PeekTag() == 0x30)
                {
                    reader.Skip();
                    reader = new Der(reader.OctetString());
                    reader.Sequence();
                    reader.Integer();
                }
                var p = new RSAParameters { Modulus = reader.Integer(), Exponent = reader.Integer(), D = reader.Integer(), P = reader.Integer(), Q = reader.Integer(), DP = reader.Integer(), DQ = reader.Integer(), InverseQ = reader.Integer() };
                int size = p.Modulus.Length, half = (size + 1) / 2;
                p.D = Pad(p.D, size); p.P = Pad(p.P, half); p.Q = Pad(p.Q, half); p.DP = Pad(p.DP, half); p.DQ = Pad(p.DQ, half); p.InverseQ = Pad(p.InverseQ, half);
                var rsa = RSA.Create();
                rsa.ImportParameters(p);
                return rsa;
            }
            catch (Exception ex)
            {
                throw new AopException("私钥格式错误：" + ex.Message);
            }
        }

        private static byte[] Pad(byte[] value, int length)
        {
            if (value.Length >= length) return value;
            var padded = new byte[length];
            Buffer.BlockCopy(value, 0, padded, length - value.Length, value.Length);
            return padded;
        }

        private class Der
        {
            private readonly byte[] data;
            private int pos;
            public Der(byte[] data) { this.data = data; }
            public int PeekTag() { return data[pos]; }
            private int Header(int tag)
            {
                if (data[pos++] != tag) throw new FormatException("ASN.1 tag");
                int len = data[pos++];
                if (len > 0x80) { int n = len - 0x80; len = 0; while (n-- > 0) len = (len << 8) | data[pos++]; }
                return len;
            }
            public void Sequence() { Header(0x30); }
            public void Skip() { int len = Header(data[pos]); pos += len; }
            public byte[] OctetString() { int len = Header(0x04); var v = data.Skip(pos).Take(len).ToArray(); pos += len; return v; }
            public byte[] Integer()
            {
                int len = Header(0x02);
                var v = data.Skip(pos).Take(len).SkipWhile((b, i) => b == 0 && i < len - 1).ToArray();
                pos += len;
                return v;
            }
        }
    }

    public class AopException : Exception
    {
        public AopException(string message) : base(message) { }
    }
}
