/*
 * Codes for each kind of data the client downloads and caches, and for the outcome of fetching it.
 * Each entity k from 1 to 51 has three members: k itself, k × 100 for an error, and k × 100 + 1
 * for an exception. None (0) and SqlCache (60) have no partners. Entity codes stay below 100 and
 * outcome codes start at 100, so the two ranges never overlap, and dividing an outcome by 100
 * gives back its entity: 401 / 100 = 4, which is Product.
 */
namespace POSV.HttpApi
{
    public enum DownloadCacheName : uint
    {
        /// <summary>
        /// Zero means no download target. It has no error or exception partner.
        /// </summary>
        None = 0,
        Worker = 1,
        /// <summary>
        /// The rule traced for Worker (1): its error is 1 × 100 = 100 and its exception is 100 + 1
        /// = 101.
        /// </summary>
        WorkerError = 100,
        WorkerException = 101,
        /// <summary>
        /// Members are grouped by entity, not sorted by value. Each base code is followed by its
        /// own error and exception codes.
        /// </summary>
        BusinessPlan = 2,
        BusinessPlanError = 200,
        BusinessPlanException = 201,
        ProductType = 3,
        ProductTypeError = 300,
        ProductTypeException = 301,
        Product = 4,
        ProductError = 400,
        ProductException = 401,
        ProductUnit = 5,
        ProductUnitError = 500,
        ProductUnitException = 501,
        ProductImage = 6,
        ProductImageError = 600,
        ProductImageException = 601,
        ProductSpec = 7,
        ProductSpecError = 700,
        ProductSpecException = 701,
        ProductMakeType = 8,
        ProductMakeTypeError = 800,
        ProductMakeTypeException = 801,
        ProductMakeDetail = 9,
        ProductMakeDetailError = 900,
        ProductMakeDetailException = 901,
        /// <summary>
        /// From entity 10 upward the outcome codes have four digits: ProductSuit is 10, so its
        /// codes are 1000 and 1001.
        /// </summary>
        ProductSuit = 10,
        ProductSuitError = 1000,
        ProductSuitException = 1001,
        ProductSuitDetail = 11,
        ProductSuitDetailError = 1100,
        ProductSuitDetailException = 1101,
        BusinessPlanDetail = 12,
        BusinessPlanDetailError = 1200,
        BusinessPlanDetailException = 1201,
        PayType = 13,
        PayTypeError = 1300,
        PayTypeException = 1301,
        PayMode = 14,
        PayModeError = 1400,
        PayModeException = 1401,
        TableArea = 15,
        TableAreaError = 1500,
        TableAreaException = 1501,
        TableType = 16,
        TableTypeError = 1600,
        TableTypeException = 1601,
        Table = 17,
        TableError = 1700,
        TableException = 1701,
        Brand = 18,
        BrandError = 1800,
        BrandException = 1801,
        WorkerRole = 19,
        WorkerRoleError = 1900,
        WorkerRoleException = 1901,
        WorkerPermissions = 20,
        WorkerPermissionsError = 2000,
        WorkerPermissionsException = 2001,
        PayParameter = 21,
        PayParameterError = 2100,
        PayParameterException = 2101,
        KitPlan = 22,
        KitPlanError = 2200,
        KitPlanException = 2201,
        KitProduct = 23,
        KitProductError = 2300,
        KitProductException = 2301,
        Printer = 24,
        PrinterError = 2400,
        PrinterException = 2401,
        Carder = 25,
        CarderError = 2500,
        CarderException = 2501,
        StoreInfo = 26,
        StoreInfoError = 2600,
        StoreInfoException = 2601,
        StorePrintImage = 27,
        StorePrintImageError = 2700,
        StorePrintImageException = 2701,
        ProductRatio = 28,
        ProductRatioError = 2800,
        ProductRatioException = 2801,
        StoreStorage = 29,
        StoreStorageError = 2900,
        StoreStorageException = 2901,
        ProductStock = 30,
        ProductStockError = 3000,
        ProductStockException = 3001,
        KdsPlan = 31,
        KdsPlanError = 3100,
        KdsPlanException = 3101,

