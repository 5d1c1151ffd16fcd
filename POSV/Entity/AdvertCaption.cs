/*
 * Maps one row of pos_advert_caption to a named text caption, with JSON names matching the column
 * names. The key is the inherited Id, which the caller must assign because NPoco is told
 * AutoIncrement is off.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 标题内容实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_advert_caption"), NPoco.PrimaryKey(new[] { "Id" }, AutoIncrement = false)]
    public class AdvertCaption : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "name"), NPoco.Column("name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "content"), NPoco.Column("content")]
        public string Content { get; set; }
    }
}
