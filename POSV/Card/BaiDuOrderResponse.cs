/*
 * Models the nested JSON that the single-order, handle and list calls return. Each of the three
 * reply types wraps the same OrderBody, whose OrderData groups order info, customer, shop, product
 * lines and discounts. Keys use capitalized or underscore names taken as given, so renaming a C#
 * property is harmless, but changing a PropertyName changes which JSON key is read. Fee and price
 * fields are ints, while a few product members also have decimal or string counterparts under
 * separate keys.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// Reaching any order value means walking OrderBody, then OrderData, then its parts; any of
    /// these stays null when the reply omits that key, so code that chains through them needs null
    /// checks.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderResponse
    {
        [JsonProperty(PropertyName = "OrderBody")]
        public BaiDuOrderBody OrderBody { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderHandleResponse
    {
        [JsonProperty(PropertyName = "OrderBody")]
        public BaiDuOrderBody OrderBody { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderListResponse
    {
        [JsonProperty(PropertyName = "OrderBody")]
        public BaiDuOrderBody OrderBody { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderBody
    {
        [JsonProperty(PropertyName = "OrderData")]
        public BaiDuOrderData OrderData { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderData
    {
        [JsonProperty(PropertyName = "OrderInfo")]
        public BaiDuOrderInfo OrderInfo { get; set; }

        [JsonProperty(PropertyName = "OrderUser")]
        public BaiDuOrderUser OrderUser { get; set; }

        [JsonProperty(PropertyName = "Shop")]
        public BaiDuOrderShop Shop { get; set; }

        /// <summary>
        /// Products is a list of lists, so the JSON must be an array of arrays of product objects;
        /// a flat array of products does not fit this shape and fails to deserialize.
        /// </summary>
        [JsonProperty(PropertyName = "Products")]
        public List<List<BaiduOrderProduct>> Products { get; set; }

        [JsonProperty(PropertyName = "OrderDiscounts")]
        public List<BaiDuOrderDiscount> OrderDiscounts { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderInfo
    {
        [JsonProperty(PropertyName = "Order_id")]
        public string Order_id { get; set; }

        [JsonProperty(PropertyName = "Order_index")]
        public string Order_index { get; set; }

        [JsonProperty(PropertyName = "Create_time")]
        public string Create_time { get; set; }

        [JsonProperty(PropertyName = "Status")]
        public int Status { get; set; }

        /// <summary>
        /// Total_fee, Send_fee, Discount_fee and Package_fee are ints, and no unit conversion is
        /// applied here; whatever integer the reply holds is stored as is.
        /// </summary>
        [JsonProperty(PropertyName = "Total_fee")]
        public int Total_fee { get; set; }

        [JsonProperty(PropertyName = "Send_fee")]
        public int Send_fee { get; set; }

        [JsonProperty(PropertyName = "Discount_fee")]
        public int Discount_fee { get; set; }

        [JsonProperty(PropertyName = "Package_fee")]
        public int Package_fee { get; set; }

        [JsonProperty(PropertyName = "Pay_type")]
        public int Pay_type { get; set; }

        [JsonProperty(PropertyName = "Remark")]
        public string Remark { get; set; }

        [JsonProperty(PropertyName = "Send_time")]
        public string Send_time { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderUser
    {
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        [JsonProperty(PropertyName = "Address")]
        public string Address { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderShop
    {
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderDiscount
    {
        /// <summary>
        /// The C# property keeps the lowercase name desc to match its key, unlike the capitalized
        /// keys around it.
        /// </summary>
        [JsonProperty(PropertyName = "desc")]
        public string desc { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiduOrderProduct
    {
        [JsonProperty(PropertyName = "Product_name")]
        public string Product_name { get; set; }

        [JsonProperty(PropertyName = "Product_id")]
        public string Product_id { get; set; }

        [JsonProperty(PropertyName = "Baidu_product_id")]
        public string Baidu_product_id { get; set; }

        [JsonProperty(PropertyName = "Baidu_sku_id")]
        public string Baidu_sku_id { get; set; }

        /// <summary>
        /// Product_amount, Product_price, Product_fee and the three Package_ members are ints read
        /// from the underscore keys.
        /// </summary>
        [JsonProperty(PropertyName = "Product_amount")]
        public int Product_amount { get; set; }

        [JsonProperty(PropertyName = "Product_price")]
        public int Product_price { get; set; }

        [JsonProperty(PropertyName = "Product_fee")]
        public int Product_fee { get; set; }

        [JsonProperty(PropertyName = "Product_attr")]
        public List<BaiduProductAttr> Product_attr { get; set; }

        [JsonProperty(PropertyName = "Product_features")]
        public List<BaiduProductFeatures> Product_features { get; set; }

        [JsonProperty(PropertyName = "Package_price")]
        public int Package_price { get; set; }

        [JsonProperty(PropertyName = "Package_amount")]
        public int Package_amount { get; set; }

        [JsonProperty(PropertyName = "Package_fee")]
        public int Package_fee { get; set; }

        /// <summary>
        /// ProductPrice and ProductFee are decimals on the separate keys productPrice and
        /// productFee. These keys differ from Product_price and Product_fee by the underscore, so
        /// each pair is filled independently and nothing here converts between them.
        /// </summary>
        [JsonProperty(PropertyName = "productPrice")]
        public decimal ProductPrice { get; set; }

        [JsonProperty(PropertyName = "productFee")]
        public decimal ProductFee { get; set; }

        /// <summary>
        /// Spec, SpecId and Features are plain strings, separate from the structured Product_attr
        /// and Product_features lists; neither is derived from the other here.
        /// </summary>
        [JsonProperty(PropertyName = "spec")]
        public string Spec { get; set; }

        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "features")]
        public string Features { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiduProductAttr
    {
        [JsonProperty(PropertyName = "Baidu_attr_id")]
        public string Baidu_attr_id { get; set; }

        [JsonProperty(PropertyName = "Option")]
        public string Option { get; set; }
    }

    /// <summary>
    /// Has the same two keys as BaiduProductAttr, so a given JSON element deserializes into either
    /// type alike.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiduProductFeatures
    {
        [JsonProperty(PropertyName = "Baidu_attr_id")]
        public string Baidu_attr_id { get; set; }

        [JsonProperty(PropertyName = "Option")]
        public string Option { get; set; }
    }
}