        /// <summary>
        /// 厨显产品
        /// </summary>
        KdsProduct = 32,
        /// <summary>
        /// Same rule as above: 32 × 100 = 3200 for the error and 3201 for the exception.
        /// </summary>
        KdsProductError = 3200,
        KdsProductException = 3201,

        /// <summary>
        /// 广告图片
        /// </summary>
        AdvertPicture = 33,
        AdvertPictureError = 3300,
        AdvertPictureException = 3301,

        MappingDishMeiTuan = 34,
        MappingDishMeiTuanError = 3400,
        MappingDishMeiTuanException = 3401,

        MappingDishEleMe = 35,
        MappingDishEleMeError = 3500,
        MappingDishEleMeException = 3501,

        /// <summary>
        /// BaiDuMappingDish (36) and MappingDishBaiDu (43) are separate members with different
        /// codes, so parsing or comparing by name must use the exact spelling.
        /// </summary>
        BaiDuMappingDish = 36,
        BaiDuMappingDishError = 3600,
        BaiDuMappingDishException = 3601,
        /// <summary>
        /// 滚动字幕
        /// </summary>
        AdvertCaption = 37,
        AdvertCaptionError = 3700,
        AdvertCaptionException = 3701,
        Feeitem = 38,
        FeeitemError = 3800,
        FeeitemException = 3801,
        /// <summary>
        /// ProductMakeDetailPrivate (39) is distinct from ProductMakeDetail (9). Their outcome
        /// codes, 3900/3901 and 900/901, differ as well.
        /// </summary>
        ProductMakeDetailPrivate = 39,
        ProductMakeDetailPrivateError = 3900,
        ProductMakeDetailPrivateException = 3901,
        /// <summary>
        /// 会员
        /// </summary>
        Visitor = 40,
        /// <summary>
        /// For Visitor (40) the outcomes are 4000 and 4001; the first two digits give the base.
        /// </summary>
        VisitorError = 4000,
        VisitorException = 4001,
        /// <summary>
        /// 会员地址
        /// </summary>
        VisitorAddress = 41,
        VisitorAddressError = 4100,
        VisitorAddressException = 4101,
        /// <summary>
        /// 会员标签
        /// </summary>
        VisitorTag = 42,
        VisitorTagError = 4200,
        VisitorTagException = 4201,
        MappingDishBaiDu = 43,
        MappingDishBaiDuError = 4300,
        MappingDishBaiDuException = 4301,
        /// <summary>
        /// 卡促销
        /// </summary>
        CardProDay = 44,
        CardProDayError = 4400,
        CardProDayException = 4401,
        PromotionStoreTask = 45,
        PromotionStoreTaskError = 4500,
        PromotionStoreTaskException = 4501,
        PromotionStoreCoupon = 46,
        PromotionStoreCouponError = 4600,
        PromotionStoreCouponException = 4601,
        /// <summary>
        /// 储值规则
        /// </summary>
        RechargeParameter = 47,
        RechargeParameterError = 4700,
        RechargeParameterException = 4701,
        /// <summary>
        /// 板位设置
        /// </summary>
        SetPlan = 48,
        SetPlanError = 4800,
        SetPlanException = 4801,
        /// <summary>
        /// 商品耗料
        /// </summary>
        ProductBurden = 49,
        ProductBurdenError = 4900,
        ProductBurdenException = 4901,
        /// <summary>
        /// 做法耗料
        /// </summary>
        MakeBurden = 50,
        MakeBurdenError = 5000,
        MakeBurdenException = 5001,
        /// <summary>
        /// 商品优惠券
        /// </summary>
        StoreProductCoupon = 51,
        /// <summary>
        /// Entity 51 is the last base with outcome codes. Its 5100 and 5101 are the highest values
        /// in the enum.
        /// </summary>
        StoreProductCouponError = 5100,
        StoreProductCouponException = 5101,

        /// <summary>
        /// SqlCache jumps from 51 to 60, leaving 52 to 59 unused. Any base of 100 or more would
        /// clash with WorkerError's 100, so new bases must stay below 100.
        /// </summary>
        SqlCache = 60
    }
}
