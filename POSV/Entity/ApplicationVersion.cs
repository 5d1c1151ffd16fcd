/*
 * Maps a pos_version row that holds the application version and the database version as strings.
 * Any ordering between versions must be worked out by the code that reads them.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity
{
    /// <summary>
    /// App版本类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_version"), NPoco.PrimaryKey(new[] { "id" }, AutoIncrement = false)]
    public class ApplicationVersion : BaseEntity
    {
        [JsonProperty(PropertyName = "appVersion"), NPoco.Column("appVersion")]
        public string AppVersion { get; set; }

        [JsonProperty(PropertyName = "dbVersion"), NPoco.Column("dbVersion")]
        public string DbVersion { get; set; }
    }
}
