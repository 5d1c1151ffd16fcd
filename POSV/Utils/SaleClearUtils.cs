/*
 * Keeps the active sell-out ("沽清") records in memory, keyed by product ID, mirrored in the
 * pos_sale_clear table. The singleton loads the unstopped, unexpired rows once. Each write through
 * the indexer replaces the product's row in the database before updating the cache, while Expired
 * and Remove only drop cache entries. Activity is judged by comparing timestamp strings in the
 * fixed "yyyy-MM-dd HH:mm:ss" format.
 */
using NPoco;
using POSV.Entity;
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace POSV.Utils
{
    /// <summary>
    /// 本机沽清:按商品ID缓存生效中的沽清记录,写入即保存到pos_sale_clear
    /// </summary>
    public class SaleClearUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static SaleClearUtils _instance;

        public static SaleClearUtils Instance
        {
            get
            {
                // Double-checked lock; Load runs before the instance is published, so no thread
                // sees an unloaded map.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            var instance = new SaleClearUtils();
                            instance.Maps.Load();
                            _instance = instance;
                        }
                    }
                }
                return _instance;
            }
        }

        public SaleClearMaps Maps { get; } = new SaleClearMaps();

        /// <summary>沽清记录当前是否生效:未停用且当前时间在起止时间内</summary>
        public bool CheckSaleClear(SaleClear saleClear)
        {
            if (saleClear == null || saleClear.StopFlag != 0)
            {
                return false;
            }
            // Ordinal comparison works because the fixed-width format sorts like time order;
            // stored times must use the same format.
            var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return string.CompareOrdinal(saleClear.StartTime, now) <= 0 && string.CompareOrdinal(saleClear.EndTime, now) >= 0;
        }

        /// <summary>移除已过期或已停用的缓存记录</summary>
        public void Expired()
        {
            var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // ToList takes a snapshot before removal. Records whose start time is still ahead are
            // kept, because only StopFlag and EndTime are checked.
            foreach (var item in Maps.Values.Where(x => x.StopFlag != 0 || string.CompareOrdinal(x.EndTime, now) < 0).ToList())
            {
                Maps.Remove(item.ProductId);
            }
        }
    }

    public class SaleClearMaps
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly ConcurrentDictionary<string, SaleClear> _maps = new ConcurrentDictionary<string, SaleClear>();

        public int Count
        {
            get { return _maps.Count; }
        }

        public System.Collections.Generic.ICollection<SaleClear> Values
        {
            get { return _maps.Values; }
        }

        public bool ContainsKey(string productId)
        {
            return productId != null && _maps.ContainsKey(productId);
        }

        public SaleClear this[string productId]
        {
            // Throws KeyNotFoundException for an unknown product, so callers test ContainsKey
            // first.
            get { return _maps[productId]; }
            set
            {
                if (string.IsNullOrEmpty(value.Id))
                {
                    value.Id = IdWorkerUtils.Instance.NextId();
                }
                try
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        // Deletes any other row for this product, so the table holds at most one
                        // record per product.
                        db.Delete<SaleClear>("where productId = @0 and id <> @1", productId, value.Id);
                        db.Save(value);
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "保存沽清记录异常");
                }
                // The cache is updated even when the database write failed and was only logged.
                _maps[productId] = value;
            }
        }

        public void Remove(string productId)
        {
            // A missing key is ignored; the row stays in the database.
            _maps.TryRemove(productId, out _);
        }

        /// <summary>读取未停用且未结束的沽清记录</summary>
        internal void Load()
        {
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // Filters in SQL by string comparison against the current time, matching
                    // CheckSaleClear's format.
                    var list = db.Fetch<SaleClear>("where stopFlag = 0 and endTime >= @0", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // Rows without a product ID are skipped; when a product has several rows, the
                    // last one fetched wins.
                    foreach (var item in list.Where(x => x.ProductId != null))
                    {
                        _maps[item.ProductId] = item;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载沽清记录异常");
            }
        }
    }
}
