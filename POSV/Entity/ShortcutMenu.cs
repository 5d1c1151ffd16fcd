/*
 * Maps one shortcut menu entry to the pos_shortcut table and to JSON, with colour, font size and
 * order settings for its button. ParentId names another entry, so entries can form a tree under a
 * parent menu. OrderNo gives the display order, and Enable is 0 for off and 1 for on.
 * PermissionCode travels only in JSON as "permission": NPoco.Ignore keeps it out of every database
 * read and write. Any permission value must therefore come from JSON or be set in code; it is
 * never loaded from the table.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    /// <summary>
    /// OptIn means Json.NET serializes only members marked with JsonProperty. The primary key is
    /// written as "Id", with a capital letter, unlike the "id" used by the other entities here.
    /// AutoIncrement is off, so callers supply the key value on insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_shortcut")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class ShortcutMenu:BaseEntity
    {
        /// <summary>
        /// Parameterless so NPoco and Json.NET can create an instance before filling in its
        /// properties.
        /// </summary>
        public ShortcutMenu()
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
        /// 区域 1 菜单
        /// </summary>
        [JsonProperty(PropertyName = "area")]
        [Column("area")]
        public string Area { get; set; }

        /// <summary>
        /// 上级菜单
        /// </summary>
        [JsonProperty(PropertyName = "parentId")]
        [Column("parentId")]
        public string ParentId { get; set; }
        /// <summary>
        /// 菜单名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 输入码
        /// </summary>
        [JsonProperty(PropertyName = "alias")]
        [Column("alias")]
        public string Alias { get; set; }
        /// <summary>
        /// 快捷码
        /// </summary>
        [JsonProperty(PropertyName = "keycode")]
        [Column("keycode")]
        public string KeyCode { get; set; }
        /// <summary>
        /// 快捷名称
        /// </summary>
        [JsonProperty(PropertyName = "keydata")]
        [Column("keydata")]
        public string KeyData { get; set; }
        /// <summary>
        /// 字体颜色
        /// </summary>
        [JsonProperty(PropertyName = "color1")]
        [Column("color1")]
        public string Color1 { get; set; }
        /// <summary>
        /// 行颜色
        /// </summary>
        [JsonProperty(PropertyName = "color2")]
        [Column("color2")]
        public string Color2 { get; set; }
        /// <summary>
        /// 背景颜色
        /// </summary>
        [JsonProperty(PropertyName = "color3")]
        [Column("color3")]
        public string Color3 { get; set; }
        /// <summary>
        /// 字体大小
        /// </summary>
        [JsonProperty(PropertyName = "fontSize")]
        [Column("fontSize")]
        public string FontSize { get; set; }
        /// <summary>
        /// 快捷键状态
        /// </summary>
        [JsonProperty(PropertyName = "shortcut")]
        [Column("shortcut")]
        public string Shortcut { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        [JsonProperty(PropertyName = "icon")]
        [Column("icon")]
        public string Icon { get; set; }
        /// <summary>
        /// 0 非启用 1启用
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column("enable")]
        public int Enable { get; set; }
        /// <summary>
        /// 资源ID
        /// </summary>
        [JsonProperty(PropertyName = "resourceId")]
        [Column("resourceId")]
        public string ResourceId { get; set; }
        /// <summary>
        /// 权限编码
        /// </summary>
        [JsonProperty(PropertyName = "permission")]
        [NPoco.Ignore]
        public string PermissionCode { get; set; }
        #endregion
    }
}
