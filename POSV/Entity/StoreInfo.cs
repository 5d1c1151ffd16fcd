/*
 * Maps one store's settings to the pos_store_info table and to JSON. Most members are plain stored
 * values. Two members carry their own logic. PrintName falls back to Name when no print name is
 * stored. Url is built from DfsAccessDomain, GroupName and StorageFileName; it is only computed,
 * never stored, and NPoco ignores it. JSON and column names differ only for Telphone, which is
 * "tel" in JSON and "telphone" in the table.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    /// <summary>
    /// OptIn limits JSON to members marked with JsonProperty. The "id" key has AutoIncrement off,
    /// so it must be set before an insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_info")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class StoreInfo : BaseEntity
    {
        /// <summary>
        /// Parameterless so NPoco and Json.NET can create instances.
        /// </summary>
        public StoreInfo()
        {
        }
        #region 数据模型

        /// <summary>
        /// 企业编号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 门店编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 门店经理
        /// </summary>
        [JsonProperty(PropertyName = "manager")]
        [Column("manager")]
        public string Manager { get; set; }
        /// <summary>
        /// 门店电话
        /// </summary>
        [JsonProperty(PropertyName = "tel")]
        [Column("telphone")]
        public string Telphone { get; set; }
        /// <summary>
        /// 门店手机
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        [Column("mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 订货电话
        /// </summary>
        [JsonProperty(PropertyName = "orderTel")]
        [Column("orderTel")]
        public string OrderTel { get; set; }
        /// <summary>
        /// 门店打印名称
        /// </summary>
        string _PrintName;
        /// <summary>
        /// Json.NET reads PrintName through its getter, so the fallback to Name is what gets
        /// serialized as printName. NPoco also sees that value when it reads this property for a
        /// write.
        /// </summary>
        [JsonProperty(PropertyName = "printName")]
        [Column("printName")]
        public string PrintName
        {
            get
            {

                // IsNullOrEmpty treats null and "" alike. For example, with _PrintName unset and
                // Name "Store A", this returns "Store A". Once _PrintName is "Front", it returns
                // "Front".
                return !string.IsNullOrEmpty(_PrintName) ? _PrintName : Name;
            }
            set
            {
                // The raw value is stored as given. Setting null or "" brings the Name fallback
                // back, so the field can hold a different value from what the getter returns.
                _PrintName = value;
            }
        }
        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        [JsonProperty(PropertyName = "mail")]
        [Column("mail")]
        public string Mail { get; set; }
        /// <summary>
        /// 必备标识 0-否 1-是
        /// </summary>
        [JsonProperty(PropertyName = "stapleFlag")]
        [Column("stapleFlag")]
        public int StapleFlag { get; set; }
        /// <summary>
        /// 宽度 1280 1024 640
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        [Column("width")]
        public int Width { get; set; }
        /// <summary>
        /// 高度 768 800 480
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        [Column("height")]
        public int Height { get; set; }
        /// <summary>
        /// 存放主目录
        /// </summary>
        [JsonProperty(PropertyName = "groupName")]
        [Column("groupName")]
        public string GroupName { get; set; }
        /// <summary>
        /// 文件服务器返回的文件名称
        /// </summary>
        [JsonProperty(PropertyName = "storageFileName")]
        [Column("storageFileName")]
        public string StorageFileName { get; set; }
        /// <summary>
        /// 域名
        /// </summary>
        [JsonProperty(PropertyName = "dfsAccessDomain")]
        [Column("dfsAccessDomain")]
        public string DfsAccessDomain { get; set; }
        /// <summary>
        /// 最大脱机限额
        /// </summary>
        [JsonProperty(PropertyName = "maxOffLine")]
        [Column("maxOffLine")]
        public int MaxOffLine { get; set; }
        /// <summary>
        /// 成本模式: 1平均成本 2最低成本 3最近成本
        /// </summary>
        [JsonProperty(PropertyName = "costMode")]
        [Column("costMode")]
        public int CostMode { get; set; }
        /// <summary>
        /// 每期结算末日
        /// </summary>
        [JsonProperty(PropertyName = "dueDate")]
        [Column("dueDate")]
        public string DueDate { get; set; }
        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
              /// <summary>
        /// 访问路径
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        [Ignore]
        public string Url
        {
            get
            {
                // Joins the three parts with "/". With domain "D", group "G" and file "F", the
                // result is "D/G/F". string.Format writes null parts as empty text, so three null
                // parts give "//". There is no setter, so a "url" value in incoming JSON is not
                // kept.
                return string.Format("{0}/{1}/{2}", DfsAccessDomain, GroupName, StorageFileName);
            }
        }

        #endregion

    }
}
