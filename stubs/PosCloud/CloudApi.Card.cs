// Stand-in for the cloud platform's member system: cards, recharge, card pay, points, coupons and gift cards on the member store.
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        // The key of the client's DesUtils and the private half of its RSAPublicKey resource.
        private static readonly byte[] CardDesKey = Encoding.ASCII.GetBytes("Pv8c4Rd1");
        private const string CardRsaKey = "<RSAKeyValue><Modulus>rH8IrbmVQi6ugxjGwau8llH7BjA2+mWjtRQ6I4whyKHBr5CO1vSwMdDtrwHWm7M033Z7sfO4EGzMk/GXx/ycoSILZH2J72LL7TBi5MaoXnu1HJWD2gfBwI7QSuXn1HOvnzRuqraIhvdvcZO1hC5vZjmKwHTdj7Tn8sDUI6i3nvk=</Modulus><Exponent>AQAB</Exponent><P>2ewYbaaDeeGeZnEMVPENubCoZSsU+3c0EejL/n2AGXz2rDzZv/7lvcg8R1vTRAZozjUHlY559DPkfml4gCGbOw==</P><Q>yqL7ZCiuGSxh8083PjNhJvwnJb8tPeZDJttMpczMsw3oErVOfEBHzBhzojNorbKNdmzKzQXSTQ6hqdKAPx9DWw==</Q><DP>rq9YrZzKy4qV5Nw93GEWdYEsm1w7h4/4R1rrGucTJltLiKmGiycSllzKJRFwepkArjtIBxScoapvQP3ewCcwPQ==</DP><DQ>xS0gh86Z0j8AtPwBGlJul7vG8BD+GfxknXvJMpB9I0JF72ZjD76Q3oVwh4WUt2hGBNVJ5YRjpb22C4ScbE+kfw==</DQ><InverseQ>i5rWmwSGpL1IB/GkjQQGJYjkCu755Ws9ynqA4vj6ctWvSWEOUe8hCG4J0CQh9HQ1ZalQRfyF+miVFFE7cM7XMg==</InverseQ><D>acd5Dfe5ZR11XOVLtSZYfqIFWtUkUccUbg3aXUQoz30KZlwyi/T/O31Q1Do/Xbm2mbZxwj2fyUq+5ZaIqlXpwhBUtK+q041afatdjZcmuD+NBpmSeLpTW3mN/x+nt7Ey42bolKbi5hk+KtrpoPDCO8OnN581GE0Jy5+D6QTEEtU=</D></RSAKeyValue>";

        /// <summary>A business refusal: status 0 with errCode/errMessage, the member system's reply.</summary>
        private class Refusal : Exception
        {
            public string Code { get; }
            public Refusal(string message, string code = "") : base(message) { Code = code; }
        }

        private static Func<ApiRequest, JObject> Card(Func<ApiRequest, JObject> handler)
        {
            return r =>
            {
                try { return handler(r); }
                catch (Refusal e) { return Fail(e.Message, e.Code); }
            };
        }

        private JArray Cards => Store.Table("cards");
        private static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        private static decimal Dec(string value) => string.IsNullOrEmpty(value) ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        private static int Fen(decimal yuan) => (int)Math.Round(yuan * 100);
        private static string NewNo(string prefix) => prefix + DateTime.Now.ToString("yyyyMMddHHmmssfff") + new Random().Next(100, 999);

        private void SaveMembers()
        {
            foreach (var table in new[] { "cards", "members", "cardLogs", "recharges", "trades", "coupons", "couponLogs", "giftCards" })
            {
                Store.Save(table);
            }
        }

        /// <summary>An issued card that is not closed; a presale card (status 2, no member) is stock.</summary>
        private JObject CardOf(string cardNo)
        {
            var card = Cards.OfType<JObject>().FirstOrDefault(x => (string)x["cardNo"] == cardNo && x["memberId"] != null);
            if (card == null)
            {
                throw new Refusal("会员卡不存在");
            }
            if ((int)card["status"] == 5)
            {
                throw new Refusal("会员卡已注销");
            }
            return card;
        }

        private JObject PayableCard(string cardNo)
        {
            var card = CardOf(cardNo);
            if ((int)card["status"] != 1)
            {
                throw new Refusal((int)card["status"] == 3 ? "会员卡已挂失,请先解挂" : "会员卡状态异常");
            }
            return card;
        }

        private static string DesDecrypt(string cipher)
        {
            if (string.IsNullOrEmpty(cipher))
            {
                return "";
            }
            try
            {
                using (var des = new DESCryptoServiceProvider { Key = CardDesKey, IV = CardDesKey, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
                {
                    var data = Convert.FromBase64String(cipher);
                    return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                throw new Refusal("密码错误");
            }
        }

        private static void CheckPassword(JObject card, string cipher)
        {
            if (DesDecrypt(cipher) != ((string)card["password"] ?? ""))
            {
                throw new Refusal("密码错误");
            }
        }

        private JObject MemberCard(JObject card)
        {
            var type = Store.Find("cardTypes", "id", (string)card["cardTypeId"]) ?? new JObject();
            return new JObject
            {
                ["cardNo"] = card["cardNo"], ["faceNo"] = card["faceNo"], ["cardTypeId"] = card["cardTypeId"], ["cardTypeNo"] = type["no"],
                ["cardTypeName"] = type["name"], ["cardLevelNo"] = type["levelNo"], ["status"] = card["status"], ["totalAmount"] = card["balance"],
                ["availableAmount"] = card["balance"], ["totalPoint"] = card["point"], ["isNoPwd"] = card["isNoPwd"], ["npAmount"] = card["npAmount"]
            };
        }

        /// <summary>The member a property names (mobile, mebId) with its open cards, or the one card a card number names (cardNo, surfaceNo, scanCode = "700" + cardNo), closed ones too.</summary>
        private Tuple<JObject, List<JObject>> FindMember(string property, string keyword)
        {
            var cards = Cards.OfType<JObject>().Where(x => x["memberId"] != null).ToList();
            if (property == "mobile" || property == "mebId")
            {
                var member = Store.Find("members", property == "mobile" ? "mobile" : "id", keyword);
                var own = cards.Where(x => member != null && (string)x["memberId"] == (string)member["id"] && (int)x["status"] != 5).ToList();
                if (own.Count == 0)
                {
                    throw new Refusal("会员不存在");
                }
                return Tuple.Create(member, own);
            }
            var card = cards.FirstOrDefault(x => keyword == (string)(property == "surfaceNo" ? x["faceNo"] : x["cardNo"]) || property == "scanCode" && keyword == "700" + x["cardNo"]);
            if (card == null)
            {
                throw new Refusal("会员卡不存在");
            }
            return Tuple.Create(Store.Find("members", "id", (string)card["memberId"]), new List<JObject> { card });
        }

        private JObject MemberInfo(JObject member, IEnumerable<JObject> cards)
        {
            var info = (JObject)member.DeepClone();
            info["cardList"] = new JArray(cards.Select(MemberCard));
            return info;
        }

        /// <summary>One line of a card's history: the member log, the amount and point changes and the consumption list read it.</summary>
        private void CardLog(ApiRequest r, JObject card, int historyType, string type, string typeCn, decimal amount, decimal point, string description, JObject extra = null)
        {
            var member = Store.Find("members", "id", (string)card["memberId"]) ?? new JObject();
            var store = Store.Find("stores", "no", r["shopNo"]) ?? new JObject();
            var log = new JObject
            {
                ["historyType"] = historyType, ["type"] = type, ["typeCn"] = typeCn, ["tenantId"] = card["tenantId"], ["memberId"] = card["memberId"],
                ["memberName"] = member["name"], ["mobile"] = member["mobile"], ["cardNo"] = card["cardNo"], ["cardFaceNo"] = card["faceNo"],
                ["cardTypeId"] = card["cardTypeId"], ["shopNo"] = r["shopNo"], ["shopName"] = store["name"], ["posNo"] = r["posNo"], ["workerNo"] = r["workerNo"],
                ["operateTime"] = Now, ["description"] = description,
                ["preTotalAmount"] = (decimal)card["balance"] - amount, ["totalAmount"] = amount, ["aftTotalAmount"] = card["balance"],
                ["preTotalPoint"] = (decimal)card["point"] - point, ["point"] = point, ["aftTotalPoint"] = card["point"]
            };
            if (extra != null)
            {
                log.Merge(extra);
            }
            Store.Table("cardLogs").Add(log);
        }

        private IEnumerable<JObject> Logs(ApiRequest r)
        {
            return Store.Table("cardLogs").OfType<JObject>().Where(x => string.Compare((string)x["operateTime"], r["startTime"] ?? "", StringComparison.Ordinal) >= 0
                && (string.IsNullOrEmpty(r["endTime"]) || string.Compare((string)x["operateTime"], r["endTime"], StringComparison.Ordinal) <= 0)).Reverse();
        }

        /// <summary>A page of rows: pageNum/pageSize as the card methods send them, pageNumber as well as pageNum back.</summary>
        private static JObject CardPage(IEnumerable<JToken> all, ApiRequest r)
        {
            var rows = all.ToList();
            var size = Math.Max(1, int.Parse(r["pageSize"] ?? "20"));
            var number = Math.Max(1, int.Parse(r["pageNum"] ?? "1"));
            var page = List(rows.Skip((number - 1) * size).Take(size));
            page["totalCount"] = rows.Count;
            page["pageCount"] = Math.Max(1, (rows.Count + size - 1) / size);
            page["pageNumber"] = page["pageNum"] = number;
            page["pageSize"] = size;
            return page;
        }

        private JObject MemberInfoQuery(ApiRequest r)
        {
            var found = FindMember(r.Required("property"), r.Required("keyword"));
            return Entity(MemberInfo(found.Item1, found.Item2));
        }

        private JObject CardInfo(ApiRequest r) => Entity(MemberCard(CardOf(r.Required("cardNo"))));

        private JObject CardInfoByMobile(ApiRequest r) => List(FindMember("mobile", r.Required("mobile")).Item2.Select(MemberCard));

        private JObject WeixinBindCard(ApiRequest r) => Entity(new JObject { ["cardNo"] = CardOf(r.Required("cardNo"))["cardNo"], ["url"] = r.BaseUrl + "/wx/bind?cardNo=" + r["cardNo"] });

        private JObject CreTypeList(ApiRequest r) => List(Store.Table("creTypes").Children());

        private JObject CardNoRealQuery(ApiRequest r)
        {
            var card = Cards.OfType<JObject>().FirstOrDefault(x => (string)x["faceNo"] == r["surfaceNo"]);
            return card == null ? Fail("卡号不存在") : Entity(new JObject { ["cardNo"] = card["cardNo"] });
        }

        /// <summary>A physical card from the presale stock is issued to the member of the mobile (a new member if none).</summary>
        private JObject CardOpen(ApiRequest r)
        {
            var card = Cards.OfType<JObject>().FirstOrDefault(x => (string)x["cardNo"] == r.Required("cardNo"));
            if (card == null || card["memberId"] != null)
            {
                throw new Refusal(card == null ? "卡号不存在" : "该卡已开户");
            }
            return OpenCard(r, card, "会员卡开户成功");
        }

        /// <summary>An electronic card: a new card number, tenantId and ten digits.</summary>
        private JObject CardElecOpen(ApiRequest r)
        {
            r.Required("mobile");
            var tenantId = (string)r.Key["tenantId"];
            var serial = 9000000000L + Cards.Count;
            while (Cards.OfType<JObject>().Any(x => (string)x["cardNo"] == tenantId + serial))
            {
                serial++;
            }
            var type = Store.Table("cardTypes").OfType<JObject>().First();
            var card = new JObject
            {
                ["id"] = NewKey(), ["tenantId"] = tenantId, ["cardNo"] = tenantId + serial, ["faceNo"] = "", ["cardTypeId"] = type["id"],
                ["balance"] = 0m, ["giftBalance"] = 0m, ["point"] = 0m, ["isNoPwd"] = 0, ["npAmount"] = 0m
            };
            Cards.Add(card);
            return OpenCard(r, card, "电子卡开户成功");
        }

        private JObject OpenCard(ApiRequest r, JObject card, string message)
        {
            var mobile = r.Required("mobile");
            var member = Store.Find("members", "mobile", mobile);
            if (member == null)
            {
                member = new JObject
                {
                    ["id"] = NewKey(), ["tenantId"] = card["tenantId"], ["mobile"] = mobile, ["name"] = r["name"], ["linkPhone"] = r["linkphone"],
                    ["sex"] = r["sex"] == "1" ? 1 : 0, ["birthday"] = r["birthday"], ["description"] = r["description"], ["memberTypeName"] = "普通会员",
                    ["memberLevelName"] = "普通会员", ["sourceName"] = "门店", ["dicountWay"] = 1, ["discount"] = 0
                };
                Store.Table("members").Add(member);
            }
            card["memberId"] = member["id"];
            card["password"] = DesDecrypt(r["passwd"]);
            card["status"] = 1;
            card["openTime"] = Now;
            CardLog(r, card, 0, "open", "开户", 0, 0, message);
            SaveMembers();
            return Entity(new JObject { ["cardNo"] = card["cardNo"] }, message);
        }

        private JObject CardUpdateInfo(ApiRequest r)
        {
            var card = CardOf(r.Required("cardNo"));
            var member = Store.Find("members", "id", (string)card["memberId"]);
            member["mobile"] = r["mobile"] ?? member["mobile"];
            member["name"] = r["name"] ?? member["name"];
            member["sex"] = r["sex"] == "1" ? 1 : 0;
            member["birthday"] = r["birthday"] ?? member["birthday"];
            CardLog(r, card, 15, "info", "资料变更", 0, 0, "会员资料变更");
            SaveMembers();
            return Entity(new JObject(), "会员资料已变更");
        }

        private JObject CardRechargeSchemeList(ApiRequest r)
        {
            return List(Store.Table("rechargeSchemes").OfType<JObject>().Where(x => (string)x["cardTypeId"] == r["cardTypeId"]));
        }

        /// <summary>The amount (fen) and the gift of the scheme's tier go on the balance, its points on the card; a gift and coupons picked are handed out.</summary>
        private JObject CardRecharge(ApiRequest r)
        {
            var card = CardOf(r.Required("cardNo"));
            var payVoucherNo = r.Required("payVoucherNo");
            if (Store.Find("recharges", "payVoucherNo", payVoucherNo) != null)
            {
                throw new Refusal("该支付单已充值");
            }
            var money = int.Parse(r.Required("amount")) / 100m;
            var scheme = Store.Table("rechargeSchemes").OfType<JObject>().FirstOrDefault(x => (string)x["schemeNo"] == r["schemeNo"] && (string)x["cardTypeId"] == (string)card["cardTypeId"]);
            if (scheme == null)
            {
                throw new Refusal("充值方案不存在");
            }
            if (money <= 0 || money < (decimal)scheme["minAmount"] || (decimal)scheme["maxAmount"] > 0 && money > (decimal)scheme["maxAmount"])
            {
                throw new Refusal("充值金额不在方案范围内");
            }
            var tier = scheme["detail"].OfType<JObject>().Where(x => (decimal)x["startAmount"] <= money).OrderByDescending(x => (decimal)x["startAmount"]).FirstOrDefault();
            decimal giftAmount = 0, giftPoint = 0;
            if (tier != null)
            {
                giftAmount = (int)tier["giftAmountType"] == 0 ? money * (decimal)tier["giftAmountValue"] / 100 : (decimal)tier["giftAmountValue"];
                giftPoint = (int)tier["giftPointType"] == 0 ? money * (decimal)tier["giftPointValue"] / 100 : (decimal)tier["giftPointValue"];
            }
            var gift = r["giftSign"] == "1" ? scheme["gift"].OfType<JObject>().FirstOrDefault(x => (string)x["id"] == r["giftDetailId"] && (decimal)x["startAmount"] <= money) : null;
            var coupon = r["couponSign"] == "1" ? scheme["coupon"].OfType<JObject>().FirstOrDefault(x => (string)x["id"] == r["couponDetailId"] && (decimal)x["startAmount"] <= money) : null;
            var pre = new { amount = (decimal)card["balance"], point = (decimal)card["point"] };
            card["balance"] = pre.amount + money + giftAmount;
            card["giftBalance"] = (decimal)(card["giftBalance"] ?? 0) + giftAmount;
            card["point"] = pre.point + giftPoint;
            var member = Store.Find("members", "id", (string)card["memberId"]);
            var codes = new List<string>();
            for (var i = 0; coupon != null && i < (int)coupon["num"]; i++)
            {
                var code = NewNo("9");
                codes.Add(code);
                Store.Table("coupons").Add(new JObject
                {
                    ["tenantId"] = card["tenantId"], ["couponId"] = coupon["id"], ["cardType"] = coupon["couponType"], ["title"] = coupon["title"], ["code"] = code,
                    ["beginTimestamp"] = Now, ["endTimestamp"] = DateTime.Now.AddDays(30).ToString("yyyy-MM-dd 23:59:59"), ["limitType"] = 0, ["leastCost"] = coupon["leastCost"],
                    ["reduceCost"] = coupon["reduceCost"], ["discount"] = coupon["discount"], ["memberId"] = member["id"], ["cardNo"] = card["cardNo"],
                    ["mobile"] = member["mobile"], ["receiveTime"] = Now, ["status"] = 1
                });
            }
            var recharge = new JObject
            {
                ["cardNo"] = card["cardNo"], ["rechargeNo"] = NewNo("CZ"), ["payVoucherNo"] = payVoucherNo, ["payType"] = r["payType"], ["operateTime"] = Now,
                ["preAmount"] = pre.amount, ["chargeAmount"] = money, ["giftAmount"] = giftAmount, ["aftAmount"] = card["balance"],
                ["prePoint"] = pre.point, ["giftPoint"] = giftPoint, ["aftPoint"] = card["point"],
                ["gifts"] = new JArray(gift == null ? new JObject[0] : new[] { new JObject { ["cardNo"] = card["cardNo"], ["no"] = gift["no"], ["name"] = gift["name"], ["spec"] = gift["spec"], ["unit"] = gift["unit"], ["num"] = gift["num"] } }),
                ["coupons"] = new JArray(coupon == null ? new JObject[0] : new[] { new JObject { ["cardNo"] = card["cardNo"], ["couponType"] = coupon["couponType"], ["title"] = coupon["title"], ["codes"] = string.Join(",", codes), ["num"] = coupon["num"], ["couponDesc"] = coupon["disPlayName"] } })
            };
            Store.Table("recharges").Add(recharge);
            CardLog(r, card, 1, "recharge", "充值", money + giftAmount, giftPoint, string.Format("充值{0},赠送{1}", money, giftAmount), new JObject { ["ticketNo"] = recharge["rechargeNo"] });
            SaveMembers();
            return Entity(new JObject
            {
                ["cardNo"] = card["cardNo"], ["rechargeNo"] = recharge["rechargeNo"], ["serialNo"] = recharge["rechargeNo"], ["batchNo"] = DateTime.Today.ToString("yyyyMMdd"),
                ["tradeTime"] = recharge["operateTime"], ["preAmount"] = Fen(pre.amount), ["amount"] = Fen(money), ["giftAmount"] = Fen(giftAmount),
                ["aftAmount"] = Fen((decimal)card["balance"]), ["prePoint"] = Fen(pre.point), ["giftPoint"] = Fen(giftPoint), ["aftPoint"] = Fen((decimal)card["point"]),
                ["giftDetail"] = recharge["gifts"].FirstOrDefault(), ["couponDetail"] = recharge["coupons"].FirstOrDefault()
            }, "充值成功");
        }

        private JObject CardRechargeQuery(ApiRequest r)
        {
            var recharge = Store.Find("recharges", "payVoucherNo", r.Required("payVoucherNo"));
            return recharge == null ? Fail("充值记录不存在") : Entity(recharge);
        }

        private JObject CardValid(ApiRequest r)
        {
            CheckPassword(PayableCard(r.Required("cardNo")), r["passwd"]);
            return Entity(new JObject(), "验证通过");
        }

        private JObject CardPwdChange(ApiRequest r)
        {
            var card = CardOf(r.Required("cardNo"));
            CheckPassword(card, r["passwd"]);
            card["password"] = DesDecrypt(r["newPasswd"]);
            CardLog(r, card, 4, "password", "修改密码", 0, 0, "修改密码");
            SaveMembers();
            return Entity(new JObject(), "密码修改成功");
        }

        private JObject CardPwdReset(ApiRequest r)
        {
            var card = CardOf(r.Required("cardNo"));
            card["password"] = DesDecrypt(r["passwd"]);
            CardLog(r, card, 4, "password", "重置密码", 0, 0, "重置密码");
            SaveMembers();
            return Entity(new JObject(), "密码重置成功");
        }

        private JObject CardMissConfirm(ApiRequest r) => CardMiss(r, 1, 3, "挂失");

        private JObject CardMissRelease(ApiRequest r) => CardMiss(r, 3, 1, "解挂");

        private JObject CardMiss(ApiRequest r, int from, int to, string typeCn)
        {
            var card = CardOf(r.Required("cardNo"));
            CheckPassword(card, r["passwd"]);
            if ((int)card["status"] != from)
            {
                throw new Refusal(from == 1 ? "会员卡不是正常状态,不能挂失" : "会员卡未挂失");
            }
            card["status"] = to;
            CardLog(r, card, 5, "miss", typeCn, 0, 0, typeCn);
            SaveMembers();
            return Entity(new JObject(), typeCn + "成功");
        }

        /// <summary>The balance refunded on closing: the gift money stays with the platform.</summary>
        private static JObject DestroyAmounts(JObject card)
        {
            var gift = Math.Min((decimal)(card["giftBalance"] ?? 0), (decimal)card["balance"]);
            return new JObject { ["cardNo"] = card["cardNo"], ["globalAmount"] = card["balance"], ["giftAmount"] = gift, ["debitMoney"] = 0m, ["refundMoney"] = (decimal)card["balance"] - gift };
        }

        private JObject CardCheckAccountDestroy(ApiRequest r) => Entity(DestroyAmounts(CardOf(r.Required("cardNo"))));

        private JObject CardAccountDestroy(ApiRequest r)
        {
            var card = CardOf(r.Required("cardNo"));
            CheckPassword(card, r["passwd"]);
            var amounts = DestroyAmounts(card);
            var balance = (decimal)card["balance"];
            card["balance"] = card["giftBalance"] = 0m;
            card["status"] = 5;
            CardLog(r, card, 3, "destroy", "退卡", -balance, 0, "退卡退款" + amounts["refundMoney"]);
            SaveMembers();
            return Entity(amounts, "退卡成功");
        }

        /// <summary>Balance, points and password move to a card of the presale stock; the old card is closed.</summary>
        private JObject CardExchange(ApiRequest r)
        {
            var old = CardOf(r.Required("oldCardNo"));
            CheckPassword(old, r["password"]);
            var card = Cards.OfType<JObject>().FirstOrDefault(x => (string)x["cardNo"] == r.Required("newCardNo") && x["memberId"] == null);
            if (card == null)
            {
                throw new Refusal("新卡号不存在或已使用");
            }
            foreach (var key in new[] { "memberId", "cardTypeId", "password", "balance", "giftBalance", "point", "isNoPwd", "npAmount", "status" })
            {
                card[key] = old[key];
            }
            old["status"] = 5;
            old["balance"] = old["giftBalance"] = old["point"] = 0m;
            CardLog(r, card, 3, "exchange", "换卡", 0, 0, "由" + old["cardNo"] + "换卡");
            SaveMembers();
            return Entity(new JObject { ["oldCardNo"] = old["cardNo"], ["newCardNo"] = card["cardNo"] }, "换卡成功");
        }

        private JObject PointExchangeSchemes(ApiRequest r)
        {
            return List(Store.Table("pointSchemes").OfType<JObject>().Select(x => new JObject { ["id"] = x["id"], ["name"] = x["name"], ["type"] = x["type"] }));
        }

        private JObject PointScheme(string id)
        {
            var scheme = Store.Find("pointSchemes", "id", id);
            if (scheme == null)
            {
                throw new Refusal("兑换方案不存在");
            }
            return scheme;
        }

        private JObject PointExchangeSchemeDetail(ApiRequest r) => Entity(PointScheme(r.Required("schemeId")));

        /// <summary>The scheme's points come off the card; a cash scheme (type 1) puts its worth on the balance.</summary>
        private JObject PointExchangeDo(ApiRequest r)
        {
            var scheme = PointScheme(r.Required("schemeId"));
            var card = string.IsNullOrEmpty(r["cardNo"]) ? CardOf((string)FindMember("mebId", r.Required("memberId")).Item2[0]["cardNo"]) : CardOf(r["cardNo"]);
            CheckPassword(card, r["password"]);
            var points = (decimal)scheme["pointValue"];
            if ((decimal)card["point"] < points)
            {
                throw new Refusal("积分不足");
            }
            var amount = (int)scheme["type"] == 1 ? (decimal)scheme["worth"] : 0;
            var pre = new { amount = (decimal)card["balance"], point = (decimal)card["point"] };
            card["point"] = pre.point - points;
            card["balance"] = pre.amount + amount;
            CardLog(r, card, 6, "point", "积分兑换", amount, -points, (string)scheme["name"]);
            SaveMembers();
            return Entity(new JObject
            {
                ["cardNo"] = card["cardNo"], ["type"] = scheme["type"], ["prePoint"] = pre.point, ["pointValue"] = points, ["aftPoint"] = card["point"],
                ["preTotalAmount"] = pre.amount, ["amount"] = amount, ["aftTotalAmount"] = card["balance"], ["description"] = scheme["description"]
            }, "兑换成功");
        }

        private JObject MemberPointChange(ApiRequest r)
        {
            return CardPage(Logs(r).Where(x => (decimal)x["point"] != 0 && ((string)x["memberId"] == r["memberId"] || !string.IsNullOrEmpty(r["mobile"]) && (string)x["mobile"] == r["mobile"])), r);
        }

        private JObject CardAmountChange(ApiRequest r)
        {
            return CardPage(Logs(r).Where(x => (decimal)x["totalAmount"] != 0 && (string)x["cardNo"] == r["cardNo"]), r);
        }

        private JObject CardConsumeHistory(ApiRequest r)
        {
            return CardPage(Logs(r).Where(x => (string)x["type"] == "consume" && (string)x["cardNo"] == r["cardNo"]), r);
        }

        private JObject MemberHistoryRecord(ApiRequest r)
        {
            var keyword = r["keyword"];
            var field = r["property"] == "mobile" ? "mobile" : r["property"] == "surfaceNo" ? "cardFaceNo" : "cardNo";
            return CardPage(Logs(r).Where(x => (string.IsNullOrEmpty(keyword) || (string)x[field] == keyword)
                && (string.IsNullOrEmpty(r["type"]) || (int)x["historyType"] == int.Parse(r["type"]))), r);
        }

        private JObject QueryMemberInfoList(ApiRequest r)
        {
            var keyword = r["keyword"];
            var rows = Cards.OfType<JObject>().Where(x => x["memberId"] != null && (int)x["status"] != 5).Select(card =>
            {
                var member = Store.Find("members", "id", (string)card["memberId"]);
                return new JObject
                {
                    ["name"] = member["name"], ["mobile"] = member["mobile"], ["cardNo"] = card["cardNo"], ["cardFaceNo"] = card["faceNo"],
                    ["totalAmount"] = card["balance"], ["totalPoint"] = card["point"], ["birthday"] = member["birthday"], ["shopName"] = (Store.Find("stores", "no", r["shopNo"]) ?? new JObject())["name"]
                };
            });
            return CardPage(rows.Where(x => string.IsNullOrEmpty(keyword) || x.Properties().Any(p => (string)p.Value == keyword)), r);
        }

        private JObject CardConsumeTypeList(ApiRequest r)
        {
            var groups = Logs(r).Where(x => (string)x["type"] == "consume" || (string)x["type"] == "cancel").GroupBy(x => (string)x["shopNo"] + "|" + x["cardTypeId"]);
            return CardPage(groups.Select(g => new JObject
            {
                ["shopNo"] = g.First()["shopNo"], ["shopName"] = g.First()["shopName"], ["cardTypeName"] = (Store.Find("cardTypes", "id", (string)g.First()["cardTypeId"]) ?? new JObject())["name"],
                ["amount"] = -g.Where(x => (string)x["type"] == "consume").Sum(x => (decimal)x["totalAmount"]),
                ["refundAmount"] = g.Where(x => (string)x["type"] == "cancel").Sum(x => (decimal)x["totalAmount"]),
                ["giftPoint"] = g.Sum(x => (decimal)x["point"])
            }), r);
        }

        private JObject TradeCreateVoucherNo(ApiRequest r)
        {
            var trade = new JObject
            {
                ["tradeVoucherNo"] = NewNo("JW"), ["tradeNo"] = r.Required("tradeNo"), ["subject"] = r["subject"], ["totalAmount"] = int.Parse(r["totalAmount"] ?? "0"),
                ["discountAmount"] = int.Parse(r["discountAmount"] ?? "0"), ["shopNo"] = r["shopNo"], ["status"] = "created", ["prepayments"] = new JArray()
            };
            Store.Table("trades").Add(trade);
            Store.Save("trades");
            return Entity(new JObject { ["tradeVoucherNo"] = trade["tradeVoucherNo"] });
        }

        private JObject Trade(string tradeVoucherNo)
        {
            var trade = Store.Find("trades", "tradeVoucherNo", tradeVoucherNo);
            if (trade == null)
            {
                throw new Refusal("交易不存在");
            }
            if ((string)trade["status"] != "created")
            {
                throw new Refusal("交易已支付或已撤销");
            }
            return trade;
        }

        /// <summary>A pre-authorisation of a card amount (fen) on a trade; no money is taken yet.</summary>
        private JObject TradeCreateCard(ApiRequest r)
        {
            var trade = Trade(r.Required("tradeVoucherNo"));
            var card = PayableCard(r.Required("cardNo"));
            var amount = int.Parse(r.Required("amount"));
            if (Fen((decimal)card["balance"]) < amount)
            {
                throw new Refusal("会员卡余额不足");
            }
            var prepayment = NewNo("PP");
            ((JArray)trade["prepayments"]).Add(new JObject { ["prepayment"] = prepayment, ["cardNo"] = card["cardNo"], ["amount"] = amount });
            Store.Save("trades");
            return Entity(new JObject { ["prePayment"] = prepayment });
        }

        /// <summary>
        /// Each card of cardPayInfo pays its pre-authorised amount (fen) with its password (DES) or, without one,
        /// the amount itself RSA-encrypted; one point per yuan paid goes to the paying (or the member's) card.
        /// Amounts and points come back in fen/hundredths.
        /// </summary>
        private JObject TradePay(ApiRequest r)
        {
            var trade = Trade(r.Required("tradeVoucherNo"));
            var infos = JToken.Parse(r["cardPayInfo"] ?? "[]") as JArray ?? new JArray();
            var payments = new List<Tuple<JObject, int>>();
            foreach (JObject info in infos)
            {
                var card = PayableCard((string)info["cardNo"]);
                var amount = (int)info["amount"];
                if (!trade["prepayments"].Any(x => (string)x["prepayment"] == (string)info["prepayment"] && (string)x["cardNo"] == (string)card["cardNo"]))
                {
                    throw new Refusal("支付明细不存在");
                }
                if ((int)info["isNoPwd"] == 1)
                {
                    if (RsaDecrypt((string)info["passwd"]) != amount)
                    {
                        throw new Refusal("免密支付验证失败");
                    }
                }
                else
                {
                    CheckPassword(card, (string)info["passwd"]);
                }
                if (Fen((decimal)card["balance"]) < amount + payments.Where(x => x.Item1 == card).Sum(x => x.Item2))
                {
                    throw new Refusal("会员卡余额不足");
                }
                payments.Add(Tuple.Create(card, amount));
            }
            var pointCard = payments.Select(x => x.Item1).FirstOrDefault()
                ?? (string.IsNullOrEmpty(r["memberId"]) ? null : FindMember("mebId", r["memberId"]).Item2.FirstOrDefault(x => (int)x["status"] == 1));
            var giftPoint = Math.Floor(int.Parse(r["realAmount"] ?? "0") / 100m);
            var results = new JArray();
            foreach (var pay in payments)
            {
                var pre = (decimal)pay.Item1["balance"];
                pay.Item1["balance"] = pre - pay.Item2 / 100m;
                results.Add(new JObject { ["cardNo"] = pay.Item1["cardNo"], ["amount"] = pay.Item2, ["preAmount"] = Fen(pre), ["aftAmount"] = Fen((decimal)pay.Item1["balance"]) });
            }
            decimal prePoint = 0;
            if (pointCard != null)
            {
                prePoint = (decimal)pointCard["point"];
                pointCard["point"] = prePoint + giftPoint;
            }
            foreach (var card in payments.Select(x => x.Item1).Concat(new[] { pointCard }).Where(x => x != null).Distinct())
            {
                var paid = payments.Where(x => x.Item1 == card).Sum(x => x.Item2) / 100m;
                var points = card == pointCard ? giftPoint : 0;
                CardLog(r, card, 2, "consume", "消费", -paid, points, (string)trade["subject"] ?? "消费", new JObject
                {
                    ["tradeNo"] = trade["tradeNo"], ["ticketNo"] = trade["tradeNo"], ["subject"] = trade["subject"], ["actualAmount"] = paid, ["giftPoint"] = points, ["payDate"] = Now
                });
            }
            trade["status"] = "paid";
            trade["cardList"] = results;
            trade["pointCardNo"] = pointCard?["cardNo"];
            trade["giftPoint"] = giftPoint;
            SaveMembers();
            return Entity(new JObject
            {
                ["tradeVoucherNo"] = trade["tradeVoucherNo"], ["tradeNo"] = trade["tradeNo"], ["memberId"] = r["memberId"], ["mobile"] = r["mobile"],
                ["giftPoint"] = Fen(giftPoint), ["prePoint"] = Fen(prePoint), ["aftPoint"] = Fen(prePoint + (pointCard == null ? 0 : giftPoint)), ["cardList"] = results
            }, "支付成功");
        }

        private static int RsaDecrypt(string cipher)
        {
            try
            {
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(CardRsaKey);
                    return (int)Dec(Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(cipher), false)));
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>The paid trade of tradeNo is undone: the money back on its cards, its points off; a second cancel answers 0061.</summary>
        private JObject TradeCancel(ApiRequest r)
        {
            var tradeNo = r.Required("tradeNo");
            var trade = Store.Table("trades").OfType<JObject>().LastOrDefault(x => (string)x["tradeNo"] == tradeNo && (string)x["status"] != "created");
            if (trade == null)
            {
                throw new Refusal("交易不存在");
            }
            if ((string)trade["status"] == "cancelled")
            {
                throw new Refusal("此单已撤销", "0061");
            }
            var results = new JArray();
            foreach (JObject paid in trade["cardList"])
            {
                var card = Store.Find("cards", "cardNo", (string)paid["cardNo"]);
                var pre = (decimal)card["balance"];
                var amount = (int)paid["amount"] / 100m;
                card["balance"] = pre + amount;
                CardLog(r, card, 2, "cancel", "撤销", amount, 0, "撤销" + tradeNo, new JObject { ["tradeNo"] = tradeNo, ["ticketNo"] = r["ticketNo"] });
                results.Add(new JObject { ["cardNo"] = card["cardNo"], ["preAmount"] = pre, ["aftAmount"] = card["balance"] });
            }
            var pointCard = Store.Find("cards", "cardNo", (string)trade["pointCardNo"]);
            var prePoint = pointCard == null ? 0 : (decimal)pointCard["point"];
            var points = pointCard == null ? 0 : Math.Min(prePoint, (decimal)trade["giftPoint"]);
            if (pointCard != null)
            {
                pointCard["point"] = prePoint - points;
                CardLog(r, pointCard, 2, "cancel", "撤销", 0, -points, "撤销积分" + tradeNo);
            }
            trade["status"] = "cancelled";
            trade["reason"] = r["reason"];
            SaveMembers();
            return Entity(new JObject { ["refNo"] = r["ticketNo"], ["preTotalPoint"] = prePoint, ["totalPoint"] = -points, ["aftTotalPoint"] = prePoint - points, ["cardList"] = results }, "撤销成功");
        }

        private JObject Coupon(string code)
        {
            var coupon = Store.Find("coupons", "code", code);
            if (coupon == null)
            {
                throw new Refusal("优惠券不存在");
            }
            return coupon;
        }

        private JObject ElecCouponQuery(ApiRequest r)
        {
            var member = FindMember(r.Required("property"), r.Required("keyword")).Item1;
            return List(Store.Table("coupons").OfType<JObject>().Where(x => (string)x["memberId"] == (string)member["id"] && (string.IsNullOrEmpty(r["status"]) || (string)x["status"] == r["status"])));
        }

        private JObject ElecCouponQueryDetail(ApiRequest r) => Entity(Coupon(r.Required("code")));

        /// <summary>A usable coupon (status 1) within its dates whose least cost (fen) the amount reaches.</summary>
        private JObject CheckCouponConsume(ApiRequest r)
        {
            var coupon = Coupon(r.Required("code"));
            if ((int)coupon["status"] != 1)
            {
                throw new Refusal((int)coupon["status"] == 2 ? "优惠券已使用" : "优惠券不可用");
            }
            if (string.Compare(Now, (string)coupon["beginTimestamp"], StringComparison.Ordinal) < 0 || string.Compare(Now, (string)coupon["endTimestamp"], StringComparison.Ordinal) > 0)
            {
                throw new Refusal("优惠券不在有效期内");
            }
            if ((int)coupon["leastCost"] > int.Parse(r["amount"] ?? "0"))
            {
                throw new Refusal("未达最低消费额");
            }
            return Entity(new JObject(), "优惠券可用");
        }

        private JObject ElecCouponConsume(ApiRequest r)
        {
            CheckCouponConsume(r);
            var coupon = Coupon(r["code"]);
            coupon["status"] = 2;
            coupon["consumeTime"] = Now;
            var member = Store.Find("members", "id", (string)coupon["memberId"]) ?? new JObject();
            var store = Store.Find("stores", "no", r["shopNo"]) ?? new JObject();
            Store.Table("couponLogs").Add(new JObject
            {
                ["tenantId"] = coupon["tenantId"], ["tradeNo"] = r["tradeNo"], ["couponType"] = coupon["cardType"], ["couponTypeCn"] = coupon["title"], ["title"] = coupon["title"],
                ["code"] = coupon["code"], ["leastCost"] = (int)coupon["leastCost"] / 100m, ["reduceCost"] = (int)coupon["reduceCost"] / 100m, ["discount"] = coupon["discount"],
                ["consumeAmount"] = int.Parse(r["amount"] ?? "0") / 100m, ["worth"] = int.Parse(r["worth"] ?? "0") / 100m, ["memberId"] = member["id"], ["mobile"] = member["mobile"],
                ["memberName"] = member["name"], ["consumeTime"] = Now, ["shopNo"] = r["shopNo"], ["shopName"] = store["name"], ["posNo"] = r["posNo"], ["worker"] = r["workerNo"]
            });
            SaveMembers();
            return Entity(new JObject(), "核销成功");
        }

        private JObject CouponConsumeRecord(ApiRequest r)
        {
            var logs = Store.Table("couponLogs").OfType<JObject>().Where(x => string.Compare((string)x["consumeTime"], r["startTime"] ?? "", StringComparison.Ordinal) >= 0
                && (string.IsNullOrEmpty(r["endTime"]) || string.Compare((string)x["consumeTime"], r["endTime"], StringComparison.Ordinal) <= 0)
                && (string.IsNullOrEmpty(r["keyword"]) || (string)x["mobile"] == r["keyword"]) && (string.IsNullOrEmpty(r["couponType"]) || (string)x["couponType"] == r["couponType"]));
            return CardPage(logs.Reverse(), r);
        }

        private JObject GiftCard(string cardNo, int status, string message)
        {
            var card = Store.Find("giftCards", "cardNo", cardNo);
            if (card == null || (int)card["status"] != status)
            {
                throw new Refusal(card == null ? "礼品卡不存在" : message);
            }
            return card;
        }

        private JObject CheckSaleGiftCard(ApiRequest r)
        {
            GiftCard(r.Required("cardNo"), 0, "该礼品卡已售出");
            return Entity(new JObject());
        }

        private JObject QueryGiftCardDetail(ApiRequest r) => Entity(Store.Find("giftCards", "cardNo", r.Required("cardNo")) ?? throw new Refusal("礼品卡不存在"));

        /// <summary>A sold gift card is active with its real amount; the sale is keyed by the payVoucherNo.</summary>
        private JObject SaleGiftCardRecord(ApiRequest r)
        {
            var card = GiftCard(r.Required("cardNo"), 0, "该礼品卡已售出");
            card["status"] = 1;
            card["balance"] = card["realAmount"];
            card["ticketNo"] = NewNo("LP");
            card["payVoucherNo"] = r["payVoucherNo"];
            card["saleAmount"] = Dec(r["saleAmount"]);
            card["payTypeNo"] = r["payTypeNo"];
            SaveMembers();
            return Entity(card, "售卡成功");
        }

        private JObject RefundGiftCardRecord(ApiRequest r)
        {
            var card = GiftCard(r.Required("cardNo"), 1, "该礼品卡未售出");
            if ((string)card["payVoucherNo"] != r["payVoucherNo"])
            {
                throw new Refusal("售卡记录不存在");
            }
            card["status"] = 0;
            card["balance"] = 0m;
            SaveMembers();
            return Entity(new JObject { ["ticketNo"] = NewNo("TK"), ["payVoucherNo"] = r["payVoucherNo"] }, "退卡成功");
        }
    }
}
