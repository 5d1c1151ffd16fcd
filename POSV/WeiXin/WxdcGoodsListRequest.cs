/*
 * Holds the filters for one page of a goods list: store, category, tag, name keyword, page number
 * and page size.
 */
using Newtonsoft.Json;
using System;

namespace POSV.WeiXin
{
    /// <summary>
    /// OptOut writes every public property. Unset strings are null and unset page fields are 0, and
    /// nothing here sets NullValueHandling, so how nulls appear depends on the serializer settings
    /// in use.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class WxdcGoodsListRequest
    {
        /// <summary>
        /// 门店id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public String StoreId { set; get; }


        /// <summary>
        /// 品类Id
        /// </summary>
        [JsonProperty(PropertyName = "categoryId")]
        public String CategoryId { set; get; }


        /// <summary>
        /// 标签
        /// </summary>
        [JsonProperty(PropertyName = "property")]
        public String Property { set; get; }


        /// <summary>
        /// 菜品名称
        /// </summary>
        [JsonProperty(PropertyName = "keyword")]
        public String Keyword { set; get; }


        /// <summary>
        /// 页码
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { set; get; }


        /// <summary>
        /// 每页大小
        /// </summary>
        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { set; get; }

    }
}
