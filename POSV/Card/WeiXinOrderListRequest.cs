/*
 * Describes the filter, sort and paging values for a store order-list query. Opt-in JSON
 * serialization means only the JsonProperty-tagged properties are written, under the lower-camel
 * names given. WeiXinOrderUtils.QueryWeiXinOrder copies each value into a form parameter of the
 * same name, except that StoreId is sent as erpStoreId.
 */
using System;

using Newtonsoft.Json;

namespace POSV.Card {
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderListRequest {
        /**
         * ERP门店编号 
         */
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId {
            get;
            set;
        }

        /**
         * 状态筛选(-1:全部状态) 
         */
        [JsonProperty(PropertyName = "status")]
        public int Status {
            // When this is -1, QueryWeiXinOrder leaves the status parameter out of the request
            // entirely. Any other value, such as 2, is sent as the string "2".
            get;
            set;
        }

        [JsonProperty(PropertyName = "startDate")]
        public string StartDate {
            get;
            set;
        }

        [JsonProperty(PropertyName = "endDate")]
        public string EndDate {
            get;
            set;
        }

        [JsonProperty(PropertyName = "orderField")]
        public string OrderField {
            get;
            set;
        }

        [JsonProperty(PropertyName = "orderType")]
        public string OrderType {
            get;
            set;
        }

        /// <summary>
        /// Sent as a decimal string and left out of the request signature, together with PageSize.
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber {
            get;
            set;
        }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize {
            get;
            set;
        }

    }
}
