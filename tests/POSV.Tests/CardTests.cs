/*
 * Tests CardUtils' card-service calls and the card forms built on them, against the shared "pos"
 * fixture. Query and Pay are the helpers most tests rely on. Query fetches a card by number and
 * fails the test on any service error. Pay runs the voucher, pre-authorisation and pay calls in
 * order and returns the outcome without asserting it, so refusals can be checked by their message.
 * The form tests set private controls and click buttons through reflection, as a cashier would.
 * Tests that check the Li card's balance or points compare against a snapshot taken at their
 * start, not against fixed amounts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using POSV.Bean;
using POSV.Bill;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.Helper;
using POSV.Member;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using Xunit;

namespace POSV.Tests
{
    // CardUtils against the cloud stand-in, on a fresh database registered the way RegisterUIControl does it.
    [Collection("pos")]
    public class CardTests
    {
        /// <summary>
        /// Two seeded card numbers. Under tenant 880001, JudgeCardWay rates Li as 真实卡号.
        /// </summary>
        private const string Li = "8800010000000001", Wang = "8800010000000002";

        /// <summary>
        /// The collection fixture; only the coupon test uses it, for its data directory and to
        /// restart the POS.
        /// </summary>
        private readonly TestPos _pos;

        public CardTests(TestPos pos)
        {
            _pos = pos;
        }

        /// <summary>
        /// Looks a card up by cardNo and passes the service message as the assertion text, so a
        /// failed lookup shows why. Only the first card of the member's CardList is returned.
        /// </summary>
        private static MemberCard Query(string cardNo)
        {
            var result = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest { Property = "cardNo", Keyword = cardNo });
            Assert.True(result.Item1, result.Item2);
            return result.Item3.CardList[0];
        }

        /// <summary>Voucher, pre-authorisation and payment of yuan from the card, with its password or (null) without one.</summary>
        private static Tuple<bool, string, CardTradePayResponse> Pay(string cardNo, int yuan, string password)
        {
            // A new trade number for each call, so every Pay is a separate trade with its own
            // voucher.
            var tradeNo = "T" + IdWorkerUtils.Instance.NextId();
            // Amounts go to the service in cents, so 30 yuan is sent as 3000 here and again in the
            // pre-authorisation and pay requests.
            var voucher = CardUtils.CardTradeCreateVoucherNo(new CardTradeCreateVoucherNoRequest { TradeNo = tradeNo, TotalAmount = yuan * 100, Subject = "消费" });
            Assert.True(voucher.Item1, voucher.Item2);
            // Pre-authorises the amount on the card against the voucher; the PrePayment it returns
            // must be passed into the pay request.
            var card = CardUtils.CardTradeCreateCard(new CardTradeCreateCardRequest { TradeVoucherNo = voucher.Item3.TradeVoucherNo, TradeNo = tradeNo, CardNo = cardNo, Amount = yuan * 100 });
            // A refused pre-authorisation is handed back with its message and a null response, not
            // asserted. The lost-card and closed-card tests read that message.
            if (!card.Item1)
            {
                return new Tuple<bool, string, CardTradePayResponse>(false, card.Item2, null);
            }
            // Without a password, Passwd carries the amount in cents as text, encrypted with the
            // RSAPublicKey resource; 12 yuan gives the text "1200". With a password, it carries
            // the DES-encrypted password, and IsNoPwd below is 0.
            var passwd = password == null ? RSAFromPkcs8.encryptData((yuan * 100M).ToString(), RsaPublicKey, "UTF-8") : DesUtils.Encrypt(password);
            // A single PayInfo line covers the whole trade, so the total, real and card amounts
            // are all equal.
            return CardUtils.CardTradePay(new CardTradePayRequest
            {
                TradeVoucherNo = voucher.Item3.TradeVoucherNo, TradeNo = tradeNo, TotalAmount = yuan * 100, RealAmount = yuan * 100, PayCardAmount = yuan * 100, PointFlag = 2,
                PayInfo = new List<PayInfo> { new PayInfo { PrePayment = card.Item3.PrePayment, CardNo = cardNo, Amount = yuan * 100, IsNoPwd = password == null ? 1 : 0, Passwd = passwd } }
            });
        }

        private static Control Field(Form form, string name)
        {
            // Reads a private instance field by its designer name. A renamed control makes
            // GetField return null, and the call then throws.
            return (Control)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Shows the form, looks up Li's mobile (his card is picked), then a mobile no member has.</summary>
        private static void PickLiThenLookUpNoOne(Form form)
        {
            TestPos.OnShift();
            form.Show();
            // Lets the shown form process its pending messages before the test types into it.
            Application.DoEvents();
            // The first lookup finds Li's card and the second finds no member. Whatever the form
            // still holds from the first lookup when the later action runs is what the three
            // callers check.
            foreach (var mobile in new[] { "13800000001", "13800009999" })
            {
                Field(form, "txtInput").Text = mobile;
                ((Button)Field(form, "buttonX1")).PerformClick();
            }
        }

        // The card-pay resource, read the way Properties.Resources reads it.
        private static string RsaPublicKey => new ResourceManager("POSV.Properties.Resources", typeof(Global).Assembly).GetString("RSAPublicKey");

        [Fact]
        public void CardNumberRulesTellMobileScanCodeRealCardAndFaceNumber()
        {
            // The first argument is the tenant id. An 11-digit number starting with 13 is 手机号,
            // while the same length starting with 12 is 未知.
            Assert.Equal(MemberCardNoType.手机号, CardUtils.JudgeCardWay("880001", "13800000001"));
            Assert.Equal(MemberCardNoType.未知, CardUtils.JudgeCardWay("880001", "12800000001"));
            // A 19-digit code of 70, then the tenant id, then a serial is 电子卡号. With 76 in front
            // instead, it is 未知.
            Assert.Equal(MemberCardNoType.电子卡号, CardUtils.JudgeCardWay("880001", "7000880001000000001"));
            Assert.Equal(MemberCardNoType.未知, CardUtils.JudgeCardWay("880001", "7600880001000000001"));
            // A 16-digit number beginning with the tenant id is 真实卡号. The same number checked
            // under another tenant id is 未知.
            Assert.Equal(MemberCardNoType.真实卡号, CardUtils.JudgeCardWay("880001", Li));
            Assert.Equal(MemberCardNoType.未知, CardUtils.JudgeCardWay("990001", Li));
            // A 10-digit number beginning with 88 counts as 卡面号 under tenant 880001.
            Assert.Equal(MemberCardNoType.卡面号, CardUtils.JudgeCardWay("880001", "8800000001"));
        }

        [Fact]
        public void RechargeAddsTheAmountAndTheSchemesGiftToTheBalance()
        {
            // The first recharge scheme offered for Wang's card type. The gift amount and points
            // asserted below come from that scheme.
            var scheme = CardUtils.CardRechargeSchemeList(new CardRechargeSchemeListRequest { CardTypeId = Query(Wang).CardTypeId }).Item3.List[0];
            // The pay voucher number is stamped to the millisecond, so each run books a new
            // recharge until it is deliberately reused at the end.
            var payVoucherNo = "0001_01" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            var result = CardUtils.CardRecharge(new CardRechargeRequest { CardNo = Wang, Amount = 10000, SchemeNo = scheme.SchemeNo, PayType = "现金", PayVoucherNo = payVoucherNo });

            Assert.True(result.Item1, result.Item2);
            // The response is in cents: 5000 before, plus 10000 paid, plus a 1000 gift, gives
            // 16000 after, with 5000 gift points.
            Assert.Equal(new[] { 5000, 10000, 1000, 16000, 5000 }, new[] { result.Item3.Data.PreAmount, result.Item3.Data.Amount, result.Item3.Data.GiftAmount, result.Item3.Data.AftAmount, result.Item3.Data.GiftPoint });
            // The member query reports the balance in yuan, so 16000 cents shows as 160. The
            // recharge query agrees with it.
            Assert.Equal(160M, Query(Wang).TotalAmount);
            Assert.Equal(160M, CardUtils.CardRechargeQuery(new CardRechargeQueryRequest { PayVoucherNo = payVoucherNo }).Item3.Data.AftAmount);
            // Reusing a PayVoucherNo that was already booked is refused, so one payment cannot be
            // credited twice.
            Assert.False(CardUtils.CardRecharge(new CardRechargeRequest { CardNo = Wang, Amount = 10000, SchemeNo = scheme.SchemeNo, PayVoucherNo = payVoucherNo }).Item1);
        }

        [Fact]
        public void CardPayLowersTheBalanceAndAddsPoints()
        {
            var before = Query(Li);
            var result = Pay(Li, 30, "123456");

            Assert.True(result.Item1, result.Item2);
            // The pay response is in cents and the query in yuan. If before is 100, the response's
            // AftAmount must be (100 − 30) × 100 = 7000.
            Assert.Equal((int)(before.TotalAmount - 30) * 100, result.Item3.CardList[0].AftAmount);
            Assert.Equal(before.TotalAmount - 30, Query(Li).TotalAmount);
            // Points grow by one per yuan in this payment: 30 yuan gives 30 points.
            Assert.Equal(before.TotalPoint + 30, Query(Li).TotalPoint);
            // The password-free path also succeeds, and the two payments together take 30 + 12 =
            // 42 off the balance.
            Assert.True(Pay(Li, 12, null).Item1);
            Assert.Equal(before.TotalAmount - 42, Query(Li).TotalAmount);
        }

        [Fact]
        public void TheBillFormsPreAuthorisedCardPayIsTakenWhenTheBillFinishes()
        {
            TestPos.OnShift();
            var before = Query(Li);
            // Builds the order the way the sale screen does. The rows from BuildGridRow go into
            // Maps, which order.ReceivableAmount then reflects.
            var order = BusinessUtils.Instance.NewOrderObject();
            order.TradeNo = "T" + IdWorkerUtils.Instance.NextId();
            order.Maps = new ObservableCollection<OrderItem>();
            var product = new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", TypeId = "30001", Price = 18 };
            var item = BusinessUtils.Instance.NewOrderItem(order, product);
            item.Quantity = 1;
            foreach (var row in BusinessUtils.Instance.BuildGridRow(order, product, item)) order.Maps.Add(row);
            // The voucher and pre-authorisation are made in advance, as the bill form does before
            // the bill is finished.
            var voucher = CardUtils.CardTradeCreateVoucherNo(new CardTradeCreateVoucherNoRequest { TradeNo = order.TradeNo, TotalAmount = 1800, Subject = "消费" }).Item3.TradeVoucherNo;
            var card = CardUtils.CardTradeCreateCard(new CardTradeCreateCardRequest { TradeVoucherNo = voucher, TradeNo = order.TradeNo, CardNo = Li, Amount = 1800 });
            // The pay item carries the pre-authorisation and voucher numbers plus the
            // DES-encrypted password. PayPendingCards needs these to complete the charge.
            var pay = new PayItem { No = "02", Name = "会员卡", Amount = 18, CardNo = Li, UseConfirmed = true, Passwd = DesUtils.Encrypt("123456"), PrePayNo = card.Item3.PrePayment, TradeVoucherNo = voucher };
            order.Pays.Add(pay);
            // One noodles at 18 means 18 receivable, matching the 1800 cents pre-authorised.
            Assert.Equal(18M, order.ReceivableAmount);

            var result = CardPayForm.PayPendingCards(order);

            Assert.True(result.Item1, result.Item2);
            // After the pay completes, Status is 1, CardAftAmount and the queried balance are both
            // 18 lower, and the order earns 18 points.
            Assert.Equal(new[] { 1M, before.TotalAmount - 18, before.TotalAmount - 18, 18M }, new[] { pay.Status, pay.CardAftAmount, Query(Li).TotalAmount, order.AddPoint });
            // A second PayPendingCards on the same order also succeeds, yet the balance stays 18
            // down, so the completed pay is not charged again.
            Assert.True(CardPayForm.PayPendingCards(order).Item1);
            Assert.Equal(before.TotalAmount - 18, Query(Li).TotalAmount);
        }

        [Fact]
        public void WrongPasswordAndUnknownCardAreRefused()
        {
            // CardValid answers a wrong password with 密码错误 as its message.
            Assert.Equal("密码错误", CardUtils.CardValid(new CardValidRequest { CardNo = Li, Passwd = "000000" }).Item2);
            Assert.True(CardUtils.CardValid(new CardValidRequest { CardNo = Li, Passwd = "123456" }).Item1);
            // The pay path gives the same message once it reaches CardTradePay with a wrong
            // password.
            Assert.Equal("密码错误", Pay(Li, 1, "654321").Item2);
            // An unknown card number makes the member query fail with 会员卡不存在 rather than return an
            // empty list.
            var unknown = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest { Property = "cardNo", Keyword = "8800010000009999" });
            Assert.Equal(new object[] { false, "会员卡不存在" }, new object[] { unknown.Item1, unknown.Item2 });
        }

        [Fact]
        public void APasswordResetAfterAFailedLookupTouchesNoEarlierCard()
        {
            using (var form = new CardPwdResetForm())
            {
                PickLiThenLookUpNoOne(form);
                // The new password goes into both entry fields before the reset is confirmed.
                Field(form, "numericTextBox2").Text = Field(form, "numericTextBox3").Text = "654321";
                ((Button)Field(form, "buttonX2")).PerformClick();
            }
            // Li's old password still validates, so the reset did not land on the card from the
            // first lookup.
            Assert.True(CardUtils.CardValid(new CardValidRequest { CardNo = Li, Passwd = "123456" }).Item1);
        }

        [Fact]
        public void AMemberUpdateAfterAFailedLookupTouchesNoEarlierCard()
        {
            using (var form = new CardUpdateFrom())
            {
                PickLiThenLookUpNoOne(form);
                Field(form, "txtMemberName").Text = "孙八";
                Field(form, "txtMobile").Text = "13900000008";
                ((Button)Field(form, "buttonX2")).PerformClick();
            }
            // The member name on Li's card is unchanged after the update was confirmed.
            Assert.Equal("李四", CardUtils.MemberInfoQuery(new MemberInfoQueryRequest { Property = "cardNo", Keyword = Li }).Item3.Name);
        }

        [Fact]
        public void APointExchangeAfterAFailedLookupTakesNoPointsOffAnEarlierCard()
        {
            // Point snapshot taken before the form runs.
            var before = Query(Li).TotalPoint;
            using (var form = new PointExchangeForm())
            {
                TestPos.OnShift();
                form.Show();
                Application.DoEvents();
                // In this form the lookup button is buttonX3 and buttonX1 confirms the exchange.
                // numericTextBox1 takes the password.
                foreach (var mobile in new[] { "13800000001", "13800009999" })
                {
                    Field(form, "txtInput").Text = mobile;
                    ((Button)Field(form, "buttonX3")).PerformClick();
                }
                Field(form, "numericTextBox1").Text = "123456";
                ((Button)Field(form, "buttonX1")).PerformClick();
            }
            // The points are unchanged, so the exchange did not charge the card from the earlier
            // lookup.
            Assert.Equal(before, Query(Li).TotalPoint);
        }

        [Fact]
        public void OpenedCardIsFoundAndALostCardCannotPayUntilReleased()
        {
            // Resolves a face number to the card's real number, which the open and later calls all
            // use.
            var real = CardUtils.QueryRealCardNo("8800000003");
            Assert.True(real.Item1, real.Item2);
            var open = CardUtils.CardOpen(new CardOpenRequest { CardNo = real.Item3.CardNo, Passwd = "8888", Mobile = "13900000003", Name = "赵六", Sex = "1" });
            Assert.True(open.Item1, open.Item2);
            // The new member is found by mobile, with the opened card as its first card.
            var member = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest { Property = "mobile", Keyword = "13900000003" }).Item3;
            Assert.Equal(new[] { "赵六", real.Item3.CardNo }, new[] { member.Name, member.CardList[0].CardNo });
            // Tops the card up with 5000 cents under scheme CZ01, using a unique voucher, so the
            // later payment has funds.
            Assert.True(CardUtils.CardRecharge(new CardRechargeRequest { CardNo = real.Item3.CardNo, Amount = 5000, SchemeNo = "CZ01", PayVoucherNo = "lost" + IdWorkerUtils.Instance.NextId() }).Item1);

            Assert.True(CardUtils.CardMissConfirm(new CardMissConfirmRequest { CardNo = real.Item3.CardNo, Passwd = DesUtils.Encrypt("8888") }).Item1);
            // While the card is reported lost, payment is refused with a message that contains 挂失.
            Assert.Contains("挂失", Pay(real.Item3.CardNo, 10, "8888").Item2);
            Assert.True(CardUtils.CardMissRelease(new CardMissReleaseRequest { CardNo = real.Item3.CardNo, Passwd = DesUtils.Encrypt("8888") }).Item1);
            Assert.True(Pay(real.Item3.CardNo, 10, "8888").Item1);
            // The 50 yuan topped up, less the 10 paid after release, leaves 40.
            Assert.Equal(40M, Query(real.Item3.CardNo).TotalAmount);
        }

        [Fact]
        public void AReturnedCardIsClosedYetFoundByItsNumber()
        {
            var open = CardUtils.CardOpen(new CardOpenRequest { CardNo = "8800010000000004", Passwd = "1234", Mobile = "13900000004", Name = "钱七", Sex = "0" });
            Assert.True(open.Item1, open.Item2);
            // Closes the account (Type 0), with the DES-encrypted password.
            var destroy = CardUtils.CardAccountDestroy(new CardAccountDestroyRequest { CardNo = open.Item3.CardNo, Passwd = DesUtils.Encrypt("1234"), Type = 0 });
            Assert.True(destroy.Item1, destroy.Item2);
            // The closed card is still returned by its number, now with Status 5.
            Assert.Equal(5, Query(open.Item3.CardNo).Status);
            // Paying from it is refused with 会员卡已注销.
            Assert.Equal("会员卡已注销", Pay(open.Item3.CardNo, 1, "1234").Item2);
        }

        [Fact]
        public void EveryCardSlipHasItsTemplateAndTheRechargeSlipPrintsTheBalance()
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", "cardPrinter");
            foreach (var prefix in new[] { "会员卡开户", "会员卡充值", "礼品卡销售", "会员卡补换", "积分兑换", "会员退卡余额", "会员卡券核销" })
            {
                // Each of the seven slip kinds must have a template at each of the three widths,
                // so 21 files in all.
                foreach (var width in new[] { 58, 76, 80 }) Assert.True(File.Exists(Path.Combine(dir, prefix + "_通用模版_" + width + ".designer")), prefix + width);
            }
            // As CardHelper.PrinterTicket does, with the cents the recharge response carries.
            var args = CardHelper.BuilderRechargeVariable(new CardRechargeRequest { PayType = "现金" }, new CardRechargeResponse { CardNo = Wang, PreAmount = 5000, Amount = 10000, GiftAmount = 1000, AftAmount = 16000 });
            // The printer object's PageWidth picks which width of the recharge template is loaded.
            var printer = CardHelper.GetTicketPrinterObject(true, false);
            // The template is parsed twice: once with the variables, then with the printer and
            // variables to render the printed lines.
            var template = JSON.Deserialize<DesignerSurface>(File.ReadAllText(Path.Combine(dir, "会员卡充值_通用模版_" + printer.PageWidth + ".designer"))).Parse(args);
            var lines = template.Parse(printer, args).Select(x => x.Content.ToString()).ToList();
            Assert.Contains(lines, x => x.Contains(Wang));
            // The 16000 cents of the response must print as 160 at the end of the balance line.
            Assert.Contains(lines, x => x.Contains("充值后余额") && x.TrimEnd().EndsWith("160"));
            // With no gifts in the response there is no gift line, and no @…@ placeholder is left
            // unreplaced.
            Assert.DoesNotContain(lines, x => x.Contains("赠品") || System.Text.RegularExpressions.Regex.IsMatch(x, "@.+@"));
        }

        [Fact]
        public void TheRechargeQuerySlipOfARechargeWithTwoGiftsAndTwoCouponsIsBuilt()
        {
            // As CardRechargeLogForm reprints a recharge, with what the recharge query answers.
            TestPos.OnShift();
            // Unlike the recharge response, the query response is in yuan (50, 100, 10, 160), and
            // it lists gifts and coupons.
            var args = CardHelper.BuilderRechargeQueryVariable(new CardRechargeRequest { PayType = "现金" }, new CardRechargeQueryResponse
            {
                CardNo = Wang, PreAmount = 50, ChargeAmount = 100, GiftAmount = 10, AftAmount = 160,
                Gifts = new List<CardRechargeQuerGift> { new CardRechargeQuerGift { No = "G1", Name = "毛巾", Num = 1 }, new CardRechargeQuerGift { No = "G2", Name = "水杯", Num = 1 } },
                Coupons = new List<CardRechargeQueryCoupon> { new CardRechargeQueryCoupon { Title = "5元券" }, new CardRechargeQueryCoupon { Title = "8元券" } }
            });
            var printer = CardHelper.GetTicketPrinterObject(true, false);
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", "cardPrinter", "会员卡充值_通用模版_" + printer.PageWidth + ".designer");
            var lines = JSON.Deserialize<DesignerSurface>(File.ReadAllText(file)).Parse(args).Parse(printer, args).Select(x => x.Content.ToString()).ToList();
            Assert.Contains(lines, x => x.Contains("充值后余额") && x.TrimEnd().EndsWith("160"));
            // A gift beyond the first also reaches the slip.
            Assert.Contains(lines, x => x.Contains("水杯"));
        }

        [Fact]
        public void AScannedProductCouponAlreadyOnTheOrderAsksToCancelAndIsHandedOnAsInUse()
        {
            TestPos.OnShift();
            const string code = "900000000002";
            // The coupon file in the fixture's data directory gets a one-product gift coupon for
            // the noodles, with a far-off end date.
            var file = Path.Combine(_pos.Data, "coupons.json");
            var coupons = JArray.Parse(File.ReadAllText(file));
            coupons.Add(new JObject
            {
                ["tenantId"] = "880001", ["couponId"] = "64002", ["cardType"] = "GIFT", ["giftType"] = 2, ["title"] = "牛肉面兑换券", ["code"] = code, ["status"] = 1,
                ["beginTimestamp"] = "2024-01-01 00:00:00", ["endTimestamp"] = "2099-12-31 23:59:59", ["limitType"] = 0, ["leastCost"] = 0,
                ["gift"] = "[{\"productId\":\"40001\",\"specId\":\"s40001\",\"productNo\":\"0101\",\"productName\":\"牛肉面\",\"num\":1}]"
            });
            File.WriteAllText(file, coupons.ToString());
            // Restarts the POS, so the coupon just written is loaded.
            _pos.Restart();
            var order = TestPos.Order(Tuple.Create(new ProductExt { Id = "40001", SpecId = "s40001", No = "0101", Name = "牛肉面", TypeId = "30001", Price = 18 }, 1M));
            // Puts the coupon's code on the noodles line as a PlanNo, so the order already shows
            // it as in use.
            order.Items[0].Promotions.Add(new PromotionItem { PlanNo = code });
            string asked = null;
            var handed = -1;
            // The timer answers any DialogForm that opens during the query. It records the prompt
            // and clicks OK, so the invoked handler is not left waiting.
            using (var answer = new Timer { Interval = 100 })
            using (var form = new CouponForm(order))
            {
                answer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.OfType<DialogForm>().ToList())
                    {
                        asked = Field(dialog, "lblContent").Text;
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                // Captures the ErrorType of the coupon the form hands on through CouponClick.
                form.CouponClick += (s, e) => handed = ((ElectronCoupon)e.Data).ErrorType;
                form.Show();
                Field(form, "txtCouponCode").Text = code;
                answer.Start();
                // Calls the form's private query handler directly, as its query button would.
                form.GetType().GetMethod("OnQueryClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            }
            // The form asks whether to cancel that coupon, naming it by its title.
            Assert.Equal("取消核销<牛肉面兑换券>？", asked);
            // The coupon handed on is marked 使用中.
            Assert.Equal((int)MemberCouponStatus.使用中, handed);
        }
    }
}
