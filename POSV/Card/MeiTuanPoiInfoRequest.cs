using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 获取门店信息 请求实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanPoiInfoRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    /// <summary>
    /// 获取门店信息 返回实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanPoiInfoResponse

    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "epoiId")]
        public string EpoiId { get; set; }
        /// <summary>
        /// 门店名称 
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// 门店公告
        /// </summary>
        [JsonProperty(PropertyName = "noticeInfo")]
        public string NoticeInfo { get; set; }
        /// <summary>
        /// 门店地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }
        /// <summary>
        /// 门店品类
        /// </summary>
        [JsonProperty(PropertyName = "tagName")]
        public string TagName { get; set; }
        /// <summary>
        /// 门店纬度 
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }
        /// <summary>
        /// 门店经度
        /// </summary>
        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }
        /// <summary>
        /// 门店联系方式 
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }
        /// <summary>
        /// 门店照片url
        /// </summary>
        [JsonProperty(PropertyName = "pictureUrl")]
        public string PictureUrl { get; set; }
        /// <summary>
        /// 0星期天，1星期一，7全天
        /// </summary>
        [JsonProperty(PropertyName = "isOpen")]
        public int IsOpen { get; set; }
        /// <summary>
        /// 1="门店"2=”暂停”3=”洽谈”
        /// </summary>
        [JsonProperty(PropertyName = "isOnline")]
        public int IsOnline { get; set; }
        /// <summary>
        /// 门店营业起止时间。示例: ("9:00-12:00,13:00-21:00")
        /// </summary>
        [JsonProperty(PropertyName = "openTime")]
        public string OpenTime { get; set; }
        /// <summary>
        /// 配送费用
        /// </summary>
        [JsonProperty(PropertyName = "shippingFee")]
        public decimal ShippingFee { get; set; }
        /// <summary>
        /// 是否支持开发票，1支持，2不支持
        /// </summary>
        [JsonProperty(PropertyName = "invoiceSupport")]
        public int InvoiceSupport { get; set; }
        /// <summary>
        /// 起开发票金额
        /// </summary>
        [JsonProperty(PropertyName = "invoiceMinPrice")]
        public int InvoiceMinPrice { get; set; }
        /// <summary>
        /// 发票说明
        /// </summary>
        [JsonProperty(PropertyName = "invoiceDescription")]
        public string InvoiceDescription { get; set; }
        /// <summary>
        /// 是否支持预约单，0不支持，1支持
        /// </summary>
        [JsonProperty(PropertyName = "preBook")]
        public int PreBook { get; set; }
        /// <summary>
        /// 最小预约天数
        /// </summary>
        [JsonProperty(PropertyName = "preBookMinDays")]
        public int PreBookMinDays { get; set; }
        /// <summary>
        /// 最大预约天数
        /// </summary>
        [JsonProperty(PropertyName = "preBookMaxDays")]
        public int PreBookMaxDays { get; set; }
        /// <summary>
        /// 下单配送时段是否可选，1可选，2不可选
        /// </summary>
        [JsonProperty(PropertyName = "timeSelect")]
        public int TimeSelect { get; set; }
    }
}
