/*
 * Describes one picture or video entry of pos_advert_pictures: its position, its pixel size and
 * where the stored file lives. Because the class is opt-in, only members carrying JsonProperty
 * reach JSON, and that includes those inherited from BaseEntity.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 图片视频实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_advert_pictures"), NPoco.PrimaryKey(new[] { "Id" }, AutoIncrement = false)]
    public class AdvertPictures : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        // Position of the entry among the tenant's pictures. As an int, it reads 0 when the source
        // has no value.
        [JsonProperty(PropertyName = "orderNo"), NPoco.Column("orderNo")]
        public int OrderNo { get; set; }

        [JsonProperty(PropertyName = "name"), NPoco.Column("name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "width"), NPoco.Column("width")]
        public int Width { get; set; }

        [JsonProperty(PropertyName = "height"), NPoco.Column("height")]
        public int Height { get; set; }

        [JsonProperty(PropertyName = "groupName"), NPoco.Column("groupName")]
        public string GroupName { get; set; }

        // The stored file name and the access domain are separate columns, and this class does not
        // join them into a path.
        [JsonProperty(PropertyName = "storageFileName"), NPoco.Column("storageFileName")]
        public string StorageFileName { get; set; }

        [JsonProperty(PropertyName = "dfsAccessDomain"), NPoco.Column("dfsAccessDomain")]
        public string DfsAccessDomain { get; set; }
    }
}
