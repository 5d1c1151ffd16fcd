/*
 * Builds the placeholder data for member-card receipts and prints those receipts on the configured
 * cashier ticket printer. Each Builder method fills a dictionary whose keys are @-delimited
 * placeholders with store, cashier and POS values from Global.Instance and with fields from the
 * operation's request or response. It serializes the dictionary to JSON and returns it as a
 * one-element VariableValue list. PrinterTicket takes such a list and a template prefix, builds a
 * printer description through GetTicketPrinterObject, and loads the designer template that matches
 * the prefix and the printer's page width. It renders the template and hands each copy to a
 * background task for printing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using POSV.Bean;
using POSV.Card;
using POSV.Printer;
using POSV.Utils;

namespace POSV.Helper
{
    /// <summary>
    /// Stateless helper whose members are all static; every call reads the global configuration and
    /// session objects afresh.
    /// </summary>
    public class CardHelper
    {
        /// <summary>
        /// Copies the configured cashier ticket printer settings onto a new PrinterObject and adds
        /// the cut and cashbox flags passed in, so callers get a ready-to-print description without
        /// reading configuration themselves.
        /// </summary>
        public static PrinterObject GetTicketPrinterObject(bool cutPager, bool openCashbox)
        {
            var printerObject = new PrinterObject();
            // The setting holds a JSON-serialized PrinterItem, read again on every call, so
            // configuration changes take effect on the next print.
            var cashierTicketJson = Global.Instance.GlobalConfigStringValue("PeripheralCashierTicket");

            // When nothing is configured, the built-in default receipt printer is used.
            if (string.IsNullOrEmpty(cashierTicketJson))
            {
                cashierTicketJson = ConfigConstant.PeripheralGroupDefaultValue()["PeripheralCashierTicket"];
            }
            // The deserialized item supplies every field copied below; the enum and Data lookups
            // that follow depend on it holding the expected names and keys.
            var ticketPrinterItem = JsonUtils.Deserialize<PrinterItem>(cashierTicketJson);
            printerObject.Id = ticketPrinterItem.Id;
            printerObject.Name = ticketPrinterItem.Name;
            // Enum.Parse throws when the stored port string is not a PortType member name; when
            // this runs under PrinterTicket, its catch turns that into a failed result.
            printerObject.PortType = (PortType)Enum.Parse(typeof(PortType), ticketPrinterItem.Port);
            printerObject.DynamicLibrary = (DynamicLibrary)Enum.Parse(typeof(DynamicLibrary), ticketPrinterItem.DynamicLibrary);
            printerObject.PageWidth = ticketPrinterItem.PageWidth;
            printerObject.CutPager = cutPager;
            printerObject.OpenCashbox = openCashbox;
            // Only these seven connection entries are carried over from the item's Data to the
            // printer object's Data.
            printerObject.Data["port"] = ticketPrinterItem.Data["port"];
            printerObject.Data["baud"] = ticketPrinterItem.Data["baud"];
            printerObject.Data["lpt"] = ticketPrinterItem.Data["lpt"];
            // The value stored in the item under "driver" is placed on the printer object under
            // the key "drive", so code reading the printer object must use that key.
            printerObject.Data["drive"] = ticketPrinterItem.Data["driver"];
            printerObject.Data["ip"] = ticketPrinterItem.Data["ip"];
            printerObject.Data["pid"] = ticketPrinterItem.Data["pid"];
            printerObject.Data["vid"] = ticketPrinterItem.Data["vid"];
            // The ESC/POS command strings are passed through unchanged, so each printer's own
            // control sequences come from configuration rather than from this code.
            printerObject.EscPosCommand.InitCommand = ticketPrinterItem.InitCommand;
            printerObject.EscPosCommand.NormalCommand = ticketPrinterItem.NormalCommand;
            printerObject.EscPosCommand.DoubleHeightCommand = ticketPrinterItem.DoubleHeightCommand;
            printerObject.EscPosCommand.DoubleWidthCommand = ticketPrinterItem.DoubleWidthCommand;
            printerObject.EscPosCommand.DoubleWidthHeightCommand = ticketPrinterItem.DoubleWidthHeightCommand;
            printerObject.EscPosCommand.CutPageCommand = ticketPrinterItem.CutPageCommand;
            printerObject.EscPosCommand.CashboxCommand = ticketPrinterItem.CashboxCommand;
            printerObject.EscPosCommand.AlignCenterCommand = ticketPrinterItem.AlignCenterCommand;
            printerObject.EscPosCommand.AlignLeftCommand = ticketPrinterItem.AlignLeftCommand;
            printerObject.EscPosCommand.AlignRightCommand = ticketPrinterItem.AlignRightCommand;
            printerObject.EscPosCommand.FeedBackCommand = ticketPrinterItem.FeedBackCommand;
            // Number of rows to feed after printing; it falls back to 0 when the setting is
            // absent.
            var paperFeedBackRow = Global.Instance.GlobalConfigIntValue("CashierPaperFeedBackRow", 0);
            printerObject.FeedBackRow = paperFeedBackRow;
            return printerObject;
        }

        #region 送礼

        /// <summary>
        /// Builds the gift-card sale or refund receipt data; the store code comes from Authc and
        /// the cashier from BusinessPlanLog, while response supplies card and scheme data and
        /// request supplies payment type and sale amount.
        /// </summary>
        public static List<VariableValue> BuilderGiftCardVariable(SaleGiftCardRecordRequest request, SaleGiftCardRecordResponse response, bool isRPrint, bool isBack)
        {
            var outVariables = new List<VariableValue>();
            // Every builder uses this same key and the Simple data type, so templates look up one
            // data source whose value is the serialized placeholder dictionary.
            var varX = new VariableValue { Key = "默认数据源", DataType = DataType.Simple };
            var specialVariables = new Dictionary<string, string>();
            // Dictionary.Add throws on a duplicate key, so each placeholder may be added only once
            // in this method.
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Authc.StoreNo);
            specialVariables.Add("@收银员编码@", Global.Instance.BusinessPlanLog.WorkerNo);
            specialVariables.Add("@收银员名称@", Global.Instance.BusinessPlanLog.WorkerName);
            specialVariables.Add("@POS编码@", Global.Instance.BusinessPlanLog.PosNo);

            // A bool formatted with string.Format prints as "True" or "False" with a capital
            // letter, unlike the lowercase literal the coupon builder uses for the same
            // placeholder.
            specialVariables.Add("@重打标识@", string.Format("{0}", isRPrint));
            specialVariables.Add("@流水号@", response.TicketNo);
            // isBack selects the refund label; otherwise the receipt is labelled as a sale.
            specialVariables.Add("@类型@", isBack ? "退单" : "销售单");
            specialVariables.Add("@卡号@", response.CardNo);
            specialVariables.Add("@礼品卡方案@", response.SchemeName);
            // Numeric response and request values are turned into text through
            // StringUtils.GetString before they are stored.
            specialVariables.Add("@建议零售价@", StringUtils.GetString(response.RetailPrice));
            specialVariables.Add("@卡面额@", StringUtils.GetString(response.RealAmount));
            specialVariables.Add("@支付方式@", request.PayType);
            specialVariables.Add("@销售金额@", StringUtils.GetString(request.SaleAmount));
            // Print time is the local clock when the data is built, formatted with a 24-hour clock
            // and zero-padded fields.
            specialVariables.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);
            return outVariables;
        }

        #endregion

        #region 开卡

        /// <summary>
        /// 开卡小票信息
        /// </summary>
        /// <param name="response"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderCardOpenCardVariable(MemberInfoQueryResponse response, string cardNo)
        {
            // Store code comes from Worker.StoreInfo and the cashier from Worker itself, not from
            // Authc or BusinessPlanLog as in the gift-card builder.
            var outVariables = new List<VariableValue>();
            var varX = new VariableValue { Key = "默认数据源", DataType = DataType.Simple };
            var specialVariables = new Dictionary<string, string>();
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Worker.StoreInfo.No);
            specialVariables.Add("@收银员编码@", Global.Instance.Worker.No);
            specialVariables.Add("@收银员名称@", Global.Instance.Worker.Name);
            specialVariables.Add("@POS编码@", Global.Instance.BusinessPlanLog.PosNo);

            // The card number comes from the caller, while phone, name and description come from
            // the member query response.
            specialVariables.Add("@卡号@", cardNo);
            specialVariables.Add("@手机号@", response.Mobile);
            specialVariables.Add("@会员姓名@", response.Name);
            specialVariables.Add("@备注说明@", response.Description);
            specialVariables.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);

            return outVariables;
        }
        #endregion

        #region 核销优惠券

        /// <summary>
        /// 核销优惠券信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderCouponConsumeVariable(string code,  string title)
        {
            // Coupon data has no request or response object; only the coupon code and title passed
            // in are added to the common store and cashier fields.
            var outVariables = new List<VariableValue>();
            var varX = new VariableValue { Key = "默认数据源", DataType = DataType.Simple };
            var specialVariables = new Dictionary<string, string>();
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Worker.StoreInfo.No);
            specialVariables.Add("@收银员编码@", Global.Instance.Worker.No);
            specialVariables.Add("@收银员名称@", Global.Instance.Worker.Name);
            // This builder uses the lowercase key "@pos编码@" and takes the POS number from Authc,
            // so a coupon template must use this exact spelling to show it.
            specialVariables.Add("@pos编码@", Global.Instance.Authc.PosNo);


            specialVariables.Add("@券号@", code);
            specialVariables.Add("@券标题@", title);
            // The reprint flag is fixed to lowercase "false", so this receipt always prints as an
            // original.
            specialVariables.Add("@重打标识@", "false");
            // The time is stored under a consume-time key, not the print-time key the other
            // builders use.
            specialVariables.Add("@核销时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);
            return outVariables;
        }
        #endregion

        #region 卡转换

        /// <summary>
        /// 卡转换小票信息
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderCardExchangeVariable(CardExchangeResponse response)
        {
            // Card exchange receipt data holds only the common fields, the old and new card
            // numbers from the response, and the print time.
            var outVariables = new List<VariableValue>();
            var varX = new VariableValue { Key = "默认数据源", DataType = DataType.Simple };
            var specialVariables = new Dictionary<string, string>();
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Worker.StoreInfo.No);
            specialVariables.Add("@收银员编码@", Global.Instance.Worker.No);
            specialVariables.Add("@收银员名称@", Global.Instance.Worker.Name);
            specialVariables.Add("@POS编码@", Global.Instance.BusinessPlanLog.PosNo);

            specialVariables.Add("@老卡号@", response.OldCardNo);
            specialVariables.Add("@新卡号@", response.NewCardNo);
            specialVariables.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);
            return outVariables;
        }

        #endregion

        #region 积分兑换

        /// <summary>
        /// 积分兑换小票信息
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderPointExchangeVariable(PointExchangeDoResponse response)
        {
            // Point exchange receipt data: values before, during and after the exchange are taken
            // from the response for both points and amounts, each converted with
            // StringUtils.GetString.
            var outVariables = new List<VariableValue>();
            var varX = new VariableValue { Key = "默认数据源", DataType = DataType.Simple };
            var specialVariables = new Dictionary<string, string>();
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Worker.StoreInfo.No);
            specialVariables.Add("@收银员编码@", Global.Instance.BusinessPlanLog.WorkerNo);
            specialVariables.Add("@收银员名称@", Global.Instance.BusinessPlanLog.WorkerName);
            specialVariables.Add("@POS编码@", Global.Instance.BusinessPlanLog.PosNo);

            specialVariables.Add("@会员卡号@", response.CardNo);
            specialVariables.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The exchange type from the response is converted to text as it is, with no mapping
            // to a label.
            specialVariables.Add("@兑换类型@", StringUtils.GetString(response.Type));
            specialVariables.Add("@兑换前积分@", StringUtils.GetString(response.PrePoint));
            specialVariables.Add("@兑换积分@", StringUtils.GetString(response.PointValue));
            specialVariables.Add("@兑换后积分@", StringUtils.GetString(response.AftPoint));
            specialVariables.Add("@兑换前金额@", StringUtils.GetString(response.PreTotalAmount));
            specialVariables.Add("@兑换金额@", StringUtils.GetString(response.Amount));
            specialVariables.Add("@兑换后金额@", StringUtils.GetString(response.AftTotalAmount));
            specialVariables.Add("@兑换说明@", StringUtils.GetString(response.Description));
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);
            return outVariables;
        }

        #endregion

        #region 账户销户

        /// <summary>
        /// 账户销户小票信息
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderAccountDestroyVariable(CardAccountDestroyResponse response)
        {
            // Account closing receipt data: the response balances, the debit and the refunded
            // money are each converted to text without scaling.
            var outVariables = new List<VariableValue>();
            var varX = new VariableValue { Key = "默认数据源", DataType = DataType.Simple };
            var specialVariables = new Dictionary<string, string>();
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Worker.StoreInfo.No);
            specialVariables.Add("@收银员编码@", Global.Instance.BusinessPlanLog.WorkerNo);
            specialVariables.Add("@收银员名称@", Global.Instance.BusinessPlanLog.WorkerName);
            specialVariables.Add("@POS编码@", Global.Instance.BusinessPlanLog.PosNo);

            specialVariables.Add("@会员卡号@", response.CardNo);
            specialVariables.Add("@全局余额@", StringUtils.GetString(response.GlobalAmount));
            specialVariables.Add("@赠送余额@", StringUtils.GetString(response.GiftAmount));
            specialVariables.Add("@扣款金额@", StringUtils.GetString(response.DebitMoney));
            specialVariables.Add("@实退金额@", StringUtils.GetString(response.RefundMoney));
            specialVariables.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);
            return outVariables;
        }

        #endregion

        #region 充值

        /// <summary>
        /// 充值小票信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderRechargeQueryVariable(CardRechargeRequest request, CardRechargeQueryResponse response)
        {
            // Builds recharge receipt data from a recharge query response; its amounts and points
            // are used as returned, whereas BuilderRechargeVariable divides its values by 100.
            var outVariables = new List<VariableValue>();
            var varX = new VariableValue { Key = "默认数据源", DataType = DataType.Simple };
            var specialVariables = new Dictionary<string, string>();
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Authc.StoreNo);
            specialVariables.Add("@收银员编码@", Global.Instance.BusinessPlanLog.WorkerNo);
            specialVariables.Add("@收银员名称@", Global.Instance.BusinessPlanLog.WorkerName);
            specialVariables.Add("@POS编码@", Global.Instance.BusinessPlanLog.PosNo);

            specialVariables.Add("@充值单号@", response.RechargeNo);
            // The serial-number placeholder is filled from the response's payment voucher number
            // here.
            specialVariables.Add("@流水号@", response.PayVoucherNo);
            specialVariables.Add("@会员卡号@", response.CardNo);
            specialVariables.Add("@手机号码@", request.MemberPhone);
            specialVariables.Add("@打印时间@", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            specialVariables.Add("@会员姓名@", request.MemberName);
            specialVariables.Add("@会员类型@", request.MemberType);
            specialVariables.Add("@卡类型@", request.CardType);
            specialVariables.Add("@备注@", request.Memo);
            specialVariables.Add("@支付方式@", request.PayType);
            specialVariables.Add("@充值前余额@", StringUtils.GetString(response.PreAmount));
            specialVariables.Add("@充值金额@", StringUtils.GetString(response.ChargeAmount));
            specialVariables.Add("@赠送金额@", StringUtils.GetString(response.GiftAmount));
            specialVariables.Add("@充值后余额@", StringUtils.GetString(response.AftAmount));
            specialVariables.Add("@充值前积分@", StringUtils.GetString(response.PrePoint));
            specialVariables.Add("@赠送积分@", StringUtils.GetString(response.GiftPoint));
            specialVariables.Add("@充值后积分@", StringUtils.GetString(response.AftPoint));
            // A non-null but empty Gifts list runs no iterations and takes neither branch, so
            // "@是否赠品@" is then missing from the dictionary.
            if (response.Gifts != null)
            {
                // Each variable key can hold only one value. A later gift in the list overwrites
                // the values written for an earlier one.
                foreach (var gift in response.Gifts)
                {
                    // The indexer is used instead of Add because Add would throw on the second
                    // item when a key already exists.
                    specialVariables["@是否赠品@"] = "true";
                    specialVariables["@赠品编码@"] = gift.No == null ? "" : gift.No;
                    specialVariables["@赠品名称@"] = gift.Name == null ? "" : gift.Name;
                    specialVariables["@赠品单位@"] = gift.Unit == null ? "" : gift.Unit;
                    specialVariables["@赠品规格@"] = gift.Spec == null ? "" : gift.Spec;
                    // Quantity is formatted with the default format of its type, so it keeps
                    // whatever decimal places that type prints.
                    specialVariables["@赠品数量@"] = string.Format("{0}", gift.Num);
                }
            }
            else
            {
                specialVariables.Add("@是否赠品@", "false");
            }
            // As with gifts, an empty Coupons list leaves "@是否优惠券@" unset.
            if (response.Coupons != null)
            {
                // The same one-value-per-key rule applies to coupons: a later coupon overwrites
                // the values written for an earlier one.
                foreach (var coupon in response.Coupons)
                {
                    specialVariables["@是否优惠券@"] = "true";
                    // The literal is placed on the left so a null CouponType does not throw; any
                    // value other than exactly "DISCOUNT", null included, gets the voucher label.
                    specialVariables["@优惠券类型@"] =  "DISCOUNT".Equals(coupon.CouponType)?"折扣券":"代金券";
                    specialVariables["@优惠券标题@"] = coupon.Title == null ? "" : coupon.Title;
                    specialVariables["@优惠券数量@"] = string.Format("{0}", coupon.Num);
                    specialVariables["@优惠券描述@"] = coupon.CouponDesc == null ? "" : coupon.CouponDesc;
                }
            }
            else
            {
                specialVariables.Add("@是否优惠券@", "false");
            }
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);

            return outVariables;
        }

        /// <summary>
        /// 充值小票信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public static List<VariableValue> BuilderRechargeVariable(CardRechargeRequest request, CardRechargeResponse response)
        {
            // Builds recharge receipt data from a recharge response that carries at most one gift
            // and one coupon detail, so Add is used and each placeholder is written once.
            var outVariables = new List<VariableValue>();
            var varX = new VariableValue {Key = "默认数据源", DataType = DataType.Simple};
            var specialVariables = new Dictionary<string, string>();
            specialVariables.Add("@门店名称@", Global.Instance.Worker.StoreInfo.PrintName);
            specialVariables.Add("@门店编码@", Global.Instance.Authc.StoreNo);
            specialVariables.Add("@收银员编码@", Global.Instance.BusinessPlanLog.WorkerNo);
            specialVariables.Add("@收银员名称@", Global.Instance.BusinessPlanLog.WorkerName);
            specialVariables.Add("@POS编码@", Global.Instance.BusinessPlanLog.PosNo);

            specialVariables.Add("@充值单号@", response.RechargeNo);
            // The serial-number placeholder is filled from SerialNo here, not from a voucher
            // number as in the query variant.
            specialVariables.Add("@流水号@", response.SerialNo); 
            specialVariables.Add("@会员卡号@", response.CardNo);
            specialVariables.Add("@手机号码@", request.MemberPhone);
            // The print-time placeholder holds the response's trade time, so a reprint shows the
            // original transaction time rather than the current clock.
            specialVariables.Add("@打印时间@", response.TradeTime);
            specialVariables.Add("@会员姓名@", request.MemberName);
            specialVariables.Add("@会员类型@", request.MemberType);
            specialVariables.Add("@卡类型@", request.CardType);
            specialVariables.Add("@备注@", request.Memo);
            specialVariables.Add("@支付方式@", request.PayType);
            // Amounts arrive scaled by 100 and the M suffix divides in decimal, so a PreAmount of
            // 12345 becomes 123.45 instead of a truncated integer result.
            specialVariables.Add("@充值前余额@", StringUtils.GetString(response.PreAmount/100M));
            specialVariables.Add("@充值金额@", StringUtils.GetString(response.Amount/100M));
            specialVariables.Add("@赠送金额@", StringUtils.GetString(response.GiftAmount/100M));
            specialVariables.Add("@充值后余额@", StringUtils.GetString(response.AftAmount/100M));
            // Points are scaled down by 100 as well, so a PrePoint of 500 prints as 5.
            specialVariables.Add("@充值前积分@", StringUtils.GetString(response.PrePoint/100M));
            specialVariables.Add("@赠送积分@", StringUtils.GetString(response.GiftPoint/100M));
            specialVariables.Add("@充值后积分@", StringUtils.GetString(response.AftPoint/100M));
            // When GiftDetail is null, only the false flag is set, and the gift placeholders are
            // left out of the dictionary.
            if (response.GiftDetail != null)
            {
                specialVariables.Add("@是否赠品@", "true");
                specialVariables.Add("@赠品编码@", response.GiftDetail.No == null ? "" : response.GiftDetail.No);
                specialVariables.Add("@赠品名称@", response.GiftDetail.Name == null ? "" : response.GiftDetail.Name);
                specialVariables.Add("@赠品单位@", response.GiftDetail.Unit == null ? "" : response.GiftDetail.Unit);
                specialVariables.Add("@赠品规格@", response.GiftDetail.Spec == null ? "" : response.GiftDetail.Spec);
                specialVariables.Add("@赠品数量@", string.Format("{0}", response.GiftDetail.Num));
            }
            else
            {
                specialVariables.Add("@是否赠品@", "false");
            }
            // When CouponDetail is null, only the false flag is set, and the coupon placeholders
            // are left out.
            if (response.CouponDetail != null)
            {
                specialVariables.Add("@是否优惠券@", "true");
                // The coupon type label follows the same null-safe rule: only exactly "DISCOUNT"
                // gets the discount label.
                specialVariables.Add("@优惠券类型@", "DISCOUNT".Equals(response.CouponDetail.CouponType) ? "折扣券" : "代金券");
                specialVariables.Add("@优惠券标题@", response.CouponDetail.Title == null ? "" : response.CouponDetail.Title);
                specialVariables.Add("@优惠券数量@", string.Format("{0}", response.CouponDetail.Num));
                specialVariables.Add("@优惠券描述@", response.CouponDetail.CouponDesc == null ? "" : response.CouponDetail.CouponDesc);
            }
            else
            {
                specialVariables.Add("@是否优惠券@", "false");
            }
            varX.Value = JsonUtils.Serialize(specialVariables);
            outVariables.Add(varX);

            return outVariables;
        }

        #endregion

        /// <summary>
        /// 打印小票
        /// </summary>
        /// <param name="prefix">模板文件前缀</param>
        /// <param name="args">参数</param>
        /// <param name="cutPager">裁纸</param>
        /// <param name="openCashbox">钱箱</param>
        /// <param name="ticketCount">打印张数</param>
        /// <param name="delaySecond">每张延迟打印时间</param>
        /// <returns></returns>
        public static Tuple<bool, String> PrinterTicket(string prefix, List<VariableValue> args, bool cutPager, bool openCashbox, int ticketCount, int delaySecond)
        {
            Tuple<bool, String> result = null;
            try
            {
                // Copies are numbered from 1, so the first-copy check below compares against 1.
                for (int i = 1; i <= ticketCount; i++)
                {
                    // The cashbox opens only with the first copy: with ticketCount 3 and
                    // openCashbox true, copy 1 gets true and copies 2 and 3 get false.
                    if (openCashbox && i != 1)
                    {
                        openCashbox = false;
                    }
                    // The printer object is rebuilt for each copy, which also re-reads the printer
                    // configuration each time.
                    var pobject = CardHelper.GetTicketPrinterObject(cutPager,openCashbox);
                    var basedir = AppDomain.CurrentDomain.BaseDirectory;
                    //设计文件模版
                    var file = Path.Combine(basedir, string.Format("template\\cardPrinter\\{0}_{1}.designer", prefix, pobject.PageWidth));
                    if (File.Exists(file))
                    {
                    
                        var json = File.ReadAllText(file);
                        // The designer surface is first parsed with the variables and then
                        // rendered against the printer object to produce the printable content.
                        var template = JSON.Deserialize<DesignerSurface>(json).Parse(args);
                        var pcontent = template.Parse(pobject, args, 0, 0);
                        // Printing runs on a background task, so the success result below means
                        // the copy was handed off, not that it printed; an exception inside the
                        // task does not reach the catch below.
                        System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            PrinterUtils.PrintContent(pobject, pcontent);
                        });
                        result = new Tuple<bool, String>(true, "打印成功");
                    }
                    else
                    {
                        // A missing template returns at once, so later copies are not attempted,
                        // while copies already handed off keep printing.
                        result = new Tuple<bool, String>(false, "打印模版没有配置");
                        return result;
                    }

                    // The delay follows every copy, including the last, and blocks the calling
                    // thread: 3 copies with a 2-second delay block for 6 seconds.
                    if (delaySecond > 0)
                    {
                        System.Threading.Thread.Sleep(delaySecond * 1000);
                    }

                }
              
            }
            catch (Exception)
            {
                // Any exception in configuration parsing, file reading or template parsing becomes
                // this generic failure, and the exception details are discarded.
                result = new Tuple<bool, string>(false, "打印异常了");
            }
            return result;
        }

    }
}
