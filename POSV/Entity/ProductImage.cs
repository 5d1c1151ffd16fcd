/*
 * Maps an image row of pos_product_image, linked to a product by ProductId, and gives the same
 * record its JSON form. The domain, group name and storage file name are stored separately and
 * joined into one address only when Url is read.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_image")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductImage : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "productId")]
        [Column(Name = "productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// Width, Height, Length and OrderNo are plain ints, so a JSON payload that leaves one out
        /// keeps it at 0.
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        [Column(Name = "width")]
        public int Width { get; set; }
        [JsonProperty(PropertyName = "height")]
        [Column(Name = "height")]
        public int Height { get; set; }
        [JsonProperty(PropertyName = "groupName")]
        [Column(Name = "groupName")]
        public string GroupName { get; set; }
        [JsonProperty(PropertyName = "storageFileName")]
        [Column(Name = "storageFileName")]
        public string StorageFileName { get; set; }
        [JsonProperty(PropertyName = "mimeType")]
        [Column(Name = "mimeType")]
        public string MimeType { get; set; }
        [JsonProperty(PropertyName = "length")]
        [Column(Name = "length")]
        public int Length { get; set; }
        [JsonProperty(PropertyName = "orderNo")]
        [Column(Name = "orderNo")]
        public int OrderNo { get; set; }
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column(Name = "ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3")]
        [Column(Name = "ext3")]
        public string Ext3 { get; set; }
        [JsonProperty(PropertyName = "dfsAccessDomain")]
        [Column(Name = "dfsAccessDomain")]
        public string DfsAccessDomain { get; set; }

        /// <summary>
        /// 完整URL地址
        /// {dfsAccessDomain}/{groupName}/{storageFileName}
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        [Ignore]
        public string Url
        {
            // Url has only a getter and is marked Ignore, so it goes into JSON as url but is never
            // stored as a column, and Newtonsoft does not set it when reading JSON back.
            get
            {
                // Builds the text anew on every read, so it follows later changes to the three
                // parts; a null part becomes empty text, e.g. domain D, group G and file F give
                // D/G/F, while a null domain gives /G/F.
                return $"{DfsAccessDomain}/{GroupName}/{StorageFileName}";
            }
        }
    }
}
