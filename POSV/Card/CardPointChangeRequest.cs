/*
 * Pages through point-change records. The request holds start and end time strings, paging
 * numbers, a member id and a mobile. Each response object is one record: the point balance before,
 * the point change and the balance after, with names and an operate time. Times travel as strings,
 * so no date parsing happens in these types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardPointChangeRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// Both paging fields are ints that default to 0, so an unset page is sent as 0 rather than
        /// left out.
        /// </summary>
        [JsonProperty(PropertyName = "pageNum")]
        public int PageNum { get; set; }

        /// <summary>
        /// The lower-case C# name has no effect on the JSON, because the key comes from
        /// PropertyName.
        /// </summary>
        [JsonProperty(PropertyName = "pageSize")]
        public int pageSize { get; set; }

        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardPointChangeResponse
    {
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "typeCn")]
        public string TypeCn { get; set; }

        /// <summary>
        /// Points are decimal here, while CardRechargeResponse uses int for its point fields.
        /// </summary>
        [JsonProperty(PropertyName = "preTotalPoint")]
        public decimal PreTotalPoint { get; set; }

        [JsonProperty(PropertyName = "point")]
        public decimal Point { get; set; }

        [JsonProperty(PropertyName = "aftTotalPoint")]
        public decimal AftTotalPoint { get; set; }

        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
