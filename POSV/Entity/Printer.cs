/*
 * Maps one printer's settings between the pos_printer table, through NPoco, and JSON, through
 * Newtonsoft. Because of MemberSerialization.OptIn, only properties marked with JsonProperty take
 * part in JSON. The key column "id" is declared with AutoIncrement = false, so NPoco will not read
 * a generated key back after an insert, and the id must already be set when the row is saved. The
 * serial settings start with initial values, and the command properties are stored as plain
 * strings.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_printer")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Printer : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// The JSON name "driver" and the column "dynamic" are different names for this one value,
        /// so changing either attribute breaks the round trip on that side only.
        /// </summary>
        [JsonProperty(PropertyName = "driver")]
        [Column("dynamic")]
        public string DynamicLibrary { get; set; }

        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "port")]
        [Column("port")]
        public string Port { get; set; }

        /// <summary>
        /// The initializers give a new instance 9600 baud, 8 data bits and 1 stop bit. JSON that
        /// lacks these keys leaves those values in place, while CheckBit has no initializer and
        /// starts at 0.
        /// </summary>
        [JsonProperty(PropertyName = "baudRate")]
        [Column("baudRate")]
        public int BaudRate { get; set; } = 9600;

        [JsonProperty(PropertyName = "pageWidth")]
        [Column("pageWidth")]
        public int PageWidth { get; set; }

        [JsonProperty(PropertyName = "dataNum")]
        [Column("dataNum")]
        public int DataBit { get; set; } = 8;

        [JsonProperty(PropertyName = "stopNum")]
        [Column("stopNum")]
        public int StopBit { get; set; } = 1;

        [JsonProperty(PropertyName = "checkNum")]
        [Column("checkNum")]
        public int CheckBit { get; set; }

        [JsonProperty(PropertyName = "pid")]
        [Column("pid")]
        public int Pid { get; set; }

        [JsonProperty(PropertyName = "vid")]
        [Column("vid")]
        public int Vid { get; set; }

        /// <summary>
        /// The command strings are stored and sent exactly as given, and no method here checks or
        /// converts them.
        /// </summary>
        [JsonProperty(PropertyName = "initCode")]
        [Column("initCode")]
        public string InitCommand { get; set; }

        [JsonProperty(PropertyName = "zbkCode")]
        [Column("zbkCode")]
        public string DoubleWidthCommand { get; set; }

        [JsonProperty(PropertyName = "cutCode")]
        [Column("cutCode")]
        public string CutPageCommand { get; set; }

        [JsonProperty(PropertyName = "ztbgCode")]
        [Column("ztbgCode")]
        public string DoubleHeightCommand { get; set; }

        [JsonProperty(PropertyName = "ptztCode")]
        [Column("ptztCode")]
        public string NormalCommand { get; set; }

        [JsonProperty(PropertyName = "bkbgCode")]
        [Column("bkbgCode")]
        public string DoubleWidthHeightCommand { get; set; }

        [JsonProperty(PropertyName = "moneyCode")]
        [Column("moneyCode")]
        public string CashboxCommand { get; set; }

        [JsonProperty(PropertyName = "userDefined")]
        [Column("userDefined")]
        public int UserDefined { get; set; }

        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// Returns Name so that list controls and debug views show the printer's name. A printer
        /// with no name gives null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
