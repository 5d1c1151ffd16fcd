/*
 * Holds the point-of-sale process's shared state: a configuration dictionary, the Authc record,
 * the logged-in Worker and shift, and lazily loaded lists of products, product types, specs,
 * kitchen display plans and the store record, all read from one local SQLite file. Each data set
 * lives in its own Global object, created on first access of a static property. Configuration,
 * Authc and session data live on the Instance object, and every loader goes through it for its
 * connection and settings. The Instance getter loads configuration, then the Authc row, then
 * starts the message depot, and the store loader reads Instance.Authc. The class also supplies
 * default device settings, a device-registration check, error reporting to a remote API and a
 * memory-trimming helper.
 */
using NLog;
using NPoco;
using NPoco.Linq;
using POSV.Bean;
using POSV.Entity;
using POSV.HttpApi;
using POSV.MsgCenter;
using POSV.Printer;
using POSV.Sqlite;
using POSV.Utils;
using SuperSocket;
using SuperSocket.ClientEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Web;
using System.Windows.Forms;
using WebSocket4Net;

namespace POSV
{
    public class Global
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static monitor taken by every lazy static getter around creating and loading its holder.
        /// C# locks are re-entrant on the same thread, so a loader running under it can still call
        /// the Instance getter, which takes the same lock, without deadlocking.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Per-object lock; on Instance it keeps InitAuthc's read of the Authc table and
        /// ReloadConfig(group)'s merge into the configuration dictionary from running at the same
        /// time.
        /// </summary>
        public object SyncLock = new object();

        /// <summary>菜品列表</summary>
        public List<ProductExt> _productList;
        /// <summary>菜品类型</summary>
        public List<ProductType> _productTypeList;
        /// <summary>厨显计划方案</summary>
        public List<KdsPlan> _kdsPlanList;
        /// <summary>菜品列表</summary>
        public List<ProductSpec> _productSpecList;
        /// <summary>公司门店信息</summary>
        public StoreInfo _storeInfoMessage;
        /// <summary>全局配置参数</summary>
        private Dictionary<string, string> _globalConfig;
        /// <summary>
        /// Each static holder below is a separate Global whose only populated field is the list or
        /// record its getter loads. The configuration, Authc and session properties are read from
        /// _instance, not from these holders.
        /// </summary>
        private static Global _product = null;
        private static Global _productType = null;
        private static Global _productSpec = null;
        private static Global _KdsPlan = null;
        private static Global _storeInfo = null;
        private static Global _instance = null;
        public object CacheLock = new object();
        public object CatLock = new object();

        /// <summary>
        /// Process-wide edition setting, starting at 公版 until other code assigns a different value.
        /// </summary>
        public static TenantVersionType tenantVersionType = TenantVersionType.公版;

        /// <summary>
        /// Win32 call used by ClearMemory; passing -1 for both sizes asks Windows to trim the
        /// process working set.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /** 菜品数据 */
        public static Global Product
        {
            get
            {
                // First access constructs the holder and loads products. InitProductExt reads the
                // CashierProductOrder setting and opens its connection through Instance, so this
                // also builds Instance if it does not exist yet. Load failures are logged inside
                // the loader, and the holder is still returned, with a null list if the query
                // threw.
                if (_product == null)
                {
                    lock (_lock)
                    {
                        _product = new Global();
                        _product.InitProductExt();
                        logger.Info("加载菜品资料......");
                    }
                }
                return _product;
            }
        }

        /** 菜品类型数据 */
        public static Global ProductType
        {
            get
            {
                // Loads the product types once. If the query throws, the error is logged and the
                // list is left null; a null result from Fetch becomes an empty list instead.
                if (_productType == null)
                {
                    lock (_lock)
                    {
                        _productType = new Global();
                        _productType.InitProductTypeExt();
                        logger.Info("加载菜品资料......");
                    }
                }
                return _productType;
            }
        }
        /**厨显方案菜品类型数据 */
        public static Global KdsPlan
        {
            get
            {
                // Same pattern for pos_kds_plan rows: a thrown query leaves the list null, and a
                // null result becomes an empty list.
                if (_KdsPlan == null)
                {
                    lock (_lock)
                    {
                        _KdsPlan = new Global();
                        _KdsPlan.InitKdsPlanExt();
                        logger.Info("加载菜品资料......");
                    }
                }
                return _KdsPlan;
            }
        }

