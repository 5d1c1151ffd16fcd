/*
 * Describes a card-reader device stored in pos_carder: its serial port, baud rate, card type, a
 * user-defined flag, a memo and three extension fields. Each of these is mapped to the JSON
 * property and column of the same name. Because serialization is opt-in, only members marked with
 * JsonProperty go into JSON. With auto-increment off, NPoco does not expect the database to
 * generate the id on insert. ToString returns the device name, so any control or log that displays
 * the object shows Name instead of the type name.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 读卡设备表Define实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_carder")]
    [PrimaryKey("id",AutoIncrement=false)]
    public class Carder:BaseEntity
    {

        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName="tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName="name")]
        [Column("name")]
        public string Name { get; set; }
        
        /// <summary>
        /// 端口
        /// </summary>
        [JsonProperty(PropertyName="port")]
        [Column("port")]
        public string Port { get; set; }
        
        /// <summary>
        /// 波特率
        /// </summary>
        [JsonProperty(PropertyName="baudRate")]
        [Column("baudRate")]
        public int BaudRate { get; set; }
        
        /// <summary>
        /// 卡类型
        /// </summary>
        [JsonProperty(PropertyName="cardType")]
        [Column("cardType")]
        public string CardType { get; set; }
        
        /// <summary>
        /// 是否自定义
        /// </summary>
        [JsonProperty(PropertyName="userDefined")]
        [Column("userDefined")]
        public int UserDefined { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName="memo")]
        [Column("memo")]
        public string Memo { get; set; }
        
        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName="ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        
        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName="ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        
        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName="ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns null when Name has never been set, because no fallback text is supplied; a
            // display built on this string then shows an empty entry for that device.
            return this.Name;
        }
    }
}
