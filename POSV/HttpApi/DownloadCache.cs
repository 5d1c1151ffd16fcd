/*
 * Keeps a process-wide iBoxDB store under data/v2 beside the executable for downloaded POS data.
 * Instance builds the single object lazily under a lock. Init wipes the database files at address
 * 1, registers one table per entity type named after a DownloadCacheName value, then opens the
 * AutoBox that callers reach through AutoBox or AutoBoxTransaction. ClearAll closes that database,
 * deletes its files again and drops the singleton, so the next Instance read rebuilds an empty
 * store. BoxDBServer separately maps every address to a memory-stream configuration.
 */
using iBoxDB.LocalServer;
using iBoxDB.LocalServer.IO;
using NLog;
using System;
using System.IO;

namespace POSV.HttpApi
{
    /// <summary>
    /// 下载缓存
    /// </summary>
    public class DownloadCache
    {
        /// <summary>
        /// Guards creation of _instance in Instance and is shared by all threads.
        /// </summary>
        private static object _lock = new object();
        /// <summary>
        /// Null until the first Instance read, and null again after ClearAll completes.
        /// </summary>
        private static DownloadCache _instance = null;
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Resolves to the base directory plus data and v2 joined with the platform separator. Init
        /// and ClearAll both point iBoxDB here, so they act on the same files.
        /// </summary>
        private static string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data" + Path.DirectorySeparatorChar + "v2");
        /// <summary>
        /// Database handle for address 1. ClearAll closes it and sets it to null.
        /// </summary>
        private DB db = null;
        /// <summary>
        /// Opened once in Init from db. It stays null if Init fails before Open.
        /// </summary>
        private AutoBox auto = null;
        /// <summary>
        /// 缓存系统构造
        /// </summary>
        private DownloadCache()
        {
        }

        /// <summary>
        /// 缓存系统初始化
        /// </summary>
        private void Init()
        {
            // Any exception is logged and swallowed, so Instance still publishes the object even
            // when the cache could not be opened.
            try
            {
                // 创建缓存文件夹
                if (!Directory.Exists(root))
                {
                    Directory.CreateDirectory(root);
                }

                // Sets iBoxDB's directory before the DB is constructed, so address 1 resolves to
                // files under root.
                DB.Root(root);
                long address = 1;
                // Removes any files left at address 1 before opening, so each process start, and
                // each rebuild after ClearAll, begins with an empty cache.
                iBoxDB.DBDebug.DDebug.DeleteDBFiles(address);
                // The address must match the 1 that ClearAll deletes.
                db = new DB(address);
                // 数据对象模型注册
                var config = db.GetConfig();

                // Tables are declared on the config before db.Open below, so the opened database
                // already knows every table.
                this.RegisterTable(config);

                if (auto == null)
                {
                    auto = db.Open();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "缓存系统初始化异常");
            }
        }

