using POSV.Utils;
using System;

namespace POSV.HttpApi
{
    /// <summary>
    /// Serialized with JsonUtils in ToString to report download progress.
    /// </summary>
    [Serializable]
    public class DownloadNotify
    {
        /// <summary>
        /// 是否执行成功
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public DownloadCacheName Operate { get; set; }
        /// <summary>
        /// 缓存名称
        /// </summary>
        public string CacheName 
        { 
            get 
            {
                // The cache name is always derived from Operate and has no setter, so it cannot
                // drift from the operation.
                return Operate.ToString();
            } 
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 是否是一个可以分页的查询
        /// </summary>
        public bool IsPager { get; set; }
        /// <summary>
        /// 总记录数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 当前页
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// The JSON output includes the computed CacheName along with the settable fields.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}
