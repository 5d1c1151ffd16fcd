/*
 * Holds serial-port line settings, display size and a set of command strings under explicit JSON
 * keys, and only the [JsonProperty] members are serialized. None of the setters check their input.
 * The class declares no Equals, so two instances compare by reference.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GuestShowParameter
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { set; get; }

        /// <summary>
        /// A fresh instance carries Baud 2400, DataNum 8 and StopNum 1.
        /// </summary>
        private int _baud = 2400;

        [JsonProperty(PropertyName = "baud")]
        public int Baud
        {
            get { return _baud; }
            set { _baud = value; }
        }

        /// <summary>
        /// No initializer, so CheckNum starts at SerialPortCheckType's default value.
        /// </summary>
        private SerialPortCheckType _checkNum;

        [JsonProperty(PropertyName = "checkNum")]
        public SerialPortCheckType CheckNum
        {
            get { return _checkNum; }
            set { _checkNum = value; }
        }

        private int _dataNum = 8;
        [JsonProperty(PropertyName = "dataNum")]
        public int DataNum
        {
            get { return _dataNum; }
            set { _dataNum = value; }
        }

        private int _stopNum = 1;

        [JsonProperty(PropertyName = "stopNum")]
        public int StopNum
        {
            get { return _stopNum; }
            set { _stopNum = value; }
        }

        /// <summary>
        /// The display type is a free string rather than an enum, so any text is accepted and
        /// stored as given.
        /// </summary>
        private string _displayType = "数字客显";

        [JsonProperty(PropertyName = "displayType")]
        public string DisplayType
        {
            get { return _displayType; }
            set { _displayType = value; }
        }

        /// <summary>
        /// Starts at 12 columns and 1 row. Neither count is clamped, so 0 or negative values are
        /// kept.
        /// </summary>
        private int _columnNum = 12;

        [JsonProperty(PropertyName = "columnNum")]
        public int ColumnNum
        {
            get { return _columnNum; }
            set { _columnNum = value; }
        }

        private int _rowNum = 1;

        [JsonProperty(PropertyName = "rowNum")]
        public int RowNum
        {
            get { return _rowNum; }
            set { _rowNum = value; }
        }

        /// <summary>
        /// InitCmd starts as an empty string, while the R1/R2 and light command properties below
        /// have no initializer and start null.
        /// </summary>
        private string _initCmd = string.Empty;

        [JsonProperty(PropertyName = "initCmd")]
        public string InitCmd
        {
            get { return _initCmd; }
            set { _initCmd = value; }
        }

        /// <summary>
        /// Each of the two rows has its own ready, display and end command string, keyed r1... and
        /// r2....
        /// </summary>
        [JsonProperty(PropertyName = "r1ReadyCmd")]
        public string R1ReadyCmd { set; get; }
        [JsonProperty(PropertyName = "r1DisplayCmd")]
        public string R1DisplayCmd { set; get; }

        [JsonProperty(PropertyName = "r1EndCmd")]
        public string R1EndCmd { set; get; }

        [JsonProperty(PropertyName = "r2ReadyCmd")]
        public string R2ReadyCmd { set; get; }

        [JsonProperty(PropertyName = "r2DisplayCmd")]
        public string R2DisplayCmd { set; get; }

        [JsonProperty(PropertyName = "r2EndCmd")]
        public string R2EndCmd { set; get; }

        private bool _oneRowExistLight;

        [JsonProperty(PropertyName = "oneRowExistLight")]
        public bool OneRowExistLight
        {
            get { return _oneRowExistLight; }
            set { _oneRowExistLight = value; }
        }

        [JsonProperty(PropertyName = "offLightCmd")]
        public string OffLightCmd { set; get; }

        [JsonProperty(PropertyName = "priceLightCmd")]
        public string PriceLightCmd { set; get; }

        [JsonProperty(PropertyName = "totalLightCmd")]
        public string TotalLightCmd { set; get; }

        [JsonProperty(PropertyName = "paidLightCmd")]
        public string PaidLightCmd { set; get; }

        [JsonProperty(PropertyName = "changeLightCmd")]
        public string ChangeLightCmd { set; get; }
    }
}