        /**  菜品数据*/
        public static Global ProductSpec
        {
            get
            {
                // Loads all ProductSpec rows through NPoco's typed query with no filter, so rows
                // with deleteFlag set are included, unlike the product query, which only joins
                // specs with deleteFlag 0.
                if (_productSpec == null)
                {
                    lock (_lock)
                    {
                        _productSpec = new Global();
                        _productSpec.InitProductSpec();
                        logger.Info("加载菜品资料......");
                    }
                }
                return _productSpec;
            }
        }
        /**  门店信息*/
        public static Global StoreInfo
        {
            get
            {
                // The lookup keys on Instance.Authc.StoreId, so the Authc row must already be
                // loaded. If Authc is null, the resulting exception is caught in InitStoreInfo and
                // the store record stays null.
                if (_storeInfo == null)
                {
                    lock (_lock)
                    {
                        _storeInfo = new Global();
                        _storeInfo.InitStoreInfo();
                        logger.Info("加载菜品资料......");
                    }
                }
                return _storeInfo;
            }
        }

        /** 获取实例信息 */
        public static Global Instance
        {
            get
            {
                // _instance is assigned before the init calls, so InitConfig and InitAuthc, which
                // reach the database through the Instance property, get this same object back
                // instead of building another one. Order: configuration first, then the Authc row,
                // then the message depot is started once for the process.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        _instance = new Global();
                        _instance.InitConfig();
                        _instance.InitAuthc();
                        MsgDepot.Start();
                        logger.Info("加载全局配置参数......");
                    }
                }
                return _instance;
            }
        }

        /// <summary>获取应用标识</summary>
        public string AppSign
        {
            // Fixed application sign; BugReport sends the same literal as its own separate value.
            get { return "cy2"; }
        }

        /// <summary>系统重启变量</summary>
        public bool Restart { get; set; } = false;

        /// <summary>读秤</summary>
        public List<SerialPort> Cats { get; set; }

        /// <summary>
        /// Initial gateway address passed through PayGateway.Of; the property is settable, so other
        /// code can replace it at run time.
        /// </summary>
        public string AliPayServerUrl { get; set; } = POSV.Utils.PayGateway.Of("https://openapi.alipay.com/gateway.do");

        /** 数据库连接 */
        public Database OpenDataBase
        {
            get
            {
                // Each access creates a new PosDatabase over Instance's connection string, even
                // when it is read from a holder object. Callers own the object and dispose it with
                // using; pooling in the connection string lets those repeated opens reuse
                // connections.
                Database database = new PosDatabase(Instance.SQLiteConnectionString, DatabaseType.SQLite, System.Data.SQLite.SQLiteFactory.Instance);
                return database;
            }
        }

        private void InitStoreInfo()
        {
            try
            {
                using (Database db = Instance.OpenDataBase)
                {
                    // Returns null when no row matches the StoreId.
                    this._storeInfoMessage = db.FirstOrDefault<StoreInfo>("where id = @0", Instance.Authc.StoreId);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载门店信息失败");
            }
        }

        private void InitProductTypeExt()
        {
            try
            {
                // Every row of the table is loaded, with no filter in the query.
                using (Database db = Instance.OpenDataBase)
                {
                    this._productTypeList = db.Fetch<ProductType>("select * from pos_product_type");
                }
                if (this._productTypeList != null)
                {
                    logger.Debug("获取菜品分类成功");
                }
                else
                {
                    this._productTypeList = new List<ProductType>();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载菜品分类失败");
            }
        }
        private void InitKdsPlanExt()
        {
            try
            {
                using (Database db = Instance.OpenDataBase)
                {
                    this._kdsPlanList = db.Fetch<KdsPlan>("select * from pos_kds_plan");
                }
                if (this._kdsPlanList != null)
                {
                    logger.Debug("获取厨显方案成功");
                }
                else
                {
                    this._kdsPlanList = new List<KdsPlan>();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取厨显方案成功");
            }
        }
        private void InitProductExt()
        {
            try
            {
                using (Database db = Instance.OpenDataBase)
                {
                    /*sqlite实现产品排序查询*/
                    string productSorted = Instance.GlobalConfigStringValue("CashierProductOrder", "不排序");
                    // Enum.TryParse overwrites the out value even when parsing fails, setting it
                    // to the enum's zero value, so this initialiser is not the fallback. TryParse
                    // also accepts numeric strings, so a number that is not one of the four cased
                    // values leaves _productList unset by the switch; the null check after it then
                    // turns that into an empty list.
                    ProductOrderType productOrderType = ProductOrderType.不排序;
                    Enum.TryParse<ProductOrderType>(productSorted, out productOrderType);
                    switch (productOrderType)
                    {
                        case ProductOrderType.不排序:
                            // Each product row is joined with its unit and type names, its
                            // pos_kit_product (k) and pos_kds_product (d) settings, and one spec.
                            // The inner subquery finds, per product, the smallest no among specs
                            // with deleteFlag 0 and joins back to that spec, whose prices become
                            // the product's prices. The trailing s.id is not null drops products
                            // without a live spec; only types 0 to 9 with stopFlag 0 are kept.
                            // Example: specs numbered 1 (deleted), 2 and 5 give minNo 2, so spec
                            // 2's price and memberPrice are used.
                            this._productList = db.Fetch<ProductExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime,
                                p.[kdsFlag]
                                from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join
                                (
                                select sp.* , sps.* from
                                (select productId, min(no) as minNo from  pos_product_spec where deleteFlag = 0 group by productId) sps
                               left join pos_product_spec sp on(sps.productId = sp.productId and sp.no = sps.minNo) where sp.deleteFlag = 0
                                ) s on s.productId = p.id   WHERE p.`type` >= 0 AND p.`type` <= 9 AND p.`stopFlag` = 0 and s.id is not null "); break;
                        case ProductOrderType.按编号:
                            // The three sorted variants repeat the unsorted query and differ only
                            // in the final order by clause, so any column change has to be made in
                            // all four copies.
                            this._productList = db.Fetch<ProductExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime,
                                p.[kdsFlag]
                                from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join
                                (
                                select sp.* , sps.* from
                                (select productId, min(no) as minNo from  pos_product_spec where deleteFlag = 0 group by productId) sps
                               left join pos_product_spec sp on(sps.productId = sp.productId and sp.no = sps.minNo) where sp.deleteFlag = 0
                                ) s on s.productId = p.id   WHERE p.`type` >= 0 AND p.`type` <= 9 AND p.`stopFlag` = 0 and s.id is not null  order by p.no"); break;
                        case ProductOrderType.按价格:
                            this._productList = db.Fetch<ProductExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime,
                                p.[kdsFlag]
                                from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join
                                (
                                select sp.* , sps.* from
                                (select productId, min(no) as minNo from  pos_product_spec where deleteFlag = 0 group by productId) sps
                               left join pos_product_spec sp on(sps.productId = sp.productId and sp.no = sps.minNo) where sp.deleteFlag = 0
                                ) s on s.productId = p.id   WHERE p.`type` >= 0 AND p.`type` <= 9 AND p.`stopFlag` = 0 and s.id is not null  order by p.price"); break;
                        case ProductOrderType.按名称:
                            // Names are compared with SQLite's default binary collation, so the
                            // order follows character codes rather than pronunciation.
                            this._productList = db.Fetch<ProductExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime,
                                p.[kdsFlag]
                                from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join
                                (
                                select sp.* , sps.* from
                                (select productId, min(no) as minNo from  pos_product_spec where deleteFlag = 0 group by productId) sps
                               left join pos_product_spec sp on(sps.productId = sp.productId and sp.no = sps.minNo) where sp.deleteFlag = 0
                                ) s on s.productId = p.id   WHERE p.`type` >= 0 AND p.`type` <= 9 AND p.`stopFlag` = 0 and s.id is not null   order by p.name"); break;
                    }
                }
                // Reached only when the query ran without throwing; an exception jumps to the
                // catch and leaves the previous value, which is null on first load.
                if (this._productList != null)
                {
                    logger.Debug("获取菜品成功");
                }
                else
                {
                    this._productList = new List<ProductExt>();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载菜品失败");
            }
        }

        private void InitProductSpec()
        {
            try
            {
                using (Database db = Instance.OpenDataBase)
                {
                    this._productSpecList = db.Query<ProductSpec>().ToList();
                }
                if (this._productSpecList != null)
                {
                    logger.Debug("获取菜品成功");
                }
                else
                {
                    this._productSpecList = new List<ProductSpec>();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载菜品失败");
            }
        }

        private void InitAuthc()
        {
            Authc authc = null;
            //只需要初始化第一个租户的门店终端参数就行
            lock (Instance.SyncLock)
            {
                try
                {
                    // _instance is used directly because this runs from the Instance getter after
                    // _instance was assigned.
                    using (Database db = _instance.OpenDataBase)
                    {
                        List<Authc> authcs = db.Query<Authc>().ToList();
                        if (authcs != null && authcs.Count > 0)
                        {
                            // Only the first row is used even if the table holds several. authc
                            // stays null when the table is empty or the read fails, and that null
                            // is then stored in Authc.
                            authc = authcs.First();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A new database has no tables until the upgrade scripts have run.
                    logger.Error(ex, "加载授权信息失败");
                }
            }
            _instance.Authc = authc;
        }

        /** SQLite数据库连接 */
        public string SQLiteConnectionString
        {
            get
            {
                // Points at data\posv2.s3db under the application base directory. FailIfMissing
                // false lets SQLite create an empty file when none exists, so the loaders can meet
                // a database that has no tables yet.
                SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
                builder.DataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\posv2.s3db");
                builder.Version = 3;
                builder.CacheSize = 4000;
                builder.DefaultTimeout = 5000;
                builder.FailIfMissing = false;
                builder.Pooling = true;
                builder.SyncMode = SynchronizationModes.Normal;
                builder.JournalMode = SQLiteJournalModeEnum.Delete;
                return builder.ToString();
            }
        }

        /** 附加方式 */
        public Tuple<string, string> Additional
        {
            get
            {
                // Picks the opening and closing marks returned by this property from the
                // CashierAdditional setting. As with the product order, a failed parse sets
                // additionalType to the enum's zero value rather than 方括号. A value with no case
                // keeps the square brackets from t's initialiser. Example: 圆括号 yields ("(", ")"),
                // and 不填充 yields two empty strings.
                Tuple<string, string> t = new Tuple<string, string>("[", "]");
                string addional = Instance.GlobalConfigStringValue("CashierAdditional", "方括号");
                AdditionalType additionalType = AdditionalType.方括号;
                Enum.TryParse<AdditionalType>(addional, out additionalType);
                switch (additionalType)
                {
                    case AdditionalType.不填充:
                        t = new Tuple<string, string>("", ""); break;
                    case AdditionalType.方括号:
                        t = new Tuple<string, string>("[", "]"); break;
                    case AdditionalType.圆括号:
                        t = new Tuple<string, string>("(", ")"); break;
                    case AdditionalType.花括号:
                        t = new Tuple<string, string>("{", "}"); break;
                    case AdditionalType.六角括号:
                        t = new Tuple<string, string>("〔", "〕"); break;
                    case AdditionalType.方头括号:
                        t = new Tuple<string, string>("【", "】"); break;
                }
                return t;
            }
        }

        /** 初始化全局配置参数 */
        private void InitConfig()
        {
            try
            {
                using (Database db = Instance.OpenDataBase)
                {
                    // Reads the whole pos_config table as a key-to-value map and replaces any
                    // dictionary held before, so only keys present in the table remain.
                    this._globalConfig = db.Dictionary<string, string>("select [keys],[values] from [pos_config];");
                }
                if (this._globalConfig != null)
                {
                    logger.Debug("获取系统默认参数成功...");
                }
                else
                {
                    this._globalConfig = new Dictionary<string, string>();
                }
            }
            catch (Exception ex)
            {
                // On failure, an existing dictionary is kept or an empty one is created, so the
                // GlobalConfig*Value lookups on Instance never dereference null.
                this._globalConfig = this._globalConfig ?? new Dictionary<string, string>();
                logger.Error(ex, "加载系统全局配置异常");
            }
        }

        public void ReloadConfig()
        {
            // A full reload swaps in a fresh dictionary without taking SyncLock, and it drops keys
            // that were removed from the table.
            this.InitConfig();
        }

        public void ReloadConfig(string group)
        {
            lock (Instance.SyncLock)
            {
                try
                {
                    using (Database db = Instance.OpenDataBase)
                    {
                        // Merges one group's rows over the current dictionary: matching keys are
                        // overwritten and new ones added, but keys deleted from the table stay
                        // cached until a full ReloadConfig(). Example: cached {A=1, B=2} with the
                        // group now holding only A=3 gives {A=3, B=2}.
                        var sql = "select [keys],[values] from [pos_config] where [group] = @0;";
                        Dictionary<string, string> conf = db.Dictionary<string, string>(sql, group);
                        if (conf != null)
                        {
                            foreach (var item in conf)
                            {
                                this._globalConfig[item.Key] = item.Value;
                                // The IsDebugEnabled guard avoids building a string for every key
                                // when debug logging is off.
                                if (logger.IsDebugEnabled)
                                {
                                    logger.Debug(item.Key + "=" + item.Value);
                                }
                            }
                            logger.Debug("获取<" + group + ">参数成功...");
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "加载系统<" + group + ">组配置异常");
                }
            }
        }

        /** 授权认证信息 */
        public Authc Authc { get; set; }

        /** 操作员登入信息 */
        public Worker Worker { get; set; }

        /** 营业计划登录日志 */
        public BusinessPlanLog BusinessPlanLog { get; set; }

        /** 营业计划班次 */
        public POSV.Entity.BusinessPlan BusinessPlan { get; set; }

        /** 认证当前登入操作员权限资源信息 */
        public bool HasPermission(string moduleNo)
        {
            // An empty or null module number means no permission is required. The Worker check
            // reads this object's property, while the Permission checks read Instance.Worker, so
            // the two agree only when this is called on Instance.
            if (string.IsNullOrEmpty(moduleNo))
            {
                return true;
            }
            if (Worker == null)
            {
                return false;
            }
            if (Instance.Worker.Permission == null)
            {
                return false;
            }
            return Instance.Worker.Permission.Contains(moduleNo);
        }

        /** 是否启用学习模式 */
        public bool IsStudyMode()
        {
            // Only the stored string "1" enables study mode; a missing key gives false.
            return GlobalConfigBoolValue("EnableStudyMode", false);
        }

        /** 消息中心 */
        public Tuple<bool, string, string, int> EnableServiceCenter
        {
            get
            {
                // Returns (usable, message, ip, port). When enabled but ServiceCenterIP is empty
                // or the port is 0, the result is false with a configuration-error message; a
                // non-numeric port also counts as 0. Callers can check Item1 before connecting.
                bool enable = Instance.GlobalConfigBoolValue("ServiceCenterEnable", false);
                if (enable)
                {
                    string ipAddress = Instance.GlobalConfigStringValue("ServiceCenterIP", string.Empty);
                    int port = Instance.GlobalConfigIntValue("ServiceCenterPort", 0);
                    if (string.IsNullOrEmpty(ipAddress) || port == 0)
                    {
                        return new Tuple<bool, string, string, int>(false, "消息中心参数配置不正确!", string.Empty, 0);
                    }
                    return new Tuple<bool, string, string, int>(true, "消息中心参数配置正确!", ipAddress, port);
                }
                return new Tuple<bool, string, string, int>(false, "消息中心尚未启用", string.Empty, 0);
            }
        }

        /// <summary>
        /// Checked by BugReport before uploading; while false, error reports stay in the local log.
        /// </summary>
        public bool Online { get; set; }

        public Tuple<bool, bool> MessageCenterOnline { get; set; }

        /** 是否启用副屏 */
        public bool EnableVice { get; set; }

        /** 判断某个key的配置值是否为1 */
        public bool GlobalConfigBoolValue(string keys)
        {
            // A missing key and any value other than the exact string "1" both give false, so
            // "true" or " 1" count as off.
            string value = this.GlobalConfigStringValue(keys, string.Empty);
            return "1".Equals(value);
        }

        /** 判断某个key的配置值是否为1,如果配置参数不存在返回给定值 */
        public bool GlobalConfigBoolValue(string keys, bool defaultValue)
        {
            // Unlike the one-argument form, the default applies only when the key is absent; a
            // present key holding "0" or "yes" still returns false.
            if (this._globalConfig.ContainsKey(keys))
            {
                string value = this._globalConfig[keys];
                return "1".Equals(value);
            }
            return defaultValue;
        }

        /** 字符型参数 */
        public string GlobalConfigStringValue(string keys)
        {
            return this.GlobalConfigStringValue(keys, string.Empty);
        }

        /** 字符型参数,如果配置参数不存在返回给定值 */
        public string GlobalConfigStringValue(string keys, string defaultValue)
        {
            // Returns the stored string as is, which may be empty; the default is used only when
            // the key is missing.
            if (this._globalConfig.ContainsKey(keys))
            {
                return this._globalConfig[keys];
            }
            return defaultValue;
        }

        /** 数字型参数 */
        public int GlobalConfigIntValue(string keys)
        {
            return GlobalConfigIntValue(keys, 0);
        }

        /** 数字型参数,如果配置参数不存在返回给定值 */
        public int GlobalConfigIntValue(string keys, int defaultValue)
        {
            // A present but non-numeric value, such as "abc" or "1.5", also falls back to the
            // default. TryParse zeroes value on failure, which is why the code returns
            // defaultValue explicitly. Example: "8080" gives 8080, and a missing key with default
            // 0 gives 0.
            if (this._globalConfig.ContainsKey(keys))
            {
                int value = defaultValue;
                if (int.TryParse(this._globalConfig[keys], out value))
                {
                    return value;
                }
            }
            return defaultValue;
        }

        /** 主机可用打印机列表 */
        public List<string> AvailablePrinters
        {
            get
            {
                List<string> printerNames = new List<string>();
                try
                {
                    // The default printer is added first so it heads the list. Installed printers
                    // follow in the order InstalledPrinters enumerates them, without repeating the
                    // default. "None" is appended only when at least one printer was found, so an
                    // empty list means no printers. Any exception is swallowed and whatever was
                    // collected so far is returned.
                    PrintDocument doc = new PrintDocument();
                    string defaultprinter = doc.PrinterSettings.PrinterName;
                    if (!string.IsNullOrEmpty(defaultprinter))
                    {
                        printerNames.Add(defaultprinter);
                    }
                    foreach (string printer in PrinterSettings.InstalledPrinters)
                    {
                        if (!printerNames.Contains(printer))
                        {
                            printerNames.Add(printer);
                        }
                    }
                    if (printerNames.Count > 0)
                    {
                        printerNames.Add("None");
                    }
                }
                catch
                {
                }
                return printerNames;
            }
        }

        /** 设备登记 */
        public bool IsRegisted()
        {
            // Scores how many identity values of this machine match the stored Authc record; every
            // source is a comma-separated list. Any shared MAC address counts once, and each
            // distinct shared computer name, CPU id or disk id counts once. Three or more points
            // pass. Example: a matching MAC, computer name and CPU id give 1+2=3, so the device is
            // registered; with the same MAC and CPU but a new name and disk, 1+1=2, so it is not.
            List<string> macs = new List<string>();
            macs.AddRange(DeviceUtils.Instance.MacAddress.Split(','));
            List<string> authcMacs = new List<string>();
            if (Instance.Authc != null && !string.IsNullOrEmpty(Instance.Authc.MacAddress))
            {
                authcMacs.AddRange(Instance.Authc.MacAddress.Split(','));
            }
            // The MAC score is capped at 1 however many addresses match, so several network cards
            // cannot reach the threshold on their own.
            int macCount = macs.Intersect(authcMacs).Count() > 0 ? 1 : 0;

            List<string> idList = new List<string>();
            idList.AddRange(DeviceUtils.Instance.ComputerName.Split(','));
            idList.AddRange(DeviceUtils.Instance.CpuID.Split(','));
            idList.AddRange(DeviceUtils.Instance.DiskID.Split(','));
            List<string> authcIdList = new List<string>();
            if (Instance.Authc != null)
            {
                if (!string.IsNullOrEmpty(Instance.Authc.CompterName))
                {
                    authcIdList.AddRange(Instance.Authc.CompterName.Split(','));
                }
                if (!string.IsNullOrEmpty(Instance.Authc.CpuSerialNumber))
                {
                    authcIdList.AddRange(Instance.Authc.CpuSerialNumber.Split(','));
                }
                if (!string.IsNullOrEmpty(Instance.Authc.DiskSerialNumber))
                {
                    authcIdList.AddRange(Instance.Authc.DiskSerialNumber.Split(','));
                }
            }
            int i = idList.Intersect(authcIdList).Count() + macCount;
            return i >= 3;
        }

        /** 获取默认小票打印机配置参数 */
        public PrinterItem GetDefaultPrinterItem()
        {
            // Placeholder receipt printer: Id, Name and Port are "None", and Data holds default
            // connection values for every port kind. The command fields are comma-separated
            // decimal byte values kept as text; Type 1 and PageWidth 58 are stored as given.
            PrinterItem printerItem = new PrinterItem();
            printerItem.Id = "None";
            printerItem.Name = "None";
            printerItem.Port = "None";
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("port", "COM1");
            data.Add("baud", "19200");
            data.Add("lpt", "LPT1");
            data.Add("pid", "0");
            data.Add("vid", "0");
            data.Add("ip", "127.0.0.1");
            data.Add("driver", "None");
            printerItem.Data = data;
            printerItem.DynamicLibrary = "通用打印模式";
            printerItem.Type = 1;
            printerItem.InitCommand = "27,64";
            printerItem.NormalCommand = "27,33,0,28,33,0";
            printerItem.DoubleHeightCommand = "27,33,16,28,33,8";
            printerItem.DoubleWidthCommand = "27,33,32,28,33,4";
            printerItem.DoubleWidthHeightCommand = "27,33,48,28,33,12";
            printerItem.CutPageCommand = "29,86,66";
            printerItem.CashboxCommand = "27,112,0,100,100";
            printerItem.UserDefined = 0;
            printerItem.PageWidth = 58;
            printerItem.AlignCenterCommand = "27,97,49";
            printerItem.AlignLeftCommand = "27,97,48";
            printerItem.AlignRightCommand = "27,97,50";
            return printerItem;
        }

        /** 获取默认标签打印机配置参数 */
        public PrinterItem GetDefaultLabelPrinterItem()
        {
            // Label variant of the defaults: the same Data and alignment commands, but no receipt
            // command strings or page width, and Dpi 203 instead. It differs from
            // GetNormalDefaultLabelPrinterItem only in Name.
            PrinterItem printerItem = new PrinterItem();
            printerItem.Id = "None";
            printerItem.Name = "None";
            printerItem.Port = "None";
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("port", "COM1");
            data.Add("baud", "19200");
            data.Add("lpt", "LPT1");
            data.Add("pid", "0");
            data.Add("vid", "0");
            data.Add("ip", "127.0.0.1");
            data.Add("driver", "None");
            printerItem.Data = data;
            printerItem.AlignCenterCommand = "27,97,49";
            printerItem.AlignLeftCommand = "27,97,48";
            printerItem.AlignRightCommand = "27,97,50";
            printerItem.DynamicLibrary = "通用打印模式";
            printerItem.Type = 1;
            printerItem.Dpi = 203;
            printerItem.UserDefined = 0;
            return printerItem;
        }

        /** 获取默认通用标签打印机配置参数 */
        public PrinterItem GetNormalDefaultLabelPrinterItem()
        {
            PrinterItem printerItem = new PrinterItem();
            printerItem.Id = "None";
            printerItem.Name = "通用标签打印机";
            printerItem.Port = "None";
            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("port", "COM1");
            data.Add("baud", "19200");
            data.Add("lpt", "LPT1");
            data.Add("pid", "0");
            data.Add("vid", "0");
            data.Add("ip", "127.0.0.1");
            data.Add("driver", "None");
            printerItem.Data = data;
            printerItem.AlignCenterCommand = "27,97,49";
            printerItem.AlignLeftCommand = "27,97,48";
            printerItem.AlignRightCommand = "27,97,50";
            printerItem.DynamicLibrary = "通用打印模式";
            printerItem.Type = 1;
            printerItem.Dpi = 203;
            printerItem.UserDefined = 0;
            return printerItem;
        }

        /** 获取默认副显配置参数 */
        public GuestShowItem GetDefaultGuestShowItem()
        {
            // Customer display defaults. Both commands are comma-separated strings stored
            // unchanged, and the d inside R1DisplayCmd is kept literally here.
            GuestShowItem guestShowItem = new GuestShowItem();
            guestShowItem.Name = "None";
            guestShowItem.Port = "None";

            GuestShowParameter guestShowParameter = new GuestShowParameter();
            guestShowParameter.InitCmd = "27,64";
            guestShowParameter.R1DisplayCmd = "27,81,65,d,13";
            guestShowItem.Parameter = guestShowParameter;

            return guestShowItem;
        }

        /** 获取默认厨打打印机配置参数 */
        public KitchenPrinterItem GetDefaultKitchenPrinterItem()
        {
            // Wraps a freshly built default receipt printer, so changing this item does not touch
            // other defaults. KitType 0 corresponds to the "0" case of GetKitchenTypeName, 一菜一单.
            KitchenPrinterItem kitchenPrinterItem = new KitchenPrinterItem();
            kitchenPrinterItem.KitId = "None";
            kitchenPrinterItem.KitType = 0;
            kitchenPrinterItem.PrinterItem = GetDefaultPrinterItem();
            return kitchenPrinterItem;
        }


        /** 获取默认厨显显示配置参数 */
        public KitchenDisplayItem GetDefaultKitchenDisplayItem()
        {
            KitchenDisplayItem kitchenDisplayItem = new KitchenDisplayItem();
            kitchenDisplayItem.PlanId = "None";
            kitchenDisplayItem.KdsNo = "None";
            return kitchenDisplayItem;
        }

        /** 厨打类型 */
        public string GetKitchenTypeName(string typeNo)
        {
            // Maps stored type codes to display names: "1" and "2" have their own names, while
            // "0", null and any unknown code fall to 一菜一单.
            string name = "一菜一单";
            switch (typeNo)
            {
                case "1": name = "一小类一单"; break;
                case "2": name = "一桌一单"; break;
                case "0":
                default: name = "一菜一单"; break;
            }
            return name;
        }

        //程序运行退出时上报
        public bool AllowUpload { get; set; } = true;
        public void BugReport(Exception e)
        {
            // Convenience overload that reports under a fixed title.
            BugReport(e, "自动收集错误");
        }
        public void BugReport(Exception e, string title)
        {
            // The report is always written to the local log first; the upload happens only while
            // Online is true.
            var errorLog = GetExceptionInfo(e, title);

            logger.Error(errorLog);

            if (!Global.Instance.Online)
            {
                return;
            }
            try
            {
                // A null Authc throws here and is caught below, so a report from a terminal
                // without an Authc row stays local.
                var tenantId = Instance.Authc.TenantId;
                var storeNo = Instance.Authc.StoreNo;
                var posNo = Instance.Authc.PosNo;
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var param = new SortedList<string, string>();
                param.Add("type", "poserrorlog");
                param.Add("terminalType", "x86");
                param.Add("appSign", "cy2");
                param.Add("versionType", "1");
                param.Add("versionNum", Application.ProductVersion);
                param.Add("tenantId", tenantId);
                param.Add("storeNo", storeNo);
                param.Add("osName", DeviceUtils.GetSystemType());
                param.Add("posNo", posNo);
                param.Add("info", title);
                param.Add("errorLog", errorLog);
                // The parameters are held in a SortedList, so they are passed to PostAsync ordered
                // by key.
                HttpClientUtils.PostAsync(api, api.Open, param);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "异常上报错误");
            }
        }

        private static string GetExceptionInfo(Exception e, string title)
        {
            // Builds a tagged text block. The message and inner exception text are HTML-encoded,
            // while Source, StackTrace and TargetSite are inserted raw; the Source, StackTrace and
            // InnerException entries are left out when null. Each tag line ends with both \n and
            // Environment.NewLine, so on Windows the entries are separated by blank lines.
            string type = e.GetType().Name;
            StringBuilder sb = new StringBuilder();
            sb.Append("---------------------Header-----------------");
            sb.Append(Environment.NewLine);
            sb.Append("<Title>" + title + "</Title>\n");
            sb.Append(Environment.NewLine);
            sb.Append("<" + type + ">\n");
            sb.Append(Environment.NewLine);
            sb.Append("<LogDateTime>" + DateTime.Now.ToString() + "</LogDateTime>\n");
            sb.Append(Environment.NewLine);
            sb.Append("<Message>" + WebUtility.HtmlEncode(e.Message) + "</Message>\n");
            sb.Append(Environment.NewLine);
            if (e.Source != null)
            {
                sb.Append("<Source>" + e.Source + "</Source>\n");
                sb.Append(Environment.NewLine);
            }
            if (e.StackTrace != null)
            {
                sb.Append("<StackTrace>" + e.StackTrace + "</StackTrace>\n");
                sb.Append(Environment.NewLine);
            }
            if (e.InnerException != null)
            {
                sb.Append("<InnerException>" + WebUtility.HtmlEncode(e.InnerException.ToString()) + "</InnerException>\n");
                sb.Append(Environment.NewLine);
            }
            sb.Append("<TargetSite>" + e.TargetSite + "</TargetSite>\n");
            sb.Append(Environment.NewLine);
            sb.Append("</" + type + ">\n");
            sb.Append(Environment.NewLine);
            sb.Append("---------------------Footer-----------------");
            sb.Append(Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>
        /// Process-wide flags shared by all Global objects; this file only gives them their
        /// starting values.
        /// </summary>
        public static bool isHaveUpLoadTicket = true;
        public static bool isHaveBurdenTicket = true;
        public static bool isHaveUpLoadShift = true;
        public static bool isHaveUpLoadVisitor = true;
        public static bool isHaveUpLoadFyy = true;
        public static bool isHaveCenterTicket = true;
        public static bool isHandOver = false;

        /// <summary>是否已登录</summary>
        public bool AuthLogin { get; set; } = true;

        /// <summary>
        /// 清理内存
        /// </summary>
        public static void ClearMemory()
        {
            // Forces a full collection and runs pending finalisers before trimming, so memory
            // freed by finalisers is released too. The trim call is made only on Win32NT
            // platforms, and any failure is logged rather than thrown.
            try
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
                }
                logger.Info("清理内存......");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "清理内存异常");
            }
        }
    }
}
