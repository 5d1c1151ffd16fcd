/*
 * Supplies the id and audit columns that every entity here inherits. The audit fields start with
 * the sync user and the local time the object was created, formatted as yyyy-MM-dd HH:mm:ss. An
 * instance built from JSON or from a database row keeps these defaults for any value the source
 * leaves out.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity
{
    /// <summary>
    /// 基类实体
    /// </summary>
    [Serializable]
    public abstract class BaseEntity
    {
        /// <summary>
        /// Default creator and modifier name for records that arrive without one.
        /// </summary>
        protected const string DEFAULT_SYNC_USER = "sync";

        [JsonProperty(PropertyName = "id"), NPoco.Column("id")]
        public string Id { get; set; }

        /// <summary>
        /// 记录创建人
        /// </summary>
        [JsonProperty(PropertyName = "createUser"), NPoco.Column("createUser")]
        public string CreateUser { get; set; } = DEFAULT_SYNC_USER;

        /// <summary>
        /// 记录创建时间
        /// </summary>
        [JsonProperty(PropertyName = "createDate"), NPoco.Column("createDate")]
        public string CreateDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 记录修改人
        /// </summary>
        [JsonProperty(PropertyName = "modifyUser"), NPoco.Column("modifyUser")]
        public string ModifyUser { get; set; } = DEFAULT_SYNC_USER;

        /// <summary>
        /// 记录修改时间
        /// </summary>
        [JsonProperty(PropertyName = "modifyDate"), NPoco.Column("modifyDate")]
        public string ModifyDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
