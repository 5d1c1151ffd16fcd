using POSV.Common;
using POSV.Entity;
using POSV.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace POSV.HttpApi
{
    /// <summary>
    /// The download workers queue their SQL here; EndDownload saves it in one transaction.
    /// </summary>
    public partial class FastDownloadApi
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static FastDownloadApi _instance;

        private ConcurrentQueue<DownloadSqlCache> _cache = new ConcurrentQueue<DownloadSqlCache>();

        public static FastDownloadApi Instance
        {
            get
            {
                // Checked again inside the lock, so two threads that both see null on first access
                // still create only one instance.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new FastDownloadApi();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>清空缓存的SQL</summary>
        public void InitCache()
        {
            // Swaps in a new empty queue instead of dequeuing; SQL queued before this call is no
            // longer returned by Cache().
            _cache = new ConcurrentQueue<DownloadSqlCache>();
        }

        public void AddCache(DownloadSqlCache sql)
        {
            _cache.Enqueue(sql);
        }

        /// <summary>缓存的SQL,先SqlLevel0(删除)后SqlLevel1(插入),同级按加入顺序</summary>
        public List<DownloadSqlCache> Cache()
        {
            // Works on a snapshot, so SQL queued after this call is left out. Example: queued
            // insert A (level 1), delete T (level 0), insert B (level 1) come back as delete T,
            // insert A, insert B.
            return _cache.ToArray().Select((x, i) => new { x, i }).OrderBy(o => o.x.Priority).ThenBy(o => o.i).Select(o => o.x).ToList();
        }

        /// <summary>
        /// 厨打方案
        /// </summary>
        public static bool CacheKitPlan(string cacheName, List<KitPlan> lists)
        {
            bool result = false;
            string typeName = "厨打方案";
            try
            {
                // The delete is queued even when lists is empty, so an empty download empties
                // pos_kit_plan. A null lists makes the loop below throw; the method then returns
                // false and the delete stays queued.
                Instance.AddCache(new DownloadSqlCache
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Priority = (int)SqlPriority.SqlLevel0,
                    Sql = "delete from [pos_kit_plan];",
                    CacheName = cacheName
                });
                var sqlTemplete = "insert into [pos_kit_plan] ([id],[tenantId],[no],[name],[type],[memo],[keys],[ext1],[ext2],[ext3],[createUser],[createDate]) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}');";
                foreach (var item in lists)
                {
                    // Only a null TenantId is filled, and only while logged in; an empty string is
                    // kept.
                    if (Global.Instance.Authc != null && item.TenantId == null)
                    { item.TenantId = Global.Instance.Authc.TenantId; }
                    // The twelve values fill {0}..{11} in the same order as the column list in
                    // sqlTemplete.
                    Instance.AddCache(new DownloadSqlCache
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Priority = (int)SqlPriority.SqlLevel1,
                        Sql = FormatSqlValues(sqlTemplete, item.Id, item.TenantId, item.No, item.Name, item.Type, item.Memo, item.Keys, item.Ext1, item.Ext2, item.Ext3, item.CreateUser, item.CreateDate),
                        CacheName = cacheName
                    });
                }
                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, string.Format("处理{0}发生异常", typeName));
            }
            return result;
        }
    }
}
