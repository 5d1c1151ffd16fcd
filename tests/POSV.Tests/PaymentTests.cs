/*
 * Checks how each payment channel signs and sends its requests, and runs pay, query and refund
 * flows end to end. Signature tests route a call through Capture, which answers one request on a
 * free loopback port and hands back the raw request and body, so the expected signature is
 * recomputed from what was actually sent. Flow tests use the gateway served by the shared TestPos
 * fixture at _pos.Url. They reach it through URL arguments, pos_paymode rows or the
 * POSV_PAY_GATEWAY environment variable, which each test clears in finally. Some tests rewrite
 * payModes.json and then call _pos.Restart, so the file must be written before the restart for the
 * gateway to see new channels.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json.Linq;
using POSV.Bean;
using POSV.Chinaums;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.PayApi;
using POSV.Payment.CCB;
using POSV.ShoppingCart;
using POSV.Fubei.Models.Parameter;
using POSV.Fubei.Utils;
using POSV.Payment.DuoLaBao;
using POSV.Payment.DuoLaBao.Parameter;
using POSV.Payment.FuYou;
using POSV.Payment.Saobei;
using POSV.Payment.Saobei.Parameter;
using POSV.Payment.UPay;
using System.Windows.Forms;
using Xunit;

namespace POSV.Tests
{
    /// <summary>
    /// Being in the "pos" collection, this class runs one test at a time alongside ComponentTests
    /// and receives the shared TestPos fixture through its constructor.
    /// </summary>
    [Collection("pos")]
    public class PaymentTests
    {
        private readonly TestPos _pos;

        public PaymentTests(TestPos pos)
        {
            _pos = pos;
        }

        /// <summary>
        /// Private key text given to FuYouPayUtils.Sign, to the Alipay client and to the Alipay pay
        /// mode's privatekey; PublicKey is the matching public key the tests verify those
        /// signatures with.
        /// </summary>
        private const string Key = "MIIBVgIBADANBgkqhkiG9w0IEYVIKZSBWMXtkhN9AfTFGuPN6E+hQvE913j9qbVEcNlrbXDJIw000SRoBh4BTuMgIkOuw8k6QMklYAKHXZo3u/p5K5kQuh19GHSDijwNmXrj6FQLHCJJUfYSk0CTjrCgGxCq0XpvvM1MgHaogX8IdY3L4P+c4Rco4yHud2WoJ+o16Nru/YEXMoLplGNMH5T7PCsgM8IFIs3H8ROhZZbrcl68BQ74VsfyOzds3ZDfvnaAA3RFlgwcffcQPL/QKzLM2UQhp1IzZ07bp0eHwwIWlLSw+gdhHf6/1Ewi607KdOKWBHJTS3TJcWFnU+hoAtme52CEMhkgivF8/LTnSMQtElDOrITyNK/AdVKgxA/olJT/FiMIf3/OC2adeZBF7gyf6PqHy6IFEFNkuFQtcuceRCzn+2Zv/kgixwy2oIlOQ+QrRq6Z95K+5N==";
        private static readonly RSAParameters PublicKey = new RSAParameters { Modulus = Convert.FromBase64String("2J+qByD965r7wbVYaBmksGQCGa861WViWb0SWjHpKsSmw6f8PTzzNUXAXAg5l/l5V0kDrb23PLXQgvjSfSwf7Q=="), Exponent = new byte[] { 1, 0, 1 } };

        /// <summary>
        /// Binds port 0 so the system picks an unused loopback port, then reads that port back and
        /// releases it for Capture's HttpListener.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of text and joins every byte in format, "x2" for lowercase or
        /// "X2" for uppercase hex. The using disposes the hash passed in, so callers hand in a
        /// fresh one each time.
        /// </summary>
        private static string Hex(HashAlgorithm hash, string text, string format)
        {
            using (hash) return string.Concat(hash.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString(format)));
        }

        /// <summary>Runs call against a listener that records the request and answers reply.</summary>
        private static Tuple<HttpListenerRequest, string> Capture(string reply, Action<string> call)
        {
            // HttpListener prefixes must end in "/". call receives the address without it, so a
            // caller that appends "/gateway.do" gets exactly that request path.
            var url = "http://127.0.0.1:" + FreePort() + "/";
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // The listener task starts before call, so a blocking request has something to
                // answer it. It takes only the first request, reads the whole body, writes reply
                // and closes the response.
                var served = Task.Run(() =>
                {
                    var ctx = listener.GetContext();
                    var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                    return Tuple.Create(ctx.Request, body);
                });
                call(url.TrimEnd('/'));
                // Result waits for the task, so the request and body are complete by the time the
                // test reads them.
                return served.Result;
            }
        }

        [Fact]
        public void Saobei_key_sign_is_md5_of_the_fields_in_order_with_the_access_token()
        {
            // The reply only has to let the call finish; the assertions look at the request alone.
            var sent = Capture("{\"return_code\":\"SUCCESS\",\"result_code\":\"01\"}", url =>
                SaobeiUtils.SaobeiPayment("852000", "T01", "KEY", url, new SaobeiPaymentParam { Pay_type = "010", Terminal_trace = "S_1", Auth_no = "134567890123456789", Total_fee = "1250" }));
            var body = JObject.Parse(sent.Item2);
            // Rebuilds the signed text from the posted JSON in its own property order, leaving out
            // key_sign. It takes name=value pairs joined by & and then appends &access_token=KEY,
            // and the MD5 of that must match in lowercase hex.
            var signed = string.Join("&", body.Properties().Where(p => p.Name != "key_sign").Select(p => p.Name + "=" + p.Value)) + "&access_token=KEY";
            Assert.Equal("/pay/100/barcodepay", sent.Item1.Url.AbsolutePath);
            Assert.Equal(Hex(MD5.Create(), signed, "x2"), (string)body["key_sign"]);
        }

        [Fact]
        public void Fubei_sign_is_upper_md5_of_the_sorted_fields_and_the_secret()
        {
            var sent = Capture("{\"result_code\":\"200\"}", url =>
                FubeiPayUtils.DoRequest(new FubeiRequestParam { GatewayUrl = url, AppId = "app", AppSecret = "SECRET", Nonce = "n1", Method = "openapi.payment.order.query", BizContent = "{\"merchant_order_sn\":\"S_1\"}" }));
            var body = JObject.Parse(sent.Item2);
            // Unlike Saobei, the fields are sorted ordinally by name and the secret is appended
            // with no separator, as in ...&nonce=n1...SECRET. The MD5 is compared in uppercase
            // hex.
            var signed = string.Join("&", body.Properties().Where(p => p.Name != "sign").OrderBy(p => p.Name, StringComparer.Ordinal).Select(p => p.Name + "=" + p.Value)) + "SECRET";
            Assert.Equal(Hex(MD5.Create(), signed, "X2"), (string)body["sign"]);
            // The secret must not travel in the body; it enters only through the sign.
            Assert.Null(body["app_secret"]);
        }

        [Fact]
        public void DuoLaBao_token_is_sha1_of_key_timestamp_path_and_body_and_the_host_follows_the_gateway_setting()
        {
            Tuple<HttpListenerRequest, string> sent;
            try
            {
                sent = Capture("{\"result\":\"success\"}", url =>
                {
                    // DoPaymentRequest takes no URL, so the variable is set inside call, where the
                    // listener's address is known; finally clears it even when the call throws.
                    Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", url);
                    DuoLaBaoPayUtils.DoPaymentRequest(new DuoLaBaoPaymentParam { AgentNum = "A", CustomerNum = "C", ShopNum = "S", RequestNum = "S_1", AuthCode = "134567890123456789", Amount = "12.50", Source = "API" }, "AK", "SK");
                });
            }
            finally { Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", null); }
            // The timestamp is read from the request header because it is chosen at send time and
            // is part of the signed text.
            var timestamp = sent.Item1.Headers["timestamp"];
            Assert.Equal("/v1/agent/passive/create", sent.Item1.Url.AbsolutePath);
            Assert.Equal("AK", sent.Item1.Headers["accessKey"]);
            // The token is the uppercase SHA1 of
            // secretKey=SK&timestamp=<header>&path=/v1/agent/passive/create&body=<raw body>, with
            // accessKey sent as a header of its own.
            Assert.Equal(Hex(SHA1.Create(), "secretKey=SK&timestamp=" + timestamp + "&path=/v1/agent/passive/create&body=" + sent.Item2, "X2"), sent.Item1.Headers["token"]);
        }

        [Fact]
        public void ChinaUms_authorization_signs_appid_timestamp_nonce_and_body_hash_with_hmac_of_the_key()
        {
            var sent = Capture("{\"errCode\":\"00\"}", url =>
                ChinaUmsUtils.Instance.PostPay(url, "APPID", "APPKEY", new PayRequest { MerchantCode = "M", TerminalCode = "T", TransactionAmount = 1250, MerchantOrderId = "S_1", PayMode = "CODE_SCAN", PayCode = "134567890123456789" }));
            var auth = sent.Item1.Headers["Authorization"];
            // Reads the quoted value of one named field from a header shaped OPEN-BODY-SIG
            // AppId="...",Timestamp="...",Nonce="...",Signature="...".
            var part = new Func<string, string>(name => auth.Split(',').Select(p => p.Trim()).First(p => p.Contains(name + "=")).Split(new[] { '"' })[1]);
            // The signed text is AppId, Timestamp and Nonce concatenated with the lowercase hex
            // SHA256 of the body. Signature is the base64 HMAC-SHA256 of that text, keyed with the
            // UTF-8 bytes of APPKEY.
            var source = "APPID" + part("Timestamp") + part("Nonce") + Hex(SHA256.Create(), sent.Item2, "x2");
            Assert.StartsWith("OPEN-BODY-SIG AppId=\"APPID\"", auth);
            Assert.Equal(Convert.ToBase64String(new HMACSHA256(Encoding.UTF8.GetBytes("APPKEY")).ComputeHash(Encoding.UTF8.GetBytes(source))), part("Signature"));
        }

        [Fact]
        public void Upay_sign_is_upper_md5_of_the_sorted_form_and_the_key()
        {
            // BuildForm only assembles the form, so no request is made here.
            var form = UpayUtils.BuildForm("M1", "T1", "KEY", "umszj.channel.wxpay", "umszj.trade.pay", new UmszjTradePayRequest { Ext_no = "S1", Auth_code = "134567890123456789", Total_amount = "12.50" });
            // The pairs are joined in the order the form enumerates them, without re-sorting, so
            // BuildForm must return them already in its signing order; &key=KEY is appended last.
            var signed = string.Join("&", form.Where(p => p.Key != "sign").Select(p => p.Key + "=" + p.Value)) + "&key=KEY";
            Assert.Equal(Hex(MD5.Create(), signed, "X2"), form["sign"]);
            // The amount travels inside the biz_data JSON as the string "12.50", not as a number.
            Assert.Contains("\"total_amount\":\"12.50\"", form["biz_data"]);
        }

        [Fact]
        public void FuYou_sign_is_md5_with_rsa_over_the_sorted_fields_without_reserved_ones()
        {
            var map = FuYouPayUtils.QueryMap(new POSV.Payment.FuYou.Parameter.FuyouQueryParam { Ins_cd = "I", Mchnt_cd = "M", PosNo = "001", OrderNo = "S_1", PayType = "WECHAT" });
            // A key with the reserved prefix is added after the map is built, to show that Sign
            // drops such keys from the signed text.
            map["reserved_x"] = "ignored";
            var sign = Convert.FromBase64String(FuYouPayUtils.Sign(map, Key));
            // Expected text: the remaining pairs sorted ordinally by key and joined with &, with
            // nothing appended after them, unlike the MD5 channels.
            var signed = string.Join("&", map.Where(p => !p.Key.StartsWith("reserved")).OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value));
            var rsa = RSA.Create();
            rsa.ImportParameters(PublicKey);
            // Sign's base64 result must verify as an MD5 RSA PKCS#1 v1.5 signature over the GBK
            // bytes of that text, not its UTF-8 bytes.
            Assert.True(rsa.VerifyData(Encoding.GetEncoding("GBK").GetBytes(signed), sign, HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1));
        }

        [Fact]
        public void Saobei_pay_query_and_one_refund_against_the_gateway_stand_in()
        {
            var url = _pos.Url;
            // A fresh trace on each run keeps this trade from colliding with trades the gateway
            // already holds from earlier runs.
            var trace = "S01_" + Guid.NewGuid().ToString("N");
            // An empty Auth_no is refused, and the same trace then pays normally, so the refused
            // attempt does not use up the trace.
            Assert.False(SaobeiUtils.SaobeiPayment("852000", "T01", "KEY", url, new SaobeiPaymentParam { Pay_type = "010", Terminal_trace = trace, Auth_no = "", Total_fee = "3800" }).Item1);
            var pay = SaobeiUtils.SaobeiPayment("852000", "T01", "KEY", url, new SaobeiPaymentParam { Pay_type = "010", Terminal_trace = trace, Auth_no = "134567890123456789", Total_fee = "3800" });
            Assert.True(pay.Item1);
            var query = SaobeiUtils.SaobeiQuery("852000", "T01", "KEY", url, new SaobeiQueryParam { Pay_type = "010", Pay_trace = trace });
            // Querying by the trace returns the trade state and the fee exactly as paid.
            Assert.Equal("SUCCESS", query.Item3.Trade_state);
            Assert.Equal("3800", query.Item3.Total_fee);
            // The refund names the Out_trade_no from the pay reply, not the terminal trace.
            var refund = new SaobeiRefundParam { Pay_type = "010", Out_trade_no = pay.Item3.Out_trade_no, Refund_fee = "3800" };
            Assert.True(SaobeiUtils.SaobeiRefund("852000", "T01", "KEY", url, refund).Item1);
            // Repeating the full refund fails, so the gateway accepts one full refund per trade.
            Assert.False(SaobeiUtils.SaobeiRefund("852000", "T01", "KEY", url, refund).Item1);
        }
        [Fact]
        public void Alipay_sign_is_rsa2_over_the_sorted_form_of_the_request()
        {
            // Execute signs and posts the request itself. The Code check inside call confirms the
            // reply was parsed before the request is examined.
            var sent = Capture("{\"alipay_trade_pay_response\":{\"code\":\"10000\",\"trade_status\":\"TRADE_SUCCESS\"}}", url =>
                Assert.Equal("10000", new Aop.Api.DefaultAopClient(url + "/gateway.do", "2016001", Key, "json", "utf-8", "RSA2")
                    .Execute(new Aop.Api.Request.AlipayTradePayRequest { BizContent = "{\"out_trade_no\":\"S_1\",\"auth_code\":\"281234567890123456\",\"total_amount\":12.50}" }, null, null).Code));
            // Values arrive URL-encoded, so splitting on raw & and = is enough, and each value is
            // decoded afterwards.
            var form = sent.Item2.Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => WebUtility.UrlDecode(p[1]));
            // Every form field except sign, sorted ordinally and joined as key=value with &.
            var signed = string.Join("&", form.Keys.Where(k => k != "sign").OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + form[k]));
            var rsa = RSA.Create();
            rsa.ImportParameters(PublicKey);
            Assert.Equal("alipay.trade.pay", form["method"]);
            // With RSA2, the sign must verify as SHA256 RSA PKCS#1 v1.5 over the UTF-8 bytes of
            // that text.
            Assert.True(rsa.VerifyData(Encoding.UTF8.GetBytes(signed), Convert.FromBase64String(form["sign"]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }

        [Fact]
        public void WeChat_sign_is_upper_md5_of_the_sorted_fields_and_the_key()
        {
            Tuple<HttpListenerRequest, string> sent;
            try
            {
                sent = Capture("<xml><return_code>SUCCESS</return_code><result_code>SUCCESS</result_code></xml>", url =>
                {
                    // MicroPay is pointed at the listener through POSV_PAY_GATEWAY, which is set
                    // once the address is known and cleared in finally.
                    Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", url);
                    Assert.Equal("SUCCESS", WxPayAPI.WxPayV3.MicroPay(new WxPayAPI.WxPayV3MicroPayRequestData("wx01", "1900001", "", "KEY", "n1", "001", "店内消费", null, null, "S_1", "1250", "CNY", "127.0.0.1", null, "134567890123456789", "MD5")).result_code);
                });
            }
            finally { Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", null); }
            var xml = System.Xml.Linq.XElement.Parse(sent.Item2);
            // XML elements other than sign, sorted ordinally by local name, followed by &key=KEY;
            // the MD5 is compared in uppercase hex.
            var signed = string.Join("&", xml.Elements().Where(e => e.Name != "sign").OrderBy(e => e.Name.LocalName, StringComparer.Ordinal).Select(e => e.Name + "=" + e.Value)) + "&key=KEY";
            Assert.Equal("/pay/micropay", sent.Item1.Url.AbsolutePath);
            Assert.Equal(Hex(MD5.Create(), signed, "X2"), (string)xml.Element("sign"));
        }

        [Fact]
        public void SSPay_sign_is_md5_of_timestamp_key_and_body_and_CCB_param_is_des_of_the_fields()
        {
            TestPos.OnShift();
            Tuple<HttpListenerRequest, string> sent;
            try
            {
                sent = Capture("{\"REFUND_RESP\":{\"RESULT\":{\"CODE\":\"SUCCESS\"}}}", url =>
                {
                    Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", url);
                    Assert.True(SSPayApi.Refund(url, "B1", "KEY", "S_1", "R1", 12.5m).Item1);
                });
            }
            finally { Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", null); }
            // The sign query parameter has the form hash:timestamp, where hash is the lowercase
            // MD5 of the timestamp, the key and the trimmed body concatenated.
            var sign = sent.Item1.QueryString["sign"].Split(':');
            Assert.Equal("/openGateway/openService/refund", sent.Item1.Url.AbsolutePath);
            Assert.Equal(Hex(MD5.Create(), sign[1] + "KEY" + sent.Item2.Trim(), "x2"), sign[0]);

            var param = new PAY101Request { MerchantId = "M1", PosId = "P1", BranchId = "B1", OrderId = "S_1", QRCodeType = "4" }.ToCCBParam("0123456789012345678901234567890123456789");
            var des = new DESCryptoServiceProvider { Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
            // DES in ECB mode with PKCS7 padding uses the 8 ASCII characters starting at offset 10
            // of the secret as its key; ECB ignores the second, IV argument.
            var key = Encoding.ASCII.GetBytes("01234567890123456789012345678901234567890".Substring(10, 8));
            // ToCCBParam returns the cipher text as URL-encoded base64.
            var cipher = Convert.FromBase64String(WebUtility.UrlDecode(param));
            var plain = des.CreateDecryptor(key, key).TransformFinalBlock(cipher, 0, cipher.Length);
            // After two leading bytes are skipped, the plain text decodes as big-endian UTF-16.
            // MERFLAG=1 comes first and TXCODE=PAY101 last, and unset fields such as TERMNO1 and
            // QRYTIME are kept as empty pairs.
            Assert.Equal("MERFLAG=1&MERCHANTID=M1&POSID=P1&TERMNO1=&TERMNO2=&BRANCHID=B1&ORDERID=S_1&QRCODETYPE=4&QRYTIME=&TXCODE=PAY101", Encoding.BigEndianUnicode.GetString(plain, 2, plain.Length - 2));
        }

        [Fact]
        public void Gateway_refuses_refunding_a_trade_it_does_not_hold_and_keeps_its_trades_over_a_restart()
        {
            var modes = Path.Combine(_pos.Data, "payModes.json");
            // The WeChat mode numbered 05 is taken from the gateway's own payModes.json and copied
            // into pos_paymode, so the POS signs with the same pbody and certificate the gateway
            // expects.
            var wx = JArray.Parse(File.ReadAllText(modes)).OfType<JObject>().Single(m => (string)m["no"] == "05");
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from [pos_paymode] where [no] = '05'");
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pbody],[certText]) values ('50005','880001','05','微信',@0,@1)", wx["pbody"].ToString(), (string)wx["certText"]);
            }
            var trade = "S01_" + Guid.NewGuid().ToString("N");
            var pay = new WxPayAPI.WxPayV3MicroPayRequestData((string)wx["pbody"]["appid"], "1900000001", "", "KEY", "n1", "001", "店内消费", null, null, trade, "1500", "CNY", "127.0.0.1", null, "134567890123456789", "MD5");
            var ccb = new JObject { { "channel", "ccb" }, { "merchantId", "105000000000001" }, { "secretKey", "0123456789abcdef0123456789abcdef0123456789" } };
            try
            {
                Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", _pos.Url);
                // Refunding a trade the gateway has never seen fails, with the error code and the
                // message text joined into one string.
                Assert.Equal(Tuple.Create(false, "ORDERNOTEXIST订单不存在"), WeixinApi.RefundAndQuery(AccountTypeEnum.SELF, trade, 15m, 15m, "R" + trade, "正常退款"));
                Assert.Equal("SUCCESS", WxPayAPI.WxPayV3.MicroPay(pay).result_code);
                // Paying the same trade number a second time is refused with ORDERPAID.
                Assert.Equal("ORDERPAID", WxPayAPI.WxPayV3.MicroPay(pay).err_code);

                // Adds a CCB mode numbered 98 to payModes.json before the restart, so the
                // restarted gateway knows the CCB merchant used below.
                File.WriteAllText(modes, new JArray(JArray.Parse(File.ReadAllText(modes)).Concat(new[] { new JObject { { "id", "50098" }, { "tenantId", "880001" }, { "no", "98" }, { "name", "建行" }, { "pbody", ccb } } })).ToString());
                _pos.Restart();
                Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", _pos.Url);
                // The WeChat trade paid before the restart can now be refunded, which shows the
                // gateway kept it across the restart.
                Assert.True(WeixinApi.RefundAndQuery(AccountTypeEnum.SELF, trade, 15m, 15m, "R" + trade, "正常退款").Item1);
                var paid = CCBUtils.Instance.PostPay(_pos.Url, (string)ccb["secretKey"], new PAY100Request { MerchantId = "105000000000001", PosId = "P1", BranchId = "B1", OrderId = "C" + trade, QRCode = "134567890123456789", Amount = 15m }).Item3;
                Assert.Equal("Y", paid.Result);
                var refund = new PAY104Request { REQUEST_SN = "1", TX_CODE = "5W1024", MONEY = "15.00", ORDER = paid.OrderId, Mrch_No = "105000000000001" };
                // The first refund of the whole 15.00 returns 000000. A second identical request
                // is answered with the message for an order already fully refunded.
                Assert.Equal("000000", CCBUtils.PosPay104(refund).RETURN_CODE);
                Assert.Equal("订单已全额退款", CCBUtils.PosPay104(refund).RETURN_MSG);
            }
            finally { Environment.SetEnvironmentVariable("POSV_PAY_GATEWAY", null); }
        }

        [Fact]
        public void Alipay_scan_pays_through_the_bill_form_and_is_refunded_once()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Modes 01 and 04 are replaced, and 04 carries the Alipay RSA2 settings signed
                // with Key.
                db.Execute("delete from [pos_paymode] where [no] in ('01','04')");
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag]) values ('50001','880001','01','现金',1,1,1)");
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag],[pbody]) values ('50004','880001','04','支付宝',1,1,1,@0)",
                    "{\"channel\":\"alipay\",\"appid\":\"2016001\",\"signType\":\"RSA2\",\"privatekey\":\"" + Key + "\"}");
            }
            TestPos.OnShift();
            var url = Global.Instance.AliPayServerUrl;
            // The Alipay server URL is pointed at the gateway's /gateway.do and restored in
            // finally.
            Global.Instance.AliPayServerUrl = _pos.Url + "/gateway.do";
            var paid = new System.Collections.Generic.List<OrderObject>();
            // Collects every order sent with ORDER_PAYMENT_NOTIFY. The listener is removed in
            // finally so later tests do not keep adding to this list.
            EventHandler<MsgEventArgs> notify = (o, e) => paid.Add((OrderObject)e.Data);
            MsgEvent.Receive(Constant.ORDER_PAYMENT_NOTIFY, notify);
            var bill = new BillFormExt();
            try
            {
                // A one-item order priced 15 is built with BusinessUtils, its grid rows are added
                // to Maps, and it is loaded into the bill form.
                var order = BusinessUtils.Instance.NewOrderObject();
                order.TradeNo = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
                order.Maps = new ObservableCollection<OrderItem>();
                var p = new ProductExt { Id = "40002", SpecId = "s40002", No = "0102", Name = "炒饭", TypeId = "30001", Price = 15 };
                var item = BusinessUtils.Instance.NewOrderItem(order, p);
                item.Quantity = 1;
                foreach (var row in BusinessUtils.Instance.BuildGridRow(order, p, item)) order.Maps.Add(row);
                bill.RefreshUi("00", order);
                bill.Show();
                // _bills maps payment keys to their views. The code goes into the HEMA_CODE view's
                // txtPayCode before the finish button is clicked.
                var views = (IDictionary)typeof(POSV.Bill.BillControl).GetField("_bills", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .GetValue(bill.Controls.Find("billControl", true)[0]);
                var code = (Control)views[Constant.HEMA_CODE].GetType().GetField("txtPayCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(views[Constant.HEMA_CODE]);
                code.Text = "281234567890123456";
                ((Button)bill.Controls.Find("buttonFinish", true)[0]).PerformClick();
                var watch = Stopwatch.StartNew();
                // Pumps the message queue for up to 20 seconds in 50 ms steps, because the payment
                // notification can arrive after PerformClick returns.
                while (paid.Count == 0 && watch.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                // Exactly one order with exactly one pay: mode 04, for the full 15.
                var pay = Assert.Single(Assert.Single(paid).Pays);
                Assert.Equal("04", pay.No);
                Assert.Equal(15m, pay.PaidAmount);

                // The first full refund succeeds. A second one with a new refund number fails,
                // since nothing is left to refund.
                Assert.True(AlipayApi.RefundAndQuery(AccountTypeEnum.SELF, pay.OutTradeNo, pay.PaidAmount, "R" + order.TradeNo, "正常退款", 10).Item1);
                Assert.False(AlipayApi.RefundAndQuery(AccountTypeEnum.SELF, pay.OutTradeNo, pay.PaidAmount, "R2" + order.TradeNo, "正常退款", 10).Item1);
            }
            finally
            {
                MsgEvent.RemoveListener(Constant.ORDER_PAYMENT_NOTIFY, notify);
                bill.Dispose();
                Global.Instance.AliPayServerUrl = url;
            }
        }

        [Fact]
        public void A_card_recharge_scan_charge_keeps_the_recharge_in_payment_while_its_result_is_awaited()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from [pos_paymode] where [no] = '04'");
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pointFlag],[frontFlag],[incomeFlag],[pbody]) values ('50004','880001','04','支付宝',1,1,1,@0)",
                    "{\"channel\":\"alipay\",\"appid\":\"2016001\",\"signType\":\"RSA2\",\"privatekey\":\"" + Key + "\"}");
            }
            TestPos.OnShift();
            // As CardRechargeForm saves a recharge before it opens the scan form.
            var rechargeNo = "0001_01" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The seeded recharge has payStatus 1 and rechargeStatus 1; the assertion below
            // expects payStatus to survive the scan unchanged.
            using (var db = Global.Instance.OpenDataBase)
                db.Execute("insert into [pos_card_recharge] ([id],[cardNo],[rechargeNo],[money],[payStatus],[rechargeStatus]) values (@0,'8800010000000002',@1,15,1,1)", Guid.NewGuid().ToString("N"), rechargeNo);
            var url = Global.Instance.AliPayServerUrl;
            Global.Instance.AliPayServerUrl = _pos.Url + "/gateway.do";
            var form = new POSV.Member.CardRechargeSaomaForm("8800010000000002", 15m, rechargeNo);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            try
            {
                form.Show();
                ((Control)form.GetType().GetField("txtPayCode", flags).GetValue(form)).Text = "281234567890123456";
                // OnPayCodeEnterClick is private, so it is invoked by reflection with a null
                // sender and null arguments.
                form.GetType().GetMethod("OnPayCodeEnterClick", flags).Invoke(form, new object[] { null, null });
                using (var db = Global.Instance.OpenDataBase)
                    Assert.Equal(1, db.ExecuteScalar<int>("select [payStatus] from [pos_card_recharge] where [rechargeNo] = @0", rechargeNo));
            }
            finally
            {
                // The close handler runs before Dispose, also when the assertion fails.
                form.GetType().GetMethod("OnCloseTouchClick", flags).Invoke(form, new object[] { null, null });
                form.Dispose();
                Global.Instance.AliPayServerUrl = url;
            }
        }

        [Fact]
        public void A_gift_card_sale_paid_by_alipay_through_upay_is_refunded_through_upay()
        {
            TestPos.OnShift();
            var gateway = _pos.Url + "/umszj/gateway";
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from [pos_paymode] where [no] = '04'");
                db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pbody]) values ('50004','880001','04','支付宝',@0)",
                    new JObject { { "channel", "upay" }, { "merchant_id", "M1" }, { "terminal_id", "T1" }, { "signKey", "KEY" }, { "gatewayUrl", gateway } }.ToString());
            }
            // As GiftCardForm records a gift card sold for an Alipay code scanned through UMS-ZJ.
            var busNo = "01" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // The voucher is the store number, an underscore and busNo; the Ext_no below drops the
            // underscore.
            var voucher = Global.Instance.Authc.StoreNo + "_" + busNo;
            var sale = POSV.Card.CardUtils.SaleGiftCardRecord(new POSV.Card.SaleGiftCardRecordRequest { CardNo = "8800019000000001", SaleAmount = 100, PayTypeNo = "04", PayType = "支付宝", PayVoucherNo = voucher, ShopNo = Global.Instance.Authc.StoreNo });
            Assert.True(sale.Item1, sale.Item2);
            // The Alipay code is paid through the UMS-ZJ gateway under that Ext_no before the
            // refund is attempted.
            Assert.True(UpayUtils.UmszjTradePay("M1", "T1", "KEY", gateway, "umszj.channel.alipay", new UmszjTradePayRequest { Ext_no = voucher.Replace("_", ""), Auth_code = "281234567890123456", Total_amount = "100.00" }).Item1);
            AssertRefunds(busNo, voucher, "04", "支付宝", PayChannelEnum.银联商务);
        }

        /// <summary>Records the gift card sale as GiftCardForm does after its payment, then refunds it through GiftCardFormTicket.</summary>
        private static void AssertRefunds(string busNo, string voucher, string payNo, string payName, PayChannelEnum channel)
        {
            // The sale and its pay row share ticketId. The pay row stores the channel as the
            // enum's integer value, along with the voucher the payment was made under.
            var ticketId = Guid.NewGuid().ToString("N");
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("insert into [pos_card_sale] ([id],[cardNo],[busNo],[payStatus],[money]) values (@0,'8800019000000001',@1,1,100)", ticketId, busNo);
                db.Execute("insert into [pos_card_sale_pay] ([id],[ticketId],[payNo],[payName],[payChannel],[amount],[voucherNo]) values (@0,@1,@2,@3,@4,100,@5)", Guid.NewGuid().ToString("N"), ticketId, payNo, payName, (int)channel, voucher);
            }
            using (var form = new POSV.Member.GiftCardFormTicket())
            {
                // DoRefund is private and takes busNo and ticketId; its second item serves as the
                // failure message.
                var refund = (Tuple<bool, string, string>)form.GetType().GetMethod("DoRefund", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { busNo, ticketId });
                Assert.True(refund.Item1, refund.Item2);
            }
        }

        [Fact]
        public void A_gift_card_sale_paid_by_wechat_through_ccb_is_refunded_with_the_wechat_pay_mode_while_alipay_is_on_upay()
        {
            TestPos.OnShift();
            var modes = Path.Combine(_pos.Data, "payModes.json");
            var seeded = File.ReadAllText(modes);
            var ccb = new JObject { { "channel", "ccb" }, { "merchantId", "105000000000002" }, { "secretKey", "0123456789abcdef0123456789abcdef0123456789" } };
            // A second CCB merchant numbered 97 is appended to the gateway's modes and the gateway
            // is restarted; seeded keeps the original file text for finally.
            File.WriteAllText(modes, new JArray(JArray.Parse(seeded).Concat(new[] { new JObject { { "id", "50097" }, { "tenantId", "880001" }, { "no", "97" }, { "name", "建行" }, { "pbody", ccb } } })).ToString());
            _pos.Restart();
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from [pos_paymode] where [no] in ('04','05')");
                    db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pbody]) values ('50004','880001','04','支付宝',@0)",
                        new JObject { { "channel", "upay" }, { "merchant_id", "M1" }, { "terminal_id", "T1" }, { "signKey", "KEY" }, { "gatewayUrl", _pos.Url + "/umszj/gateway" } }.ToString());
                    // new JObject(ccb) copies the CCB settings, then adds the gateway URL, posId
                    // and branchId for the POS side.
                    db.Execute("insert into [pos_paymode] ([id],[tenantId],[no],[name],[pbody]) values ('50005','880001','05','微信',@0)",
                        new JObject(ccb) { { "gateway", _pos.Url }, { "posId", "P1" }, { "branchId", "B1" } }.ToString());
                }
                // As GiftCardForm records a gift card sold for a WeChat code scanned through CCB.
                var busNo = "01" + DateTime.Now.ToString("yyyyMMddHHmmss");
                var voucher = Global.Instance.Authc.StoreNo + "_" + busNo;
                var sale = POSV.Card.CardUtils.SaleGiftCardRecord(new POSV.Card.SaleGiftCardRecordRequest { CardNo = "8800019000000001", SaleAmount = 100, PayTypeNo = "05", PayType = "微信", PayVoucherNo = voucher, ShopNo = Global.Instance.Authc.StoreNo });
                Assert.True(sale.Item1, sale.Item2);
                // WeChat is paid through CCB with the voucher as order id, the same voucher stored
                // on the pay row that AssertRefunds refunds.
                Assert.Equal("Y", CCBUtils.Instance.PostPay(_pos.Url, (string)ccb["secretKey"], new PAY100Request { MerchantId = "105000000000002", PosId = "P1", BranchId = "B1", OrderId = voucher, QRCode = "134567890123456789", Amount = 100m }).Item3.Result);
                AssertRefunds(busNo, voucher, "05", "微信", PayChannelEnum.建行支付);
            }
            finally
            {
                // Deletes this test's modes 04 and 05, restores the original payModes.json and
                // restarts the gateway, even when the test fails.
                using (var db = Global.Instance.OpenDataBase)
                    db.Execute("delete from [pos_paymode] where [no] in ('04','05')");
                File.WriteAllText(modes, seeded);
                _pos.Restart();
            }
        }
    }
}
