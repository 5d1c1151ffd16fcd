/*
 * Pairs a download method with a cache method for each kind of base data kept on the till. Each
 * Download* method passes a DownloadCacheName value, a Chinese label, a dotted key and its Cache*
 * method to the generic Download, and each Cache* method forwards its rows to CacheRows under that
 * same label. Paged kinds come as a pair: one fixes the page number at 1 and takes only a size,
 * the NextPage variant takes both number and size. The other kinds call Download with no paging
 * arguments. Only the make-detail download adapts its cache method through a lambda.
 */
using POSV.Entity;
using System.Collections.Generic;

namespace POSV.HttpApi
{
    /// <summary>
    /// The downloads FastDownloading runs, each through Download and CacheRows (FastDownloadApi.Generic.cs); the queue itself is in FastDownloadApi.Cache.cs.
    /// </summary>
    public partial class FastDownloadApi
    {
        /// <summary>
        /// 下载系统用户
        /// </summary>
        public static DownloadNotify DownloadWorker()
        {
            // Unpaged: no page number or size is given, so Download runs with whatever paging it
            // applies when none is passed.
            return Download<Worker>(DownloadCacheName.Worker, "系统用户", "worker", CacheWorker);
        }

        /// <summary>
        /// 基础资料之系统用户
        /// </summary>
        public static bool CacheWorker(string cacheName, List<Worker> lists, bool firstPager = true)
        {
            // firstPager is passed through unchanged; a direct call with a single list counts as a
            // first page because the flag defaults to true.
            return CacheRows(cacheName, "系统用户", lists, firstPager);
        }

        /// <summary>
        /// 下载系统用户角色
        /// </summary>
        public static DownloadNotify DownloadWorkerRole(int pageSize)
        {
            // First page of a paged download: the page number is fixed at 1 and only the size
            // comes from the caller.
            return Download<WorkerRole>(DownloadCacheName.WorkerRole, "系统用户角色", "worker.role", CacheWorkerRole, 1, pageSize);
        }