        /// <summary>
        /// Declares one table per cached entity, each keyed on its Id property and named by a
        /// DownloadCacheName value. Code that reads or writes a table must use the same enum name,
        /// which need not match the type: for example, AdvertPictures is stored under
        /// AdvertPicture.
        /// </summary>
        private void RegisterTable(DatabaseConfig.Config config)
        {
            config.EnsureTable<POSV.Entity.Worker>(DownloadCacheName.Worker.ToString(), "Id");
            config.EnsureTable<POSV.Entity.BusinessPlan>(DownloadCacheName.BusinessPlan.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductType>(DownloadCacheName.ProductType.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Product>(DownloadCacheName.Product.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductUnit>(DownloadCacheName.ProductUnit.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductImage>(DownloadCacheName.ProductImage.ToString(), "Id");
            config.EnsureTable<POSV.Entity.StoreStorage>(DownloadCacheName.StoreStorage.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductStock>(DownloadCacheName.ProductStock.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductRatio>(DownloadCacheName.ProductRatio.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductSpec>(DownloadCacheName.ProductSpec.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductMakeType>(DownloadCacheName.ProductMakeType.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductMakeDetail>(DownloadCacheName.ProductMakeDetail.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductMakeDetailPrivate>(DownloadCacheName.ProductMakeDetailPrivate.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductSuit>(DownloadCacheName.ProductSuit.ToString(), "Id");
            config.EnsureTable<POSV.Entity.ProductSuitDetail>(DownloadCacheName.ProductSuitDetail.ToString(), "Id");
            config.EnsureTable<POSV.Entity.BusinessPlanDetail>(DownloadCacheName.BusinessPlanDetail.ToString(), "Id");
            config.EnsureTable<POSV.Entity.PayType>(DownloadCacheName.PayType.ToString(), "Id");
            config.EnsureTable<POSV.Entity.PayMode>(DownloadCacheName.PayMode.ToString(), "Id");
            config.EnsureTable<POSV.Entity.TableArea>(DownloadCacheName.TableArea.ToString(), "Id");
            config.EnsureTable<POSV.Entity.TableType>(DownloadCacheName.TableType.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Table>(DownloadCacheName.Table.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Brand>(DownloadCacheName.Brand.ToString(), "Id");
            config.EnsureTable<POSV.Entity.WorkerRole>(DownloadCacheName.WorkerRole.ToString(), "Id");
            config.EnsureTable<POSV.Entity.WorkerPermissions>(DownloadCacheName.WorkerPermissions.ToString(), "Id");
            config.EnsureTable<POSV.Entity.KitPlan>(DownloadCacheName.KitPlan.ToString(), "Id");
            config.EnsureTable<POSV.Entity.KitProduct>(DownloadCacheName.KitProduct.ToString(), "Id");
            config.EnsureTable<POSV.Entity.KdsPlan>(DownloadCacheName.KdsPlan.ToString(), "Id");
            config.EnsureTable<POSV.Entity.KdsProduct>(DownloadCacheName.KdsProduct.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Printer>(DownloadCacheName.Printer.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Carder>(DownloadCacheName.Carder.ToString(), "Id");
            config.EnsureTable<POSV.Entity.StoreInfo>(DownloadCacheName.StoreInfo.ToString(), "Id");
            config.EnsureTable<POSV.Entity.StorePrintImage>(DownloadCacheName.StorePrintImage.ToString(), "Id");
            config.EnsureTable<POSV.Entity.AdvertPictures>(DownloadCacheName.AdvertPicture.ToString(), "Id");
            config.EnsureTable<POSV.Entity.AdvertCaption>(DownloadCacheName.AdvertCaption.ToString(), "Id");
            config.EnsureTable<POSV.Entity.MappingDishEleMe>(DownloadCacheName.MappingDishEleMe.ToString(), "Id");
            config.EnsureTable<POSV.Entity.MappingDishMeiTuan>(DownloadCacheName.MappingDishMeiTuan.ToString(), "Id");
            config.EnsureTable<POSV.Entity.MappingDishBaiDu>(DownloadCacheName.MappingDishBaiDu.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Feeitem>(DownloadCacheName.Feeitem.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Visitor>(DownloadCacheName.Visitor.ToString(), "Id");
            config.EnsureTable<POSV.Entity.VisitorTag>(DownloadCacheName.VisitorTag.ToString(), "Id");
            config.EnsureTable<POSV.Entity.VisitorAddress>(DownloadCacheName.VisitorAddress.ToString(), "Id");
            // These promotion types are stored under enum names that differ from their class
            // names, such as CardPromotion under CardProDay.
            config.EnsureTable<POSV.Entity.Pormotion.CardPromotion>(DownloadCacheName.CardProDay.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Pormotion.PromotionTask>(DownloadCacheName.PromotionStoreTask.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Pormotion.StoreCoupon>(DownloadCacheName.PromotionStoreCoupon.ToString(), "Id");
            config.EnsureTable<POSV.Entity.Pormotion.RechargeParameter>(DownloadCacheName.RechargeParameter.ToString(), "Id");
            config.EnsureTable<POSV.Entity.SetPlan>(DownloadCacheName.SetPlan.ToString(), "Id");

            config.EnsureTable<POSV.Entity.ProductBurden>(DownloadCacheName.ProductBurden.ToString(), "Id");
            config.EnsureTable<POSV.Entity.MakeBurden>(DownloadCacheName.MakeBurden.ToString(), "Id");
            config.EnsureTable<POSV.Entity.StoreProductCoupon>(DownloadCacheName.StoreProductCoupon.ToString(), "Id");

            // Holds DownloadSqlCache rows, keyed on their string Id, under the SqlCache name.
            config.EnsureTable<DownloadSqlCache>(DownloadCacheName.SqlCache.ToString(), "Id");
            
        }




        /// <summary>
        /// 单一实例
        /// </summary>
        public static DownloadCache Instance
        {
            get
            {
                if (_instance == null) // 双重锁定，保证只创建一次实例
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            // Builds and initializes the object in a local first and assigns
                            // _instance last, so a thread passing the outer null check never sees
                            // an object whose Init has not run.
                            var instance = new DownloadCache();
                            instance.Init();
                            _instance = instance;
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 自动连接缓存对象
        /// </summary>
        public AutoBox AutoBox
        {
            get
            {
                // Reads from the current singleton rather than from this, returning the box opened
                // in Init, or null if opening failed.
                return _instance.auto;
            }
        }

        /// <summary>
        /// 自动连接缓存对象事务
        /// </summary>
        public IBox AutoBoxTransaction
        {
            get
            {
                // Each access calls Cube() again, so hold the returned box for the whole unit of
                // work instead of reading the property repeatedly.
                return this.AutoBox.Cube();
            }
        }

        /// <summary>
        /// 清理所有已存在的缓存数据
        /// </summary>
        public static void ClearAll()
        {
            // Errors are logged and not rethrown, so a failure part-way leaves _instance pointing
            // at the old object.
            try
            {
                // When root does not exist, nothing is closed or deleted and the singleton is
                // kept.
                if (Directory.Exists(root))
                {
                    // Reading Instance here creates and initializes the singleton if it is null,
                    // so an already cleared cache is reopened first and then torn down.
                    if (Instance.db != null)
                    {
                        // The AutoBox's database is disposed before db itself is closed and
                        // disposed, so no open handle remains on the files deleted below.
                        Instance.AutoBox.GetDatabase().Dispose();

                        Instance.db.Close();
                        Instance.db.Dispose();
                    }
                    Instance.db = null;
                    logger.Info("清理已下载的缓存数据....");
                    // Repeats Init's root and address so that the deletion targets the same files.
                    DB.Root(root);
                    iBoxDB.DBDebug.DDebug.DeleteDBFiles(1);
                    logger.Info("缓存数据清理成功....");
                    // Dropping the reference makes the next Instance read run Init again, which
                    // recreates the files and tables.
                    _instance = null;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "清理缓存异常");
            }
        }
    }

    /// <summary>
    /// Supplies a BoxMemoryStreamConfig for every address, so databases served through this server
    /// use iBoxDB's memory-stream storage.
    /// </summary>
    public class BoxDBServer : LocalDatabaseServer
    {
        protected override DatabaseConfig BuildDatabaseConfig(long address)
        {
            return new BoxMemoryStreamConfig();
        }
    }
}
