using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 美团订单列表 菜品信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanOrderListDetail
    {
        /// <summary>
        /// 菜品在应用方的菜品ID编码
        /// </summary>
        [JsonProperty(PropertyName = "app_food_code")]
        public string App_food_code { get; set; }
        /// <summary>
        /// 餐盒数量(这没用)
        /// </summary>
        [JsonProperty(PropertyName = "box_num")]
        public int Box_num { get; set; }
        /// <summary>
        /// 单个餐盒价格(这没用)
        /// </summary>
        [JsonProperty(PropertyName = "box_price")]
        public decimal Box_price { get; set; }
        /// <summary>
        /// App食物的类目名称
        /// </summary>
        [JsonProperty(PropertyName = "food_name")]
        public string Food_name { get; set; }
        /// <summary>
        /// 食物价格
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }
        /// <summary>
        /// 商家对应菜品的SkuId,实际上是产品编码
        /// </summary>
        [JsonProperty(PropertyName = "sku_id")]
        public string Sku_id { get; set; }
        /// <summary>
        /// 食物数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public string Quantity { get; set; }
        /// <summary>
        /// 食物换算单位
        /// </summary>
        [JsonProperty(PropertyName = "unit")]
        public string Unit { get; set; }
        /// <summary>
        /// spec:规格描述 food_description:菜品描述
        /// </summary>
        [JsonProperty(PropertyName = "spec")]
        public string Spec { get; set; }
        /// <summary>
        /// Array                                                                                                                                                                                                                         食物属性，如："食物属性": [<br/>
        ///  &nbsp;&nbsp;<br/>
        ///      "食物属性1",&nbsp;&nbsp;"食物属性2"<br/>
        ///  &nbsp;&nbsp;<br/>
        ///  ]<br />
        ///  0--disappearQuantity 数量含包装<br/>
        ///  1--disappearPrice 单价含包装<br/>
        ///  2--freeMeal 菜品免费（不计入商户商品总收入）<br/>
        ///  3--gift 赠送菜品（赠送菜品的总金额会计入菜品总金额，从菜品总金额中扣除该赠送商品的支付<br/>总金额就是商家商品收入）
        /// </summary>
        [JsonProperty(PropertyName = "food_property")]
        public string Food_property { get; set; }
        /// <summary>
        /// POI菜品在美团中菜品ID（如果菜品没有映射到美团则为0， 如果是套餐则为0）
        /// </summary>
        [JsonProperty(PropertyName = "cart_id")]
        public int Cart_id { get; set; }
    }
}