        /// <summary>
        /// 下载系统用户角色
        /// </summary>
        public static DownloadNotify DownloadWorkerRoleNextPage(int pageNum, int pageSize)
        {
            // Later pages reuse the cache name, label, key and cache method of DownloadWorkerRole;
            // all four must stay the same as there or the pages no longer match.
            return Download<WorkerRole>(DownloadCacheName.WorkerRole, "系统用户角色", "worker.role", CacheWorkerRole, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之系统用户角色
        /// </summary>
        public static bool CacheWorkerRole(string cacheName, List<WorkerRole> lists, bool firstPager = true)
        {
            // The label here is the same string as in both role downloads; changing one copy alone
            // makes them disagree.
            return CacheRows(cacheName, "系统用户角色", lists, firstPager);
        }

        /// <summary>
        /// 下载系统用户权限
        /// </summary>
        public static DownloadNotify DownloadWorkerPermissions(int pageSize)
        {
            // Same paging scheme as roles, e.g. DownloadWorkerPermissions(200) asks for page 1
            // with a size of 200.
            return Download<WorkerPermissions>(DownloadCacheName.WorkerPermissions, "系统用户权限", "worker.permissions", CacheWorkerPermissions, 1, pageSize);
        }

        /// <summary>
        /// 下载系统用户权限
        /// </summary>
        public static DownloadNotify DownloadWorkerPermissionsNextPage(int pageNum, int pageSize)
        {
            // pageNum is passed on as given; nothing here checks that it is at least 2 or within
            // the number of pages.
            return Download<WorkerPermissions>(DownloadCacheName.WorkerPermissions, "系统用户权限", "worker.permissions", CacheWorkerPermissions, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之系统用户权限
        /// </summary>
        public static bool CacheWorkerPermissions(string cacheName, List<WorkerPermissions> lists, bool firstPager = true)
        {
            // Forwards every batch, first or later, to CacheRows; which batch it is travels only
            // in firstPager.
            return CacheRows(cacheName, "系统用户权限", lists, firstPager);
        }

        /// <summary>
        /// 下载预计营业额
        /// </summary>
        public static DownloadNotify DownloadBusinessPlan()
        {
            // Unpaged, like the worker download; the whole business plan set is requested in one
            // call.
            return Download<BusinessPlan>(DownloadCacheName.BusinessPlan, "预计营业额", "business.plan", CacheBusinessPlan);
        }

        /// <summary>
        /// 基础资料之预计营业额
        /// </summary>
        public static bool CacheBusinessPlan(string cacheName, List<BusinessPlan> lists, bool firstPager = true)
        {
            // Same label as DownloadBusinessPlan, so both halves of this pair name the same kind.
            return CacheRows(cacheName, "预计营业额", lists, firstPager);
        }

        /// <summary>
        /// 下载产品分类
        /// </summary>
        public static DownloadNotify DownloadProductType(int pageSize)
        {
            // Product types are paged; pages are numbered from 1, as the fixed first page here
            // shows.
            return Download<ProductType>(DownloadCacheName.ProductType, "产品分类", "product.type", CacheProductType, 1, pageSize);
        }

        /// <summary>
        /// 下载产品分类
        /// </summary>
        public static DownloadNotify DownloadProductTypeNextPage(int pageNum, int pageSize)
        {
            // e.g. with a page size of 50, the third page is requested as
            // DownloadProductTypeNextPage(3, 50).
            return Download<ProductType>(DownloadCacheName.ProductType, "产品分类", "product.type", CacheProductType, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之产品分类
        /// </summary>
        public static bool CacheProductType(string cacheName, List<ProductType> lists, bool firstPager = true)
        {
            // Receives rows from both the first-page and the next-page download of product types.
            return CacheRows(cacheName, "产品分类", lists, firstPager);
        }

        /// <summary>
        /// 下载商品基本信息
        /// </summary>
        public static DownloadNotify DownloadProduct(int pageSize)
        {
            // First page of products; the size chosen here should also be passed to each NextPage
            // call so the pages line up.
            return Download<Product>(DownloadCacheName.Product, "商品基本信息", "product", CacheProduct, 1, pageSize);
        }

        /// <summary>
        /// 下载商品基本信息
        /// </summary>
        public static DownloadNotify DownloadProductNextPage(int pageNum, int pageSize)
        {
            // Same cache name, label, key and cache method as DownloadProduct, with only the page
            // number changing.
            return Download<Product>(DownloadCacheName.Product, "商品基本信息", "product", CacheProduct, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之商品基本信息
        /// </summary>
        public static bool CacheProduct(string cacheName, List<Product> lists, bool firstPager = true)
        {
            // Product rows of every page pass through here to CacheRows with their firstPager flag
            // untouched.
            return CacheRows(cacheName, "商品基本信息", lists, firstPager);
        }

        /// <summary>
        /// 下载商品单位
        /// </summary>
        public static DownloadNotify DownloadProductUnit(int pageSize)
        {
            // Paged download of product units, starting at page 1.
            return Download<ProductUnit>(DownloadCacheName.ProductUnit, "商品单位", "product.unit", CacheProductUnit, 1, pageSize);
        }

        /// <summary>
        /// 下载商品单位
        /// </summary>
        public static DownloadNotify DownloadProductUnitNextPage(int pageNum, int pageSize)
        {
            // Later pages of product units; pageNum and pageSize are passed on as given.
            return Download<ProductUnit>(DownloadCacheName.ProductUnit, "商品单位", "product.unit", CacheProductUnit, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之商品单位
        /// </summary>
        public static bool CacheProductUnit(string cacheName, List<ProductUnit> lists, bool firstPager = true)
        {
            // Forwards unit rows to CacheRows under the label shared with both unit downloads.
            return CacheRows(cacheName, "商品单位", lists, firstPager);
        }

        /// <summary>
        /// 下载商品图片
        /// </summary>
        public static DownloadNotify DownloadProductImage(int pageSize)
        {
            // Product images are paged like products, beginning at page 1 with the caller's size.
            return Download<ProductImage>(DownloadCacheName.ProductImage, "商品图片", "product.image", CacheProductImage, 1, pageSize);
        }

        /// <summary>
        /// 下载商品图片
        /// </summary>
        public static DownloadNotify DownloadProductImageNextPage(int pageNum, int pageSize)
        {
            // Next page of product images, using the same four arguments as the first-page call.
            return Download<ProductImage>(DownloadCacheName.ProductImage, "商品图片", "product.image", CacheProductImage, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之商品图片
        /// </summary>
        public static bool CacheProductImage(string cacheName, List<ProductImage> lists, bool firstPager = true)
        {
            // Image rows from every page reach CacheRows here with their firstPager flag.
            return CacheRows(cacheName, "商品图片", lists, firstPager);
        }

        /// <summary>
        /// 下载厨打商品
        /// </summary>
        public static DownloadNotify DownloadKitProduct(int pageSize)
        {
            // First page of kitchen-print products; the caller chooses the size.
            return Download<KitProduct>(DownloadCacheName.KitProduct, "厨打商品", "kit.product", CacheKitProduct, 1, pageSize);
        }

        /// <summary>
        /// 下载厨打商品
        /// </summary>
        public static DownloadNotify DownloadKitProductNextPage(int pageNum, int pageSize)
        {
            // Later kitchen-print product pages reuse the key "kit.product" and CacheKitProduct.
            return Download<KitProduct>(DownloadCacheName.KitProduct, "厨打商品", "kit.product", CacheKitProduct, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之厨打商品
        /// </summary>
        public static bool CacheKitProduct(string cacheName, List<KitProduct> lists, bool firstPager = true)
        {
            // Same label as both kitchen-print product downloads.
            return CacheRows(cacheName, "厨打商品", lists, firstPager);
        }

        /// <summary>
        /// 下载KDS方案
        /// </summary>
        public static DownloadNotify DownloadKdsPlan()
        {
            // KDS plans are not paged: one call with no page arguments.
            return Download<KdsPlan>(DownloadCacheName.KdsPlan, "KDS方案", "kds.plan", CacheKdsPlan);
        }

        /// <summary>
        /// 基础资料之KDS方案
        /// </summary>
        public static bool CacheKdsPlan(string cacheName, List<KdsPlan> lists, bool firstPager = true)
        {
            // Forwards KDS plan rows to CacheRows; firstPager keeps its default of true unless
            // Download passes otherwise.
            return CacheRows(cacheName, "KDS方案", lists, firstPager);
        }

        /// <summary>
        /// 下载KDS商品
        /// </summary>
        public static DownloadNotify DownloadKdsProduct(int pageSize)
        {
            // KDS products, unlike KDS plans, are paged and start at page 1.
            return Download<KdsProduct>(DownloadCacheName.KdsProduct, "KDS商品", "kds.product", CacheKdsProduct, 1, pageSize);
        }

        /// <summary>
        /// 下载KDS商品
        /// </summary>
        public static DownloadNotify DownloadKdsProductNextPage(int pageNum, int pageSize)
        {
            // Next KDS product page; the DownloadCacheName value is the same KdsProduct used for
            // page 1.
            return Download<KdsProduct>(DownloadCacheName.KdsProduct, "KDS商品", "kds.product", CacheKdsProduct, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之KDS商品
        /// </summary>
        public static bool CacheKdsProduct(string cacheName, List<KdsProduct> lists, bool firstPager = true)
        {
            // Receives KDS product rows from both paged downloads.
            return CacheRows(cacheName, "KDS商品", lists, firstPager);
        }

        /// <summary>
        /// 下载打印机信息
        /// </summary>
        public static DownloadNotify DownloadPrinter()
        {
            // The entity type is written with its namespace here and in CachePrinter, so the
            // POSV.Entity printer class is the one bound.
            return Download<POSV.Entity.Printer>(DownloadCacheName.Printer, "打印机信息", "printer", CachePrinter);
        }

        /// <summary>
        /// 基础资料之打印机信息
        /// </summary>
        public static bool CachePrinter(string cacheName, List<POSV.Entity.Printer> lists, bool firstPager = true)
        {
            // The parameter type must match the one in DownloadPrinter exactly, or the method
            // group would not fit Download's cache argument.
            return CacheRows(cacheName, "打印机信息", lists, firstPager);
        }

        /// <summary>
        /// 下载读卡设备
        /// </summary>
        public static DownloadNotify DownloadCarder()
        {
            // Card readers are downloaded in one unpaged call.
            return Download<Carder>(DownloadCacheName.Carder, "读卡设备", "carder", CacheCarder);
        }

        /// <summary>
        /// 基础资料之读卡设备
        /// </summary>
        public static bool CacheCarder(string cacheName, List<Carder> lists, bool firstPager = true)
        {
            // Forwards card reader rows under the same label as DownloadCarder.
            return CacheRows(cacheName, "读卡设备", lists, firstPager);
        }

        /// <summary>
        /// 下载门店信息
        /// </summary>
        public static DownloadNotify DownloadStoreInfo()
        {
            // Store information is unpaged, requested in a single call.
            return Download<StoreInfo>(DownloadCacheName.StoreInfo, "门店信息", "store.info", CacheStoreInfo);
        }

        /// <summary>
        /// 基础资料之门店信息
        /// </summary>
        public static bool CacheStoreInfo(string cacheName, List<StoreInfo> lists, bool firstPager = true)
        {
            // Store information rows go to CacheRows with the firstPager flag they were given.
            return CacheRows(cacheName, "门店信息", lists, firstPager);
        }

        /// <summary>
        /// 下载门店打印小票图片
        /// </summary>
        public static DownloadNotify DownloadStorePrintImage()
        {
            // Receipt images for the store come in one unpaged call.
            return Download<StorePrintImage>(DownloadCacheName.StorePrintImage, "门店打印小票图片", "store.print.image", CacheStorePrintImage);
        }

        /// <summary>
        /// 基础资料之门店打印小票图片
        /// </summary>
        public static bool CacheStorePrintImage(string cacheName, List<StorePrintImage> lists, bool firstPager = true)
        {
            // Same label as DownloadStorePrintImage.
            return CacheRows(cacheName, "门店打印小票图片", lists, firstPager);
        }

        /// <summary>
        /// 下载门店仓库
        /// </summary>
        public static DownloadNotify DownloadStoreStorage()
        {
            // Store storages are unpaged.
            return Download<StoreStorage>(DownloadCacheName.StoreStorage, "门店仓库", "store.storage", CacheStoreStorage);
        }

        /// <summary>
        /// 基础资料之门店仓库
        /// </summary>
        public static bool CacheStoreStorage(string cacheName, List<StoreStorage> lists, bool firstPager = true)
        {
            // Forwards storage rows to CacheRows unchanged.
            return CacheRows(cacheName, "门店仓库", lists, firstPager);
        }

        /// <summary>
        /// 下载产品配比
        /// </summary>
        public static DownloadNotify DownloadProductRatio(int pageSize)
        {
            // Product ratios are paged, starting at page 1 with the caller's size.
            return Download<ProductRatio>(DownloadCacheName.ProductRatio, "产品配比", "product.ratio", CacheProductRatio, 1, pageSize);
        }

        /// <summary>
        /// 下载产品配比
        /// </summary>
        public static DownloadNotify DownloadProductRatioNextPage(int pageNum, int pageSize)
        {
            // Later product ratio pages, with pageNum and pageSize passed on as given.
            return Download<ProductRatio>(DownloadCacheName.ProductRatio, "产品配比", "product.ratio", CacheProductRatio, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之产品配比
        /// </summary>
        public static bool CacheProductRatio(string cacheName, List<ProductRatio> lists, bool firstPager = true)
        {
            // Receives product ratio rows from both ratio downloads.
            return CacheRows(cacheName, "产品配比", lists, firstPager);
        }

        /// <summary>
        /// 下载产品库存
        /// </summary>
        public static DownloadNotify DownloadProductStock(int pageSize)
        {
            // Product stock is paged like products, beginning at page 1.
            return Download<ProductStock>(DownloadCacheName.ProductStock, "产品库存", "product.stock", CacheProductStock, 1, pageSize);
        }

        /// <summary>
        /// 下载产品库存
        /// </summary>
        public static DownloadNotify DownloadProductStockNextPage(int pageNum, int pageSize)
        {
            // Next product stock page; the cache name stays ProductStock for every page.
            return Download<ProductStock>(DownloadCacheName.ProductStock, "产品库存", "product.stock", CacheProductStock, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之产品库存
        /// </summary>
        public static bool CacheProductStock(string cacheName, List<ProductStock> lists, bool firstPager = true)
        {
            // Stock rows from each page reach CacheRows with their firstPager flag.
            return CacheRows(cacheName, "产品库存", lists, firstPager);
        }

        /// <summary>
        /// 下载预计营业额详情
        /// </summary>
        public static DownloadNotify DownloadBusinessPlanDetail()
        {
            // The business plan details are unpaged, like the business plan itself.
            return Download<BusinessPlanDetail>(DownloadCacheName.BusinessPlanDetail, "预计营业额详情", "business.plan.detail", CacheBusinessPlanDetail);
        }

        /// <summary>
        /// 基础资料之预计营业额详情
        /// </summary>
        public static bool CacheBusinessPlanDetail(string cacheName, List<BusinessPlanDetail> lists, bool firstPager = true)
        {
            // Same label as DownloadBusinessPlanDetail.
            return CacheRows(cacheName, "预计营业额详情", lists, firstPager);
        }

        /// <summary>
        /// 下载商品规格
        /// </summary>
        public static DownloadNotify DownloadProductSpec(int pageSize)
        {
            // Product specs are paged and start at page 1.
            return Download<ProductSpec>(DownloadCacheName.ProductSpec, "商品规格", "product.spec", CacheProductSpec, 1, pageSize);
        }

        /// <summary>
        /// 下载商品规格
        /// </summary>
        public static DownloadNotify DownloadProductSpecNextPage(int pageNum, int pageSize)
        {
            // e.g. page 2 with the same size as the first call is DownloadProductSpecNextPage(2,
            // pageSize).
            return Download<ProductSpec>(DownloadCacheName.ProductSpec, "商品规格", "product.spec", CacheProductSpec, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之商品规格
        /// </summary>
        public static bool CacheProductSpec(string cacheName, List<ProductSpec> lists, bool firstPager = true)
        {
            // Forwards spec rows from every page to CacheRows.
            return CacheRows(cacheName, "商品规格", lists, firstPager);
        }

        /// <summary>
        /// 下载支付方式
        /// </summary>
        public static DownloadNotify DownloadPayType()
        {
            // Pay types come in one unpaged call; note that this label and the pay mode label
            // differ in wording.
            return Download<PayType>(DownloadCacheName.PayType, "支付方式", "pay.type", CachePayType);
        }

        /// <summary>
        /// 基础资料之支付方式
        /// </summary>
        public static bool CachePayType(string cacheName, List<PayType> lists, bool firstPager = true)
        {
            // Forwards pay type rows under the label shared with DownloadPayType.
            return CacheRows(cacheName, "支付方式", lists, firstPager);
        }

        /// <summary>
        /// 下载支付类型
        /// </summary>
        public static DownloadNotify DownloadPayMode()
        {
            // Pay modes come in one unpaged call with their own cache name and key.
            return Download<PayMode>(DownloadCacheName.PayMode, "支付类型", "pay.mode", CachePayMode);
        }

        /// <summary>
        /// 基础资料之支付类型
        /// </summary>
        public static bool CachePayMode(string cacheName, List<PayMode> lists, bool firstPager = true)
        {
            // Same label as DownloadPayMode, kept apart from the pay type label.
            return CacheRows(cacheName, "支付类型", lists, firstPager);
        }

        /// <summary>
        /// 下载桌台区域
        /// </summary>
        public static DownloadNotify DownloadTableArea()
        {
            // Table areas are unpaged.
            return Download<TableArea>(DownloadCacheName.TableArea, "桌台区域", "table.area", CacheTableArea);
        }

        /// <summary>
        /// 基础资料之桌台区域
        /// </summary>
        public static bool CacheTableArea(string cacheName, List<TableArea> lists, bool firstPager = true)
        {
            // Forwards table area rows to CacheRows unchanged.
            return CacheRows(cacheName, "桌台区域", lists, firstPager);
        }

        /// <summary>
        /// 下载桌台分类
        /// </summary>
        public static DownloadNotify DownloadTableType()
        {
            // Table types are unpaged.
            return Download<TableType>(DownloadCacheName.TableType, "桌台分类", "table.type", CacheTableType);
        }

        /// <summary>
        /// 基础资料之桌台分类
        /// </summary>
        public static bool CacheTableType(string cacheName, List<TableType> lists, bool firstPager = true)
        {
            // Same label as DownloadTableType.
            return CacheRows(cacheName, "桌台分类", lists, firstPager);
        }

        /// <summary>
        /// 下载桌台
        /// </summary>
        public static DownloadNotify DownloadTable()
        {
            // The entity type is written with its namespace, as in CacheTable, so the POSV.Entity
            // table class is the one bound.
            return Download<POSV.Entity.Table>(DownloadCacheName.Table, "桌台", "table", CacheTable);
        }

        /// <summary>
        /// 基础资料之桌台
        /// </summary>
        public static bool CacheTable(string cacheName, List<POSV.Entity.Table> lists, bool firstPager = true)
        {
            // The parameter type must match the one in DownloadTable for the method group to fit
            // Download.
            return CacheRows(cacheName, "桌台", lists, firstPager);
        }

        /// <summary>
        /// 下载品牌
        /// </summary>
        public static DownloadNotify DownloadBrand()
        {
            // Brands come in one unpaged call.
            return Download<Brand>(DownloadCacheName.Brand, "品牌", "brand", CacheBrand);
        }

        /// <summary>
        /// 基础资料之品牌
        /// </summary>
        public static bool CacheBrand(string cacheName, List<Brand> lists, bool firstPager = true)
        {
            // Forwards brand rows to CacheRows under the shared label.
            return CacheRows(cacheName, "品牌", lists, firstPager);
        }

        /// <summary>
        /// 下载做法类型
        /// </summary>
        public static DownloadNotify DownloadProductMakeType()
        {
            // Make types are unpaged.
            return Download<ProductMakeType>(DownloadCacheName.ProductMakeType, "做法类型", "product.maketype", CacheProductMakeType);
        }

        /// <summary>
        /// 基础资料之做法类型
        /// </summary>
        public static bool CacheProductMakeType(string cacheName, List<ProductMakeType> lists, bool firstPager = true)
        {
            // Same label as DownloadProductMakeType.
            return CacheRows(cacheName, "做法类型", lists, firstPager);
        }

        /// <summary>
        /// 下载做法信息
        /// </summary>
        public static DownloadNotify DownloadProductMakeDetail()
        {
            // CacheProductMakeDetail takes only a cache name and a list, so the lambda drops the
            // third argument and every batch is cached the same way whatever its firstPager flag.
            return Download<ProductMakeDetail>(DownloadCacheName.ProductMakeDetail, "做法信息", "product.makedetail", (n, l, f) => CacheProductMakeDetail(n, l));
        }

        /// <summary>
        /// 下载优惠券
        /// </summary>
        public static DownloadNotify DownloadStoreCoupon(int pageSize)
        {
            // Coupons are paged; their cache name is PromotionStoreCoupon, and the type sits in
            // POSV.Entity.Pormotion, which the using directive does not import.
            return Download<POSV.Entity.Pormotion.StoreCoupon>(DownloadCacheName.PromotionStoreCoupon, "优惠券", "store.coupon", CacheStoreCoupon, 1, pageSize);
        }

        /// <summary>
        /// 下载优惠券
        /// </summary>
        public static DownloadNotify DownloadStoreCouponNextPage(int pageNum, int pageSize)
        {
            // Next coupon page, using the same PromotionStoreCoupon cache name and key as the
            // first page.
            return Download<POSV.Entity.Pormotion.StoreCoupon>(DownloadCacheName.PromotionStoreCoupon, "优惠券", "store.coupon", CacheStoreCoupon, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之优惠券
        /// </summary>
        public static bool CacheStoreCoupon(string cacheName, List<POSV.Entity.Pormotion.StoreCoupon> lists, bool firstPager = true)
        {
            // Receives coupon rows from both coupon downloads.
            return CacheRows(cacheName, "优惠券", lists, firstPager);
        }

        /// <summary>
        /// 下载储值卡充值赠送
        /// </summary>
        public static DownloadNotify DownloadRechargeParameter()
        {
            // Recharge bonus settings come in one unpaged call; the type is in the Pormotion
            // namespace, written out in full.
            return Download<POSV.Entity.Pormotion.RechargeParameter>(DownloadCacheName.RechargeParameter, "储值卡充值赠送", "recharge.parameter", CacheRechargeParameter);
        }

        /// <summary>
        /// 基础资料之储值卡充值赠送
        /// </summary>
        public static bool CacheRechargeParameter(string cacheName, List<POSV.Entity.Pormotion.RechargeParameter> lists, bool firstPager = true)
        {
            // Forwards recharge settings to CacheRows under the shared label.
            return CacheRows(cacheName, "储值卡充值赠送", lists, firstPager);
        }

        /// <summary>
        /// 下载商品分摊
        /// </summary>
        public static DownloadNotify DownloadProductBurden(int pageSize)
        {
            // Product burdens are paged, starting at page 1.
            return Download<ProductBurden>(DownloadCacheName.ProductBurden, "商品分摊", "product.burden", CacheProductBurden, 1, pageSize);
        }

        /// <summary>
        /// 下载商品分摊
        /// </summary>
        public static DownloadNotify DownloadProductBurdenNextPage(int pageNum, int pageSize)
        {
            // Later product burden pages, with pageNum and pageSize passed on as given.
            return Download<ProductBurden>(DownloadCacheName.ProductBurden, "商品分摊", "product.burden", CacheProductBurden, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之商品分摊
        /// </summary>
        public static bool CacheProductBurden(string cacheName, List<ProductBurden> lists, bool firstPager = true)
        {
            // Receives product burden rows from each page.
            return CacheRows(cacheName, "商品分摊", lists, firstPager);
        }

        /// <summary>
        /// 下载做法分摊
        /// </summary>
        public static DownloadNotify DownloadMakeBurden(int pageSize)
        {
            // Make burdens are paged like product burdens.
            return Download<MakeBurden>(DownloadCacheName.MakeBurden, "做法分摊", "make.burden", CacheMakeBurden, 1, pageSize);
        }

        /// <summary>
        /// 下载做法分摊
        /// </summary>
        public static DownloadNotify DownloadMakeBurdenNextPage(int pageNum, int pageSize)
        {
            // Next make burden page; the key stays "make.burden".
            return Download<MakeBurden>(DownloadCacheName.MakeBurden, "做法分摊", "make.burden", CacheMakeBurden, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之做法分摊
        /// </summary>
        public static bool CacheMakeBurden(string cacheName, List<MakeBurden> lists, bool firstPager = true)
        {
            // Same label as both make burden downloads.
            return CacheRows(cacheName, "做法分摊", lists, firstPager);
        }

        /// <summary>
        /// 下载商品优惠券
        /// </summary>
        public static DownloadNotify DownloadStoreProductCoupon(int pageSize)
        {
            // Product coupons are paged and distinct from the coupons above, with their own cache
            // name and key.
            return Download<StoreProductCoupon>(DownloadCacheName.StoreProductCoupon, "商品优惠券", "store.product.coupon", CacheStoreProductCoupon, 1, pageSize);
        }

        /// <summary>
        /// 下载商品优惠券
        /// </summary>
        public static DownloadNotify DownloadStoreProductCouponNextPage(int pageNum, int pageSize)
        {
            // Later product coupon pages reuse StoreProductCoupon as cache name.
            return Download<StoreProductCoupon>(DownloadCacheName.StoreProductCoupon, "商品优惠券", "store.product.coupon", CacheStoreProductCoupon, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之商品优惠券
        /// </summary>
        public static bool CacheStoreProductCoupon(string cacheName, List<StoreProductCoupon> lists, bool firstPager = true)
        {
            // Forwards product coupon rows from every page.
            return CacheRows(cacheName, "商品优惠券", lists, firstPager);
        }

        /// <summary>
        /// 下载门店广告图片
        /// </summary>
        public static DownloadNotify DownloadStoreAdvertPicture()
        {
            // The cache name is AdvertPicture and the entity type is AdvertPictures; both must be
            // searched as spelled when tracing this download.
            return Download<AdvertPictures>(DownloadCacheName.AdvertPicture, "门店广告图片", "store.advert.picture", CacheStoreAdvertPicture);
        }

        /// <summary>
        /// 基础资料之门店广告图片
        /// </summary>
        public static bool CacheStoreAdvertPicture(string cacheName, List<AdvertPictures> lists, bool firstPager = true)
        {
            // The list type here is AdvertPictures, matching the download above.
            return CacheRows(cacheName, "门店广告图片", lists, firstPager);
        }

        /// <summary>
        /// 下载门店广告文字
        /// </summary>
        public static DownloadNotify DownloadStoreAdvertCaption()
        {
            // Advert captions are unpaged, like advert pictures.
            return Download<AdvertCaption>(DownloadCacheName.AdvertCaption, "门店广告文字", "store.advert.caption", CacheStoreAdvertCaption);
        }

        /// <summary>
        /// 基础资料之门店广告文字
        /// </summary>
        public static bool CacheStoreAdvertCaption(string cacheName, List<AdvertCaption> lists, bool firstPager = true)
        {
            // Same label as DownloadStoreAdvertCaption.
            return CacheRows(cacheName, "门店广告文字", lists, firstPager);
        }

        /// <summary>
        /// 下载饿了么产品映射
        /// </summary>
        public static DownloadNotify DownloadMappingDishEleMe()
        {
            // Unpaged product mapping for one delivery platform, with its own cache name and key.
            return Download<MappingDishEleMe>(DownloadCacheName.MappingDishEleMe, "饿了么产品映射", "mapping.dish.eleme", CacheMappingDishEleMe);
        }

        /// <summary>
        /// 基础资料之饿了么产品映射
        /// </summary>
        public static bool CacheMappingDishEleMe(string cacheName, List<MappingDishEleMe> lists, bool firstPager = true)
        {
            // Forwards mapping rows under the label shared with DownloadMappingDishEleMe.
            return CacheRows(cacheName, "饿了么产品映射", lists, firstPager);
        }

        /// <summary>
        /// 下载美团产品映射
        /// </summary>
        public static DownloadNotify DownloadMeituanMappingDish()
        {
            // The method name puts Meituan first while the cache name is MappingDishMeiTuan; the
            // key follows the pattern of the other mappings.
            return Download<MappingDishMeiTuan>(DownloadCacheName.MappingDishMeiTuan, "美团产品映射", "mapping.dish.meituan", CacheMeituanMappingDish);
        }

        /// <summary>
        /// 基础资料之美团产品映射
        /// </summary>
        public static bool CacheMeituanMappingDish(string cacheName, List<MappingDishMeiTuan> lists, bool firstPager = true)
        {
            // Same label as DownloadMeituanMappingDish.
            return CacheRows(cacheName, "美团产品映射", lists, firstPager);
        }

        /// <summary>
        /// 下载百度产品映射
        /// </summary>
        public static DownloadNotify DownloadBaiDuMappingDish()
        {
            // Unpaged mapping download under cache name MappingDishBaiDu.
            return Download<MappingDishBaiDu>(DownloadCacheName.MappingDishBaiDu, "百度产品映射", "mapping.dish.baidu", CacheBaiDuMappingDish);
        }

        /// <summary>
        /// 基础资料之百度产品映射
        /// </summary>
        public static bool CacheBaiDuMappingDish(string cacheName, List<MappingDishBaiDu> lists, bool firstPager = true)
        {
            // Forwards mapping rows to CacheRows unchanged.
            return CacheRows(cacheName, "百度产品映射", lists, firstPager);
        }

        /// <summary>
        /// 下载配送费
        /// </summary>
        public static DownloadNotify DownloadFeeitem()
        {
            // Delivery fee items come in one unpaged call.
            return Download<Feeitem>(DownloadCacheName.Feeitem, "配送费", "feeitem", CacheFeeitem);
        }

        /// <summary>
        /// 基础资料之配送费
        /// </summary>
        public static bool CacheFeeitem(string cacheName, List<Feeitem> lists, bool firstPager = true)
        {
            // Same label as DownloadFeeitem.
            return CacheRows(cacheName, "配送费", lists, firstPager);
        }

        /// <summary>
        /// 下载客户
        /// </summary>
        public static DownloadNotify DownloadVisitor(int pageSize)
        {
            // Visitors are paged, starting at page 1 with the caller's size.
            return Download<Visitor>(DownloadCacheName.Visitor, "客户", "visitor", CacheVisitor, 1, pageSize);
        }

        /// <summary>
        /// 下载客户
        /// </summary>
        public static DownloadNotify DownloadVisitorNextPage(int pageNum, int pageSize)
        {
            // Later visitor pages reuse the key "visitor" and CacheVisitor.
            return Download<Visitor>(DownloadCacheName.Visitor, "客户", "visitor", CacheVisitor, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之客户
        /// </summary>
        public static bool CacheVisitor(string cacheName, List<Visitor> lists, bool firstPager = true)
        {
            // Receives visitor rows from both visitor downloads.
            return CacheRows(cacheName, "客户", lists, firstPager);
        }

        /// <summary>
        /// 下载客户标签
        /// </summary>
        public static DownloadNotify DownloadVisitorTag(int pageSize)
        {
            // Visitor tags are paged like visitors.
            return Download<VisitorTag>(DownloadCacheName.VisitorTag, "客户标签", "visitor.tag", CacheVisitorTag, 1, pageSize);
        }

        /// <summary>
        /// 下载客户标签
        /// </summary>
        public static DownloadNotify DownloadVisitorTagNextPage(int pageNum, int pageSize)
        {
            // Next visitor tag page, with pageNum and pageSize passed on as given.
            return Download<VisitorTag>(DownloadCacheName.VisitorTag, "客户标签", "visitor.tag", CacheVisitorTag, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之客户标签
        /// </summary>
        public static bool CacheVisitorTag(string cacheName, List<VisitorTag> lists, bool firstPager = true)
        {
            // Same label as both visitor tag downloads.
            return CacheRows(cacheName, "客户标签", lists, firstPager);
        }

        /// <summary>
        /// 下载客户地址
        /// </summary>
        public static DownloadNotify DownloadVisitorAddress(int pageSize)
        {
            // Visitor addresses are paged and start at page 1.
            return Download<VisitorAddress>(DownloadCacheName.VisitorAddress, "客户地址", "visitor.address", CacheVisitorAddress, 1, pageSize);
        }

        /// <summary>
        /// 下载客户地址
        /// </summary>
        public static DownloadNotify DownloadVisitorAddressNextPage(int pageNum, int pageSize)
        {
            // Later visitor address pages keep the cache name VisitorAddress.
            return Download<VisitorAddress>(DownloadCacheName.VisitorAddress, "客户地址", "visitor.address", CacheVisitorAddress, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之客户地址
        /// </summary>
        public static bool CacheVisitorAddress(string cacheName, List<VisitorAddress> lists, bool firstPager = true)
        {
            // Forwards address rows from every page to CacheRows.
            return CacheRows(cacheName, "客户地址", lists, firstPager);
        }

        /// <summary>
        /// 下载优惠券当日统计
        /// </summary>
        public static DownloadNotify DownloadCardProDay()
        {
            // The daily coupon statistics come in one unpaged call; the entity type is
            // CardPromotion from the Pormotion namespace.
            return Download<POSV.Entity.Pormotion.CardPromotion>(DownloadCacheName.CardProDay, "优惠券当日统计", "card.promotion.day", CacheCardProDay);
        }

        /// <summary>
        /// 基础资料之优惠券当日统计
        /// </summary>
        public static bool CacheCardProDay(string cacheName, List<POSV.Entity.Pormotion.CardPromotion> lists, bool firstPager = true)
        {
            // The list type is CardPromotion, matching DownloadCardProDay.
            return CacheRows(cacheName, "优惠券当日统计", lists, firstPager);
        }

        /// <summary>
        /// 下载门店员工任务
        /// </summary>
        public static DownloadNotify DownloadStoreTask(int pageSize)
        {
            // Staff tasks are paged; the cache name is PromotionStoreTask and the entity type is
            // PromotionTask.
            return Download<POSV.Entity.Pormotion.PromotionTask>(DownloadCacheName.PromotionStoreTask, "门店员工任务", "store.task", CacheStoreTask, 1, pageSize);
        }

        /// <summary>
        /// 下载门店员工任务
        /// </summary>
        public static DownloadNotify DownloadStoreTaskNextPage(int pageNum, int pageSize)
        {
            // Next staff task page, with the same cache name, key and cache method as the first
            // page.
            return Download<POSV.Entity.Pormotion.PromotionTask>(DownloadCacheName.PromotionStoreTask, "门店员工任务", "store.task", CacheStoreTask, pageNum, pageSize);
        }

        /// <summary>
        /// 基础资料之门店员工任务
        /// </summary>
        public static bool CacheStoreTask(string cacheName, List<POSV.Entity.Pormotion.PromotionTask> lists, bool firstPager = true)
        {
            // Receives PromotionTask rows from both staff task downloads under the shared label.
            return CacheRows(cacheName, "门店员工任务", lists, firstPager);
        }
    }
}
