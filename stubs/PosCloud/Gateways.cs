// Stand-in for the payment gateways (Alipay, WeChat Pay, Saobei, Fubei, Chinaums POS-link, UMS-ZJ, SSPay, DuoLaBao, FuYou, CCB): a scanned payment of the asked amount succeeds once per order number, a query reports it, a refund of a paid order succeeds once; the trades are kept in the trades table of the data folder.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public static class Gateways
    {
        /// <summary>A row of the trades table; Repeat marks an order number paid before, which each gateway answers as its "already paid".</summary>
        private class Trade
        {
            public JObject Row;
            public bool Repeat;
            public decimal Amount => (decimal)Row["amount"];
            public string TradeNo => (string)Row["tradeNo"];
            public bool Refunded => (bool)Row["refunded"];
        }

        public static CloudStore Store;
        private static readonly Encoding Gbk = Encoding.GetEncoding("GBK");

        /// <summary>付款码：10-24 位数字</summary>
        private static bool ValidCode(string code) { return code != null && Regex.IsMatch(code, "^[0-9]{10,24}$"); }

        private static Trade Pay(string order, string code, decimal amount)
        {
            lock (Store.Lock)
            {
                var t = Find(order);
                if (t != null) { t.Repeat = true; return t; }
                // Any code of 10 to 24 digits pays any positive amount. A real gateway charges the
                // wallet the code belongs to and can decline it, for example when the code has
                // expired or has already been used.
                if (string.IsNullOrEmpty(order) || !ValidCode(code) || amount <= 0) return null;
                var row = new JObject { { "outTradeNo", order }, { "tradeNo", "T" + DateTime.Now.ToString("yyyyMMddHHmmss") + Math.Abs(order.GetHashCode()) }, { "amount", amount }, { "refunded", false } };
                Store.Table("trades").Add(row);
                Store.Save("trades");
                return new Trade { Row = row };
            }
        }

        /// <summary>The trade of a merchant order number or of the gateway's trade number.</summary>
        private static Trade Find(string order)
        {
            lock (Store.Lock)
            {
                // Trades are matched by number alone, across every merchant. The real gateways
                // look an order up only within the merchant and app named in the request, and this
                // stub ignores those fields.
                var row = order == null ? null : Store.Table("trades").OfType<JObject>().FirstOrDefault(x => (string)x["outTradeNo"] == order || (string)x["tradeNo"] == order);
                return row == null ? null : new Trade { Row = row };
            }
        }

        /// <summary>
        /// Any refund marks the whole trade refunded, so a second refund of the same order fails.
        /// Real Alipay and WeChat Pay instead allow several partial refunds up to the amount paid.
        /// </summary>
        private static bool Refund(string order)
        {
            lock (Store.Lock)
            {
                var t = Find(order);
                if (t == null || t.Refunded) return false;
                t.Row["refunded"] = true;
                Store.Save("trades");
                return true;
            }
        }

        public static bool TryHandle(HttpListenerContext ctx)
        {
            var path = ctx.Request.Url.AbsolutePath;
            string reply;
            if (path.EndsWith("/gateway.do")) reply = Alipay(Form(ctx));
            else if (path == "/pay/micropay" || path == "/pay/orderquery" || path == "/secapi/pay/refund" || path == "/pay/refundquery") reply = WeChat(path, XElement.Parse(Text(ctx, Encoding.UTF8)));
            else if (path.StartsWith("/pay/100/")) reply = Saobei(path, JObject.Parse(Text(ctx, Encoding.UTF8)));
            else if (path.StartsWith("/fubei")) reply = Fubei(JObject.Parse(Text(ctx, Encoding.UTF8)));
            else if (path.StartsWith("/v2/poslink/transaction/")) reply = Chinaums(path, JObject.Parse(Text(ctx, Encoding.UTF8)));
            else if (path.StartsWith("/umszj")) reply = Umszj(Form(ctx));
            else if (path.StartsWith("/openGateway/openService/")) reply = SSPay(path, ctx.Request.HttpMethod == "POST" ? JObject.Parse(Text(ctx, Encoding.UTF8)) : null);
            else if (path.StartsWith("/v1/agent/")) reply = DuoLaBao(path, ctx.Request.HttpMethod == "POST" ? JObject.Parse(Text(ctx, Encoding.UTF8)) : null);
            else if (path == "/") reply = Ccb(Text(ctx, Encoding.UTF8));
            else if (path == "/micropay" || path == "/commonQuery" || path == "/commonRefund") reply = FuYou(path, Form(ctx, Gbk)["req"]);
            else return false;
            Console.WriteLine("gateway {0} {1}", path, reply.Length > 200 ? reply.Substring(0, 200) : reply);
            var bytes = (path.StartsWith("/micropay") || path.StartsWith("/common") ? Gbk : Encoding.UTF8).GetBytes(reply);
            ctx.Response.ContentType = reply.StartsWith("<") ? "text/xml" : "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
            return true;
        }

        private static string Text(HttpListenerContext ctx, Encoding encoding)
        {
            using (var reader = new StreamReader(ctx.Request.InputStream, encoding)) return reader.ReadToEnd();
        }

        private static NameValueCollection Form(HttpListenerContext ctx, Encoding encoding = null)
        {
            return HttpUtility.ParseQueryString(Text(ctx, Encoding.ASCII), encoding ?? Encoding.UTF8);
        }

        private static decimal Dec(JToken token) { return token == null ? 0 : decimal.Parse(token.ToString()); }

        private static string Alipay(NameValueCollection form)
        {
            var method = form["method"] ?? "";
            var biz = JObject.Parse(form["biz_content"] ?? "{}");
            var order = (string)biz["out_trade_no"];
            JObject node;
            // Only an empty sign is refused. Real Alipay verifies the signature against the app's
            // public key and refuses a wrong one as well.
            if (string.IsNullOrEmpty(form["sign"])) node = Fail("40002", "isv.invalid-signature", "签名为空");
            else if (method == "alipay.trade.pay")
            {
                var t = Pay(order, (string)biz["auth_code"], Dec(biz["total_amount"]));
                node = t == null ? Fail("40004", "ACQ.PAYMENT_AUTH_CODE_INVALID", "支付失败，获取顾客账户信息失败") : t.Repeat ? Fail("40004", "ACQ.TRADE_HAS_SUCCESS", "交易已被支付") : Ok(order, t, "TRADE_SUCCESS");
            }
            else if (method == "alipay.trade.query")
            {
                var t = Find(order);
                node = t == null ? Fail("40004", "ACQ.TRADE_NOT_EXIST", "交易不存在") : Ok(order, t, t.Refunded ? "TRADE_CLOSED" : "TRADE_SUCCESS");
            }
            else if (method == "alipay.trade.refund")
            {
                var t = Find(order);
                node = t == null || Dec(biz["refund_amount"]) > t.Amount || !Refund(order) ? Fail("40004", "ACQ.TRADE_STATUS_ERROR", "交易状态不合法") : Ok(order, t, null);
                if (t != null) node["refund_fee"] = biz["refund_amount"];
            }
            else if (method == "alipay.trade.fastpay.refund.query")
            {
                var t = Find(order);
                node = t == null || !t.Refunded ? Fail("40004", "ACQ.TRADE_NOT_EXIST", "退款不存在") : Ok(order, t, null);
                node["out_request_no"] = biz["out_request_no"];
                if (t != null) node["refund_amount"] = t.Amount.ToString("0.00");
            }
            else node = Fail("40004", "isv.invalid-method", "不存在的方法名");
            // The reply's sign is left empty, while real Alipay signs each response so that the
            // client can verify it.
            return new JObject { { method.Replace('.', '_') + "_response", node }, { "sign", "" } }.ToString(Formatting.None);
        }

        private static JObject Ok(string order, Trade t, string status)
        {
            var node = new JObject { { "code", "10000" }, { "msg", "Success" }, { "out_trade_no", order }, { "trade_no", t.TradeNo }, { "total_amount", t.Amount.ToString("0.00") }, { "buyer_user_id", "2088000000000001" } };
            if (status != null) node["trade_status"] = status;
            return node;
        }

        private static JObject Fail(string code, string subCode, string subMsg)
        {
            return new JObject { { "code", code }, { "msg", "Business Failed" }, { "sub_code", subCode }, { "sub_msg", subMsg } };
        }

        private static string WeChat(string path, XElement xml)
        {
            Func<string, string> v = name => (string)xml.Element(name);
            var order = v("out_trade_no");
            var r = new XElement("xml", new XElement("return_code", "SUCCESS"), new XElement("return_msg", "OK"));
            Action<string, string> fail = (code, des) => r.Add(new XElement("result_code", "FAIL"), new XElement("err_code", code), new XElement("err_code_des", des));
            Trade t = null;
            // Only a missing sign is refused. Real WeChat Pay recomputes the signature with the
            // merchant key and answers FAIL on any mismatch.
            if (string.IsNullOrEmpty(v("sign"))) { r.Element("return_code").Value = "FAIL"; r.Element("return_msg").Value = "签名错误"; }
            else if (path == "/pay/micropay")
            {
                t = Pay(order, v("auth_code"), Dec(v("total_fee")) / 100);
                if (t == null) fail("AUTH_CODE_INVALID", "每个二维码仅限使用一次，请刷新再试");
                else if (t.Repeat) fail("ORDERPAID", "商户订单已支付");
            }
            else if (path == "/pay/orderquery")
            {
                t = Find(order);
                if (t == null) fail("ORDERNOTEXIST", "此交易订单号不存在");
                else r.Add(new XElement("trade_state", t.Refunded ? "REFUND" : "SUCCESS"), new XElement("trade_state_desc", t.Refunded ? "转入退款" : "支付成功"));
            }
            else if (path == "/secapi/pay/refund")
            {
                // No client certificate is checked here. Real WeChat Pay refuses a refund request
                // made without the merchant's API certificate.
                t = Find(order);
                if (t == null) fail("ORDERNOTEXIST", "订单不存在");
                else if (Dec(v("refund_fee")) / 100 > t.Amount) fail("INVALID_REQUEST", "退款金额大于订单金额");
                else if (!Refund(order)) fail("ERROR", "订单已全额退款");
                else r.Add(new XElement("out_refund_no", v("out_refund_no")), new XElement("refund_id", "R" + t.TradeNo), new XElement("refund_fee", v("refund_fee")));
            }
            else
            {
                t = Find(order);
                if (t == null || !t.Refunded) fail("REFUNDNOTEXIST", "退款订单查询失败");
                else r.Add(new XElement("refund_count", "1"), new XElement("refund_status_0", "SUCCESS"));
            }
            if (t != null && r.Element("err_code") == null) r.Add(new XElement("result_code", "SUCCESS"), new XElement("out_trade_no", order), new XElement("transaction_id", t.TradeNo),
                new XElement("total_fee", ((int)(t.Amount * 100)).ToString()), new XElement("openid", "o-standin"), new XElement("is_subscribe", "N"));
            return r.ToString(SaveOptions.DisableFormatting);
        }

        private static string Saobei(string path, JObject req)
        {
            var order = (string)req["terminal_trace"];
            var r = new JObject { { "return_code", "SUCCESS" }, { "return_msg", "OK" }, { "merchant_no", req["merchant_no"] }, { "terminal_id", req["terminal_id"] } };
            Trade t = null;
            if (path.EndsWith("/barcodepay")) t = Pay(order, (string)req["auth_no"], Dec(req["total_fee"]) / 100);
            else if (path.EndsWith("/query")) { order = (string)req["pay_trace"] ?? (string)req["out_trade_no"]; t = Find(order); }
            else if (path.EndsWith("/refund")) { order = (string)req["out_trade_no"]; t = Find(order); if (t != null && !Refund(order)) t = null; }
            r["result_code"] = t == null || t.Repeat ? "FAIL" : "SUCCESS";
            if (t == null || t.Repeat) r["return_msg"] = t == null ? "交易失败" : "订单号重复";
            else { r["out_trade_no"] = t.TradeNo; r["total_fee"] = ((int)(t.Amount * 100)).ToString(); r["trade_state"] = t.Refunded ? "REFUND" : "SUCCESS"; r["terminal_trace"] = order; }
            return r.ToString(Formatting.None);
        }

        private static string Fubei(JObject req)
        {
            var method = (string)req["method"];
            var biz = JObject.Parse((string)req["biz_content"] ?? "{}");
            var order = (string)biz["merchant_order_sn"];
            Trade t = null;
            var data = new JObject { { "merchant_order_sn", order } };
            if (string.IsNullOrEmpty((string)req["sign"])) return new JObject { { "result_code", "400" }, { "result_message", "签名错误" } }.ToString(Formatting.None);
            if (method == "openapi.payment.order.swipe") t = Pay(order, (string)biz["auth_code"], Dec(biz["total_fee"]));
            else if (method == "openapi.payment.order.query") { t = Find(order); if (t != null) { data["trade_state"] = t.Refunded ? "REFUND" : "SUCCESS"; data["total_fee"] = t.Amount; } }
            else if (method == "openapi.payment.order.refund") { t = Find(order); if (t != null && !Refund(order)) return new JObject { { "result_code", "400" }, { "result_message", "该订单已全额退款, 请调用查询接口" } }.ToString(Formatting.None); }
            else if (method == "openapi.payment.order.refund.query") { t = Find(order); if (t != null && t.Refunded) data["refund_status"] = "REFUND_SUCCESS"; }
            if (t == null || t.Repeat) return new JObject { { "result_code", "400" }, { "result_message", t == null ? "交易失败" : "商户订单号重复" } }.ToString(Formatting.None);
            data["trade_no"] = t.TradeNo;
            data["merchant_refund_sn"] = biz["merchant_refund_sn"];
            return new JObject { { "result_code", "200" }, { "result_message", "成功" }, { "data", data } }.ToString(Formatting.None);
        }

        private static string Chinaums(string path, JObject req)
        {
            var op = path.Substring(path.LastIndexOf('/') + 1);
            var order = (string)(req["merchantOrderId"] ?? req["originalOrderId"]);
            Trade t = op == "pay" ? Pay(order, (string)req["payCode"], Dec(req["transactionAmount"]) / 100) : Find(order);
            if (op == "activeterminal") return "{\"errCode\":\"00\",\"errInfo\":\"激活成功\"}";
            if (t == null || ((op == "refund" || op == "voidpayment") && !Refund(order))) return "{\"errCode\":\"01\",\"errInfo\":\"交易失败\"}";
            if (t.Repeat) return "{\"errCode\":\"01\",\"errInfo\":\"订单已支付\"}";
            var r = new JObject { { "errCode", "00" }, { "errInfo", "成功" }, { "orderId", t.TradeNo }, { "amount", (int)(t.Amount * 100) } };
            if (op == "query") { r["queryResCode"] = t.Refunded ? "2" : "0"; r["queryResDesc"] = "交易成功"; r["originalTransactionAmount"] = (int)(t.Amount * 100); r["actualTransactionAmount"] = (int)(t.Amount * 100); }
            return r.ToString(Formatting.None);
        }

        private static string Umszj(NameValueCollection form)
        {
            var biz = JObject.Parse(form["biz_data"] ?? "{}");
            var order = (string)biz["ext_no"];
            var method = form["method"];
            Trade t = method == "umszj.trade.pay" ? Pay(order, (string)biz["auth_code"], Dec(biz["total_amount"])) : Find(order);
            if (string.IsNullOrEmpty(form["sign"]) || t == null || (method == "umszj.trade.refund" && !Refund(order))) return "{\"code\":\"1001\",\"msg\":\"交易失败\"}";
            if (t.Repeat) return "{\"code\":\"1001\",\"msg\":\"订单已支付\"}";
            var data = new JObject { { "ext_no", order }, { "trade_no", t.TradeNo }, { "total_amount", t.Amount.ToString("0.00") }, { "trade_status", t.Refunded && method != "umszj.trade.refund" ? "TRADE_CLOSED" : "TRADE_SUCCESS" } };
            if (method == "umszj.trade.refund") { data["refund_trade_no"] = biz["refund_trade_no"]; data["refund_amount"] = biz["refund_amount"]; }
            return new JObject { { "code", "0000" }, { "msg", "成功" }, { "data", data } }.ToString(Formatting.None);
        }

        private static string SSPay(string path, JObject req)
        {
            Func<string, JObject> result = info => new JObject { { "CODE", info == null ? "SUCCESS" : "FAIL" }, { "INFO", info ?? "成功" } };
            if (path.Contains("/query/"))
            {
                var t = Find(path.Split('/')[4]);
                return new JObject { { "QUERY_RESP", new JObject { { "RESULT", result(t == null ? "交易失败" : null) }, { "CHARGE_CODE", path.Split('/')[4] }, { "AMT", t == null ? "0" : ((int)(t.Amount * 100)).ToString() }, { "STATE", t == null ? 0 : t.Refunded ? 5 : 1 } } } }.ToString(Formatting.None);
            }
            var order = (string)req["CHARGE_CODE"];
            if (path.EndsWith("/preOrder"))
            {
                var t = Pay(order, (string)req["DYNAMIC_ID"], Dec(req["AMT"]));
                return new JObject { { "ORDER_RESP", new JObject { { "RESULT", result(t == null ? "交易失败" : t.Repeat ? "订单已支付" : null) }, { "CHARGE_CODE", order }, { "AMT", req["AMT"] } } } }.ToString(Formatting.None);
            }
            return new JObject { { "REFUND_RESP", new JObject { { "RESULT", result(Refund(order) ? null : "交易失败") }, { "CHARGE_CODE", order }, { "AMT", req["CHARGE_REFUND_FEE"] } } } }.ToString(Formatting.None);
        }

        private static string DuoLaBao(string path, JObject req)
        {
            if (path.StartsWith("/v1/agent/order/payresult/"))
            {
                var t = Find(path.Split('/').Last());
                if (t == null) return "{\"result\":\"fail\",\"error\":{\"errorCode\":\"ORDER_NOT_EXIST\",\"errorMsg\":\"订单不存在\"}}";
                return new JObject { { "result", "success" }, { "data", new JObject { { "requestNum", path.Split('/').Last() }, { "orderNum", t.TradeNo }, { "status", t.Refunded ? "REFUND" : "SUCCESS" }, { "orderAmount", t.Amount.ToString("0.00") } } } }.ToString(Formatting.None);
            }
            var order = (string)req["requestNum"];
            var paid = path.EndsWith("/passive/create") ? Pay(order, (string)req["authCode"], Dec(req["amount"])) : null;
            if (paid != null && paid.Repeat) return "{\"result\":\"fail\",\"error\":{\"errorCode\":\"ORDER_PAID\",\"errorMsg\":\"订单已支付\"}}";
            var ok = path.EndsWith("/passive/create") ? paid != null : Refund(order);
            if (!ok) return "{\"result\":\"fail\",\"error\":{\"errorCode\":\"FAIL\",\"errorMsg\":\"交易失败\"}}";
            return path.EndsWith("/passive/create") ? "{\"result\":\"success\"}" : new JObject { { "result", "success" }, { "data", new JObject { { "orderNum", Find(order).TradeNo }, { "refundAmount", Find(order).Amount.ToString("0.00") } } } }.ToString(Formatting.None);
        }

        /// <summary>
        /// CCB at the pay mode's gateway (this host's root): PAY100 pays and PAY101 queries, their fields DES-encrypted in ccbParam under
        /// the secret key of the merchant's pay mode; PosPay104 posts requestXml to refund the trade named by ORDER.
        /// </summary>
        private static string Ccb(string text)
        {
            if (text.StartsWith("requestXml="))
            {
                var tx = XDocument.Parse(text.Substring("requestXml=".Length)).Root;
                var order = (string)tx.Element("TX_INFO").Element("ORDER");
                var t = Find(order);
                var result = t == null ? new[] { "ORDER_NOT_EXIST", "订单不存在" } : Dec((string)tx.Element("TX_INFO").Element("MONEY")) > t.Amount ? new[] { "AMOUNT_ERROR", "退款金额大于订单金额" }
                    : !Refund(order) ? new[] { "ORDER_REFUNDED", "订单已全额退款" } : new[] { "000000", "" };
                return new XElement("TX", new XElement("REQUEST_SN", (string)tx.Element("REQUEST_SN")), new XElement("CUST_ID", (string)tx.Element("CUST_ID")), new XElement("TX_CODE", (string)tx.Element("TX_CODE")),
                    new XElement("RETURN_CODE", result[0]), new XElement("RETURN_MSG", result[1]), new XElement("LANGUAGE", "CN")).ToString(SaveOptions.DisableFormatting);
            }
            var form = HttpUtility.ParseQueryString(text);
            var mode = Store.Table("payModes").OfType<JObject>().Select(m => m["pbody"] as JObject).FirstOrDefault(b => b != null && (string)b["channel"] == "ccb" && (string)b["merchantId"] == form["MERCHANTID"]);
            if (mode == null) return new JObject { { "RESULT", "N" }, { "ERRCODE", "MERCHANT_NOT_EXIST" }, { "ERRMSG", "商户不存在" } }.ToString(Formatting.None);
            var secret = (string)mode["secretKey"];
            var key = Encoding.ASCII.GetBytes(secret.Substring(secret.Length - 30, 8));
            var cipher = Convert.FromBase64String(HttpUtility.UrlDecode(form["ccbParam"]));
            var plain = new DESCryptoServiceProvider { Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 }.CreateDecryptor(key, key).TransformFinalBlock(cipher, 0, cipher.Length);
            var p = HttpUtility.ParseQueryString(Encoding.BigEndianUnicode.GetString(plain, 2, plain.Length - 2));
            var pay = p["TXCODE"] == "PAY100";
            var trade = pay ? Pay(p["ORDERID"], p["QRCODE"], Dec(p["AMOUNT"])) : Find(p["ORDERID"]);
            var error = trade == null ? (pay ? new[] { "QRCODE_INVALID", "付款码无效" } : new[] { "ORDER_NOT_EXIST", "订单不存在" })
                : trade.Repeat ? new[] { "ORDER_PAID", "订单已支付" } : trade.Refunded ? new[] { "ORDER_REFUNDED", "订单已退款" } : null;
            if (error != null) return new JObject { { "RESULT", "N" }, { "ORDERID", p["ORDERID"] }, { "ERRCODE", error[0] }, { "ERRMSG", error[1] } }.ToString(Formatting.None);
            return new JObject { { "RESULT", "Y" }, { "ORDERID", trade.TradeNo }, { "AMOUNT", trade.Amount } }.ToString(Formatting.None);
        }

        private static string FuYou(string path, string req)
        {
            var xml = XElement.Parse(req.Substring(req.IndexOf("?>") + 2));
            Func<string, string> v = name => (string)xml.Element(name);
            var order = v("mchnt_order_no");
            Trade t = path == "/micropay" ? Pay(order, v("auth_code"), Dec(v("order_amt")) / 100) : Find(order);
            var ok = t != null && !t.Repeat && (path != "/commonRefund" || Refund(order));
            var r = new XElement("xml", new XElement("result_code", ok ? "000000" : "1010"), new XElement("result_msg", ok ? "SUCCESS" : t != null && t.Repeat ? "订单已支付" : "交易失败"),
                new XElement("mchnt_order_no", order), new XElement("trans_stat", ok ? "SUCCESS" : "PAYERROR"));
            if (ok) r.Add(new XElement("transaction_id", t.TradeNo), new XElement("order_amt", ((int)(t.Amount * 100)).ToString()), new XElement("total_amount", ((int)(t.Amount * 100)).ToString()),
                new XElement("refund_order_no", v("refund_order_no")));
            return "<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?>" + r.ToString(SaveOptions.DisableFormatting);
        }
    }
}
