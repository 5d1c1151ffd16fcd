using POSV.Bean;
using POSV.Utils;
using System.Collections.Generic;

namespace POSV
{
    /// <summary>
    /// 各参数组(pos_config.group)的默认值,参数界面把缺少的键按这里补齐
    /// </summary>
    public class ConfigConstant
    {
        /// <summary>cashier组</summary>
        public static Dictionary<string, string> CashierGroupDefaultValue()
        {
            var d = new Dictionary<string, string>();
            d.Add("CashierAdditional", "方括号");
            d.Add("CashierCardNoPrefix", "");
            d.Add("CashierMantissa", "0");
            d.Add("CashierPriceDigit", "2");
            d.Add("CashierQuantityDigit", "2");
            d.Add("CashierSubTotalDigit", "2");
            d.Add("CashierProductOrder", "不排序");
            // 交班打印:未设置时交班单照打这些部分(ShiftHelper的缺省值)
            d.Add("ShiftPrintSalePayType", "1");
            d.Add("ShiftPrintCardPayType", "1");
            d.Add("ShiftPrintSaleCardPayType", "1");
            d.Add("ShiftPrintSaleMode", "1");
            d.Add("ShiftPrintHJ", "1");
            d.Add("ShiftPrintCJ", "1");
            d.Add("ShiftPrintTD", "1");
            d.Add("ShiftPrintKW", "1");
            d.Add("ShiftPrintFYY", "1");
            return d;
        }

        /// <summary>peripheral组</summary>
        public static Dictionary<string, string> PeripheralGroupDefaultValue()
        {
            var d = new Dictionary<string, string>();
            d.Add("PeripheralCashierTicket", JsonUtils.Serialize(Global.Instance.GetDefaultPrinterItem()));
            d.Add("PeripheralLabelPrinter", JsonUtils.Serialize(Global.Instance.GetDefaultLabelPrinterItem()));
            d.Add("PeripheralKitchenTicket", "{}");
            d.Add("LabelDateFormat", "yyyy-MM-dd HH:mm:ss");
            d.Add("LabelDigit", "2");
            d.Add("LabelPrintDelay", "0");
            return d;
        }

        /// <summary>device组</summary>
        public static Dictionary<string, string> DeviceGroupDefaultValue()
        {
            var d = new Dictionary<string, string>();
            d.Add("ServiceCenterEnable", "0");
            d.Add("ServiceCenterIP", "");
            d.Add("ServiceCenterPort", "0");
            d.Add("guestShow_enable", "0");
            d.Add("guestShow_parameter", JsonUtils.Serialize(Global.Instance.GetDefaultGuestShowItem()));
            d.Add("telephone_parameter", JsonUtils.Serialize(new TelephoneCatParameter() { Parameter = new List<CatParameter>() { new CatParameter() { Name = "电话1" }, new CatParameter() { Name = "电话2" } } }));
            return d;
        }

        /// <summary>steelyard组</summary>
        public static Dictionary<string, string> SteelyardGroupDefaultValue()
        {
            var d = new Dictionary<string, string>();
            d.Add("SteelyardDeviceParameter", JsonUtils.Serialize(new SteelyardParam()));
            return d;
        }

        /// <summary>payment组</summary>
        public static Dictionary<string, string> PaymentGroupDefaultValue()
        {
            var d = new Dictionary<string, string>();
            d.Add("payment_channel", "0");
            return d;
        }

        /// <summary>layout组</summary>
        public static Dictionary<string, string> LayoutGroupDefaultValue()
        {
            var d = new Dictionary<string, string>();
            d.Add("layout_theme", ThemeEnum.快餐.ToString());
            return d;
        }
    }
}
