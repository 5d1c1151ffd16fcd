/*
 * A gift item in a points exchange scheme, read from JSON, with a computed label for display.
 */
using System;

namespace POSV.Card
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class PointExchangeSchemeDetailGift
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "spec")]
        public string Spec { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "unit")]
        public string Unit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "barcode")]
        public string Barcode { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "worth")]
        public decimal Worth { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "num")]
        public decimal Num { get; set; }

        /// <summary>
        /// This label is not serialized, since it has no JsonProperty under opt-in mode. It joins
        /// name, spec and quantity and appends 个, so Name "Cola", Spec "500ml" and Num 2 give
        /// "Cola500ml2个". A null Name or Spec formats as empty.
        /// </summary>
        public string DisPlayName { get { return string.Format("{0}{1}{2}个", Name, Spec, Num); } }
    }
}
