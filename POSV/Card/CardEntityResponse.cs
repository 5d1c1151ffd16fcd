/*
 * Provides three generic reply envelopes that share status, message, errCode and errMessage: one
 * wraps a single data object, one a plain list, and one a list with paging counts. The caller
 * chooses T, so the same envelope can read any of the card reply types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardEntityResponse<T>
    {
        /// <summary>
        /// Status is an int, so a reply lacking the key reads as 0; this class does not say which
        /// values mean success.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }

        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardListResponse<T>
    {
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }

        [JsonProperty(PropertyName = "list")]
        public List<T> List { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardListPagerResponse<T>
    {
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }

        [JsonProperty(PropertyName = "totalCount")]
        public int TotalCount { get; set; }

        [JsonProperty(PropertyName = "pageCount")]
        public int PageCount { get; set; }

        /// <summary>
        /// PageNum reads the key pageNumber, not pageNum as the card requests send it.
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNum { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        /// <summary>
        /// List stays null when the reply has no list key, rather than becoming empty.
        /// </summary>
        [JsonProperty(PropertyName = "list")]
        public List<T> List { get; set; }
    }
}
