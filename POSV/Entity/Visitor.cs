/*
 * Models visitors across three tables: visitor rows with contact fields, and address and tag rows
 * that point back to a visitor through VisitorId. NPoco fills Visitor.Address and
 * VisitorAddress.Visitor only through their reference mappings, not as columns. Each table keeps
 * an int upload flag on every row.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_visitor")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Visitor : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "storeId")]
        [Column(Name = "storeId")]
        public string StoreId { get; set; }
        [JsonProperty(PropertyName = "name")]
        [Column(Name = "name")]
        public string Name { get; set; }
        /// <summary>
        /// New visitors start with number 999, sex 1 and blank text fields; Newtonsoft runs these
        /// initializers before applying JSON, so a payload that leaves out no keeps 999, while one
        /// that sets no to null overwrites it.
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column(Name = "no")]
        public string No { get; set; } = "999";
        [JsonProperty(PropertyName = "spell")]
        [Column(Name = "spell")]
        public string Spell { get; set; } = "";
        [JsonProperty(PropertyName = "sex")]
        [Column(Name = "sex")]
        public int Sex { get; set; } = 1;
        [JsonProperty(PropertyName = "title")]
        [Column(Name = "title")]
        public string Title { get; set; } = string.Empty;
        [JsonProperty(PropertyName = "position")]
        [Column(Name = "position")]
        public string Position { get; set; } = string.Empty;
        /// <summary>
        /// Phone1 and Phone2 map to fphone and sphone, so the C# names differ from the stored and
        /// JSON keys.
        /// </summary>
        [JsonProperty(PropertyName = "fphone")]
        [Column(Name = "fphone")]
        public string Phone1 { get; set; } = string.Empty;
        [JsonProperty(PropertyName = "sphone")]
        [Column(Name = "sphone")]
        public string Phone2 { get; set; } = string.Empty;
        /// <summary>
        /// Description defaults to a fixed Chinese text, while Tel has no default, unlike the phone
        /// fields, and stays null.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column(Name = "description")]
        public string Description { get; set; } = "收银前台添加";
        [JsonProperty(PropertyName = "tel")]
        [Column(Name = "tel")]
        public string Tel { get; set; }
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column(Name = "ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3")]
        [Column(Name = "ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// Address is not a column: NPoco fills it only in queries that include the many-reference,
        /// matching VisitorAddress.VisitorId to this Id, and otherwise it stays null; if those
        /// addresses also point back to this same visitor, Newtonsoft's default settings throw on
        /// the reference loop when serializing.
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        [Reference(ReferenceType.Many, ColumnName = "Id", ReferenceMemberName = "VisitorId")]
        public List<VisitorAddress> Address { get; set; }
        /// <summary>
        /// 0 未同步 1 已同步
        /// </summary>
        [JsonProperty(PropertyName = "upload")]
        [Column(Name = "upload")]
        public int Upload { get; set; }

    }

    /// <summary>
    /// Each address belongs to one visitor through VisitorId; AreaName defaults to empty text, and
    /// Description defaults to the same fixed text as on Visitor.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_visitor_address")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class VisitorAddress : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// VisitorId holds the parent visitor's Id, and the Visitor reference below is resolved
        /// through it by matching Visitor.Id.
        /// </summary>
        [JsonProperty(PropertyName = "visitorId")]
        [Column(Name = "visitorId")]
        public string VisitorId { get; set; }
        [JsonProperty(PropertyName = "name")]
        [Column(Name = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "telephone")]
        [Column(Name = "telephone")]
        public string Telephone { get; set; }
        [JsonProperty(PropertyName = "address")]
        [Column(Name = "address")]
        public string Address { get; set; }
        [JsonProperty(PropertyName = "areaName")]
        [Column(Name = "areaName")]
        public string AreaName { get; set; } = string.Empty;
        [JsonProperty(PropertyName = "description")]
        [Column(Name = "description")]
        public string Description { get; set; } = "收银前台添加";
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column(Name = "ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3")]
        [Column(Name = "ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 0 未同步 1 已同步
        /// </summary>
        [JsonProperty(PropertyName = "upload")]
        [Column(Name = "upload")]
        public int Upload { get; set; }

        /// <summary>
        /// 客户端临时使用、不保存数据库
        /// </summary>
        [JsonProperty(PropertyName = "visitor")]
        [Reference(ReferenceType.OneToOne, ColumnName = "VisitorId", ReferenceMemberName = "Id")]
        public Visitor Visitor { get; set; }
    }

    /// <summary>
    /// Tags link to a visitor only by VisitorId, and Visitor declares no reference to them, so
    /// loading a visitor never brings its tags along.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_visitor_tag")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class VisitorTag : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "visitorId")]
        [Column(Name = "visitorId")]
        public string VisitorId { get; set; }
        [JsonProperty(PropertyName = "name")]
        [Column(Name = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column(Name = "ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3")]
        [Column(Name = "ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 0 未同步 1 已同步
        /// </summary>
        [JsonProperty(PropertyName = "upload")]
        [Column(Name = "upload")]
        public int Upload { get; set; }
    }
}
