/*
 * Holds the filters for a sales summary query: store, worker number, type ids, and a start and end
 * date.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// SalesOrderSummary sends each property unchanged, so the date strings reach the server in
    /// whatever format the caller built; all of them except StoreId are signed.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class SalesOrderSummaryRequest
    {
        /// <summary>
        /// 门店id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public String StoreId { set; get; }

        /// <summary>
        /// 员工号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public String WorkerNo { set; get; }


        /// <summary>
        /// 营业状态
        /// </summary>
        [JsonProperty(PropertyName = "typeIds")]
        public String TypeIds { set; get; }


        /// <summary>
        /// 开始日期
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public String StartDate { set; get; }


        /// <summary>
        /// 结束日期
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public String EndDate { set; get; }
    }
}
