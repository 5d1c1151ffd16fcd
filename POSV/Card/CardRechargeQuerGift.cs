/*
 * One gift item returned by a card recharge query, read from JSON under the lowercase keys on each
 * property. It names the tenant and card, describes the goods by code, name, spec, unit and
 * barcode, and holds a decimal quantity, so fractional amounts are kept.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Serialization is opt-in, and every property here carries JsonProperty, so all of them
    /// round-trip. A property added without that attribute would be left out of the JSON without
    /// any error.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeQuerGift
    {

        /// <summary>
        /// 租户ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 要货方商品编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 商品规格
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "spec")]
        public string Spec { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "unit")]
        public string Unit { get; set; }

        /// <summary>
        /// 条码中包含的物料编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "barcode")]
        public string Barcode { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "num")]
        public decimal Num { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}
