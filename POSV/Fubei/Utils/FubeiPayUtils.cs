using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POSV.Fubei.Models.Parameter;
using POSV.Helper;

namespace POSV.Fubei.Utils
{
    public class FubeiPayUtils
    {
        /// <summary>
        /// 签名后以JSON发到网关，返回应答文本。签名：参数按名称排序拼成 k=v&amp;…，接上 AppSecret 取MD5（大写）
        /// </summary>
        public static string DoRequest(FubeiRequestParam param)
        {
            if (string.IsNullOrEmpty(param.GatewayUrl)) throw new InvalidOperationException("付呗网关地址未设置");
            var body = JObject.FromObject(param, JsonSerializer.CreateDefault());
            // For example, app_id=a, method=m, nonce=n, format=json, sign_method=md5 and secret s
            // give "app_id=a&format=json&method=m&nonce=n&sign_method=md5s".
            var signText = string.Join("&", body.Properties().Where(p => p.Value.Type != JTokenType.Null).OrderBy(p => p.Name, StringComparer.Ordinal).Select(p => p.Name + "=" + p.Value)) + param.AppSecret;
            using (var md5 = MD5.Create())
            {
                // sign is added after the text is built, so it never signs itself.
                body["sign"] = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(signText)).Select(b => b.ToString("X2")));
            }
            var http = new HttpHelper();
            http.SetEncoding(Encoding.UTF8);
            return http.HttpPost(param.GatewayUrl, body.ToString(Formatting.None), "application/json");
        }
    }
}
