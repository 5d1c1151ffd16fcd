/*
 * Holds the query for one page of a ticket's detail lines: store id, ticket id, page number and
 * page size.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Stock
{
    /// <summary>
    /// OptOut serializes every public property under the names the attributes give; an unset page
    /// field holds 0.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class StoreStockCheckTicketDetailRequest
    {
        /// <summary>
        /// 门店id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public String StoreId { set; get; }


        /// <summary>
        /// 盘点单号
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        public String TicketId { set; get; }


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
