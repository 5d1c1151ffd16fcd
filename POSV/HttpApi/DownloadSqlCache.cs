using POSV.Utils;
using System;

namespace POSV.HttpApi
{
    /// <summary>
    /// Stored as the SqlCache table, keyed by Id.
    /// </summary>
    [Serializable]
    public class DownloadSqlCache
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 缓存名称
        /// </summary>
        public string CacheName { get; set; }
        /// <summary>
        /// SQL 
        /// </summary>
        public string Sql { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public String CreateDate
        {
            get
            {
                // Computed each time the property is read, not fixed when the record is made. Two
                // reads can differ, and a stored value reflects when it was serialized.
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }
}
