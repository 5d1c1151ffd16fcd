/*
 * Holds one kitchen printer's settings: the printer it drives and its print kind. It also keeps
 * the blank rows added above and below, the line count, the print delay, the number of kitchen and
 * made-order copies, and a page-cut switch. Opt-in serialization reads and writes only the
 * properties marked with JsonProperty, under short keys such as "kid" and "cut". Equality hands
 * the nested printer to PrinterItem.Equals and compares the remaining values one by one.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Bean
{
    /// <summary>
    /// 打印机属性集
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class KitchenPrinterItem : IEquatable<KitchenPrinterItem>
    {
        #region Property Define

        /// <summary>
        /// 出品机Id
        /// </summary>
        [JsonProperty(PropertyName = "kid")]
        public string KitId { get; set; }

        /// <summary>
        /// 打印种类
        /// </summary>
        [JsonProperty(PropertyName = "ktype")]
        public int KitType { get; set; }

        [JsonProperty(PropertyName = "printer")]
        public PrinterItem PrinterItem { get; set; } //打印控制对象

        /// <summary>
        /// Row Empty Count in Header
        /// </summary>
        [JsonProperty(PropertyName = "header")]
        public int HeaderEmpty { get; set; }

        /// <summary>
        /// Row Empty Count in Footer
        /// </summary>
        [JsonProperty(PropertyName = "footer")]
        public int FooterEmpty { get; set; }

        [JsonProperty(PropertyName = "length")]
        public int Length { get; set; } //打印行数

        /// <summary>
        /// Delay, KitchenCount and MadeCount start at 1. A new item, or JSON that lacks these keys,
        /// therefore prints one copy after a delay of 1 instead of falling back to zero.
        /// </summary>
        [JsonProperty(PropertyName = "delay")]
        public int Delay { get; set; } = 1; //延迟打印时间

        [JsonProperty(PropertyName = "kit")]
        public int KitchenCount { get; set; } = 1; //厨打份数

        [JsonProperty(PropertyName = "made")]
        public int MadeCount { get; set; } = 1; //划单份数

        [JsonProperty(PropertyName = "cut")]
        public int CutPager { get; set; } //打印机切页 0 = 关闭 1 = 开启

        #endregion

        public bool Equals(KitchenPrinterItem other)
        {
            if (other == null)
            {
                return false;
            }
            // The printer part is compared through PrinterItem.Equals, which looks only at Id,
            // Name, Port and the Data dictionary. Two kitchen printers whose printers differ only
            // in command strings still count as equal.
            if (this.KitId == other.KitId
                && this.PrinterItem.Equals(other.PrinterItem)
                && this.HeaderEmpty == other.HeaderEmpty
                && this.FooterEmpty == other.FooterEmpty
                && this.Length == other.Length
                && this.Delay == other.Delay
                && this.KitchenCount == other.KitchenCount
                && this.MadeCount == other.MadeCount
                && this.CutPager == other.CutPager
                )
            {
                return true;
            }
            return false;
        }
    }
}
