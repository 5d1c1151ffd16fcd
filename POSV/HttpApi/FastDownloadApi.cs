/*
 * Downloads several kinds of product base data from the business open API and turns each received
 * list into SQL statements queued through Instance.AddCache. Each Download method builds a
 * parameter dictionary (method name, store id and, for paged data, page number and size), signs
 * it, posts it, checks the raw response and then the response status, and hands the list to its
 * matching Cache method. The outcome goes back in a DownloadNotify whose Operate holds the normal
 * name on success and an Error or Exception name on failure. Cache methods queue a table delete
 * and then one insert per row, with values escaped by FormatSqlValues. For paged data the
 * first-page method passes firstPager true so the table is wiped once, and the NextPage variants
 * pass false so earlier pages survive.
 */
using NLog;
using POSV.Common;
using POSV.Entity;
using POSV.HttpResponse;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV.HttpApi
{
    public partial class FastDownloadApi : BaseApi
    {
        /// <summary>
        /// 基础资料之明细做法
        /// </summary>
        public static bool CacheProductMakeDetail(string cacheName, List<ProductMakeDetail> lists)
        {
            // Unlike the paged cache methods below, this one has no firstPager flag, so every call
            // queues the table delete; result only becomes true once every row has been queued.
            bool result = false;
            string typeName = "做法信息";

            // Entries handed to AddCache before an exception stay queued, including the delete;
            // only the return value reports that the batch is incomplete.
            try
            {
                //删除本地数据
                Instance.AddCache(new DownloadSqlCache
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Priority = (int)SqlPriority.SqlLevel0,
                    Sql = "delete from [pos_product_makedetail];",
                    CacheName = cacheName
                });

                // An empty list queues only the delete, so the local table ends up empty; a null
                // list makes Count() throw ArgumentNullException, which the catch turns into
                // false.
                if (lists.Count() > 0)
                {
                    // Every value, numbers included, is wrapped in single quotes. Placeholders are
                    // positional, so the nth argument to FormatSqlValues fills {n} and the
                    // argument order must follow this column list, which names ext1, ext3, ext2 in
                    // that order.
                    var sqlTemplete = "insert into [pos_product_makedetail] ([id],[tenantId],[no],[spell],[typeId],[addPrice],[qtyFlag],[memo],[orderNo],[color],[prvFlag],[ext1],[ext3],[ext2],[createUser],[createDate]) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}');";

                    //插入缓存存储
                    foreach (var item in lists)
                    {
                        // Only a null TenantId is replaced with the session tenant; an empty
                        // string is kept. When Authc is null the value stays null and is written
                        // as ''. The fill changes the item inside the caller's list.
                        if (Global.Instance.Authc != null && item.TenantId == null)
                        { item.TenantId = Global.Instance.Authc.TenantId; }

                        // Arguments mirror the template's column order one for one, so Ext3 is
                        // passed before Ext2 to land in [ext3] and [ext2]; moving one without the
                        // other shifts every later column.
                        string sql = FormatSqlValues(sqlTemplete,
                            item.Id,
                            item.TenantId,
                            item.No,
                            item.Spell,
                            item.TypeId,
                            item.AddPrice,
                            item.QtyFlag,
                            item.Memo,
                            item.OrderNo,
                            item.Color,
                            item.PrvFlag,
                            item.Ext1,
                            item.Ext3,
                            item.Ext2,
                            item.CreateUser,
                            item.CreateDate
                            );

                        // The queue entry gets its own NextId, separate from the row's item.Id.
                        // SqlLevel1 sets every insert one level apart from the SqlLevel0 delete,
                        // and that level difference is what marks the wipe as the step that comes
                        // before the rows.
                        Instance.AddCache(new DownloadSqlCache
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Priority = (int)SqlPriority.SqlLevel1,
                            Sql = sql,
                            CacheName = cacheName
                        });
                    }

                }

                // Reached only after the delete and all inserts were queued without an exception.
                result = true;
            }
            catch (Exception ex)
            {
                // The error is logged with the type label and swallowed; the caller learns of it
                // only through the false return.
                logger.Error(ex, string.Format("处理{0}发生异常", typeName));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 下载商品私有做法信息
        /// </summary>
        public static DownloadNotify DownloadProductMakeDetailPrivate(int pageSize)
        {
            // The result starts as a failure under the normal Operate name; each failure branch
            // below swaps Operate for the Error or Exception name, so a caller can tell a rejected
            // or uncached page from a thrown exception.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.ProductMakeDetailPrivate;
            // These defaults describe a single, unpaged page, so a failed first request never asks
            // the caller to fetch more pages.
            result.IsPager = false;
            result.PageNumber = 1;
            result.PageCount = 1;
            // PageSize echoes the requested size until a successful response replaces it with the
            // size the server reports.
            result.PageSize = pageSize;

            var typeName = "商品私有做法信息";

            try
            {
                // NextApi picks the business endpoint configuration and NewParameters seeds the
                // dictionary from it; both the post and the signature use this same openapi
                // object.
                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                dic.Add("method", "product.private.makedetail");
                // Authc is dereferenced here without a check; if it is null the
                // NullReferenceException lands in the catch and the result carries the Exception
                // operate.
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                // The first request always asks for page 1, taken from the default set on the
                // result above.
                dic.Add("pageNumber", Convert.ToString(result.PageNumber));
                dic.Add("pageSize", Convert.ToString(pageSize));
                // pageNumber and pageSize are both sent and listed in the ignore list handed to
                // Sign, which keeps the page parameters apart from the other signature inputs.
                List<string> ignore = new List<string>();
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                // The sign entry is added last because Sign reads the dictionary as it stands at
                // this call; a parameter added afterwards would be sent without having gone into
                // the signature.
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic, ignore));

                // The call returns the response text directly, and everything below inspects that
                // string.
                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                // Two separate checks follow: IsSuccessful on the raw text, then the Status field
                // of the deserialized body; each failure gets its own message format.
                if (Constant.IsSuccessful(resp))
                {
                    // ListPagerResponse carries the page metadata (PageNumber, PageCount,
                    // PageSize) alongside the list, which the success branch copies into the
                    // result.
                    var pager = JsonUtils.Deserialize<ListPagerResponse<ProductMakeDetailPrivate>>(resp);

                    if (pager.Status == (int)Status.Successful)
                    {
                        // true marks this as the first page, so the cache queues the delete of
                        // pos_product_makedetail_private before the rows.
                        if (CacheProductMakeDetailPrivate(result.CacheName, pager.List, true))
                        {
                            // Example: the server reports PageCount 4 and PageNumber 1, so IsPager
                            // becomes true and the caller can fetch pages 2 to 4 through the
                            // NextPage variant; with PageCount 1 IsPager stays false.
                            result.IsPager = pager.PageCount > 1;
                            result.PageNumber = pager.PageNumber;
                            result.PageCount = pager.PageCount;
                            result.PageSize = pager.PageSize;
                            result.Success = true;
                            if (pager.PageCount > 1)
                            {
                                // The page number is concatenated into the format string and
                                // Format then fills in the type label, so page 1 of 4 gives a
                                // message starting "第1页".
                                result.Message = string.Format("第" + result.PageNumber + "页{0}下载成功......", typeName);
                            }
                            else
                            {
                                result.Message = string.Format("{0}下载成功......", typeName);
                            }
                            // The server's own message is logged, not the message built for the
                            // caller.
                            logger.Info(pager.Message);
                        }
                        else
                        {
                            result.Success = false;
                            // A caching failure reports the same Error operate as a server
                            // rejection; only the message tells them apart.
                            result.Operate = DownloadCacheName.ProductMakeDetailPrivateError;
                            result.Message = string.Format("缓存{0}发生错误", typeName);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Operate = DownloadCacheName.ProductMakeDetailPrivateError;
                        // The message joins code and text, e.g. ErrCode 12 with ErrMessage "bad
                        // store" gives "<12>-bad store".
                        result.Message = string.Format("<{0}>-{1}", pager.ErrCode, pager.ErrMessage);
                        logger.Info(string.Format("{0}下载出错:{1}......", typeName, result.Message));
                    }
                }
                else
                {
                    // PaserErrors turns the raw response that failed IsSuccessful into a
                    // description, which is both returned and logged.
                    var desc = PaserErrors(resp);
                    result.Success = false;
                    result.Operate = DownloadCacheName.ProductMakeDetailPrivateError;
                    result.Message = desc;
                    logger.Info(string.Format("{0}报文解析出错:{1}", typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                // The cache method catches its own exceptions, so anything landing here comes from
                // building, signing, sending or deserializing the request.
                result.Operate = DownloadCacheName.ProductMakeDetailPrivateException;
                result.Message = string.Format("{0}下载发生异常", typeName);
                logger.Error(ex, result.Message);
            }


            // Every path through the try or the catch ends here, so the method reports failures in
            // the result rather than throwing.
            return result;
        }

        /// <summary>
        /// 下载商品私有做法信息
        /// </summary>
        public static DownloadNotify DownloadProductMakeDetailPrivateNextPage(int pageNum, int pageSize)
        {
            // Fetches one later page and appends its rows without wiping the table.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.ProductMakeDetailPrivate;
            // This variant is marked paged from the start. PageNumber and PageCount stay 1
            // whatever pageNum is, and PageSize is not set; only the message carries the requested
            // page.
            result.IsPager = true;
            result.PageNumber = 1;
            result.PageCount = 1;

            var typeName = "商品私有做法信息";

            try
            {
                // Unlike the first-page download of this data, this variant logs the start of each
                // request.
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                dic.Add("method", "product.private.makedetail");
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                // The page comes from the caller, e.g. pageNum 3 with pageSize 100 asks for the
                // third block of 100 rows.
                dic.Add("pageNumber", Convert.ToString(pageNum));
                dic.Add("pageSize", Convert.ToString(pageSize));
                List<string> ignore = new List<string>();
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic, ignore));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                if (Constant.IsSuccessful(resp))
                {
                    var pager = JsonUtils.Deserialize<ListPagerResponse<ProductMakeDetailPrivate>>(resp);

                    if (pager.Status == (int)Status.Successful)
                    {
                        // false skips the delete, so rows queued for earlier pages remain; passing
                        // true here would wipe the table and keep only this page.
                        if (CacheProductMakeDetailPrivate(result.CacheName, pager.List, false))
                        {
                            result.Success = true;
                            // Example: pageNum 3 yields a message starting "第3页".
                            result.Message = string.Format("第{0}页{1}下载成功......", pageNum, typeName);
                            logger.Info(pager.Message);
                        }
                        else
                        {
                            result.Success = false;
                            result.Operate = DownloadCacheName.ProductMakeDetailPrivateError;
                            result.Message = string.Format("缓存{0}第{1}页发生错误", typeName, pageNum);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Operate = DownloadCacheName.ProductMakeDetailPrivateError;
                        result.Message = string.Format("<{0}>-{1}", pager.ErrCode, pager.ErrMessage);
                        // Server-side errors are logged with the page number so a failing page can
                        // be found in the log.
                        logger.Info(string.Format("第{0}页{1}下载出错:{2}......", pageNum, typeName, result.Message));
                    }
                }
                else
                {
                    var desc = PaserErrors(resp);
                    result.Success = false;
                    result.Operate = DownloadCacheName.ProductMakeDetailPrivateError;
                    result.Message = desc;
                    logger.Info(string.Format("第{0}页{1}报文解析出错:{2}", pageNum, typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Operate = DownloadCacheName.ProductMakeDetailPrivateException;
                // The exception message also names the page, while Operate switches to the
                // Exception name as on the first page.
                result.Message = string.Format("第{0}页{1}下载发生异常", pageNum, typeName);
                logger.Error(ex, result.Message);
            }


            return result;
        }

        /// <summary>
        /// 基础资料之明细做法
        /// </summary>
        public static bool CacheProductMakeDetailPrivate(string cacheName, List<ProductMakeDetailPrivate> lists, bool firstPager = true)
        {
            // firstPager defaults to true, so a call that leaves out the flag wipes the table
            // before inserting.
            bool result = false;
            string typeName = "商品私有做法信息";

            try
            {
                //删除本地数据
                if (firstPager) { 
                    // Only the first page queues the delete; later pages add to whatever earlier
                    // pages queued.
                    Instance.AddCache(new DownloadSqlCache
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Priority = (int)SqlPriority.SqlLevel0,
                        Sql = "delete from [pos_product_makedetail_private];",
                        CacheName = cacheName
                    });
                }

                // An empty later page queues nothing and still returns true; an empty first page
                // leaves the table empty.
                if (lists.Count() > 0)
                {
                    // Seventeen columns map to placeholders {0} to {16}; compared with the shared
                    // make-detail table this adds productId and makeId and has no prvFlag.
                    var sqlTemplete = "INSERT INTO [pos_product_makedetail_private] ([id], [tenantId], [productId], [makeId], [no], [spell], [typeId], [addPrice], [qtyFlag], [memo], [orderNo], [color], [ext1], [ext3], [ext2], [createUser], [createDate]) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}');";

                    //插入缓存存储
                    foreach (var item in lists)
                    {
                        // Same tenant fill as the other caches: only a null TenantId is replaced,
                        // and only while a session exists.
                        if (Global.Instance.Authc != null && item.TenantId == null)
                        { item.TenantId = Global.Instance.Authc.TenantId; }

                        // Only this cache method makes up a row id, for a null or empty item.Id;
                        // the generated id is written back into the item, so the caller's list
                        // sees it too.
                        if (string.IsNullOrEmpty(item.Id))
                        { item.Id = IdWorkerUtils.Instance.NextId(); }

                        // The blank line inside the argument list does not change positions:
                        // CreateUser and CreateDate still fill {15} and {16}.
                        string sql = FormatSqlValues(sqlTemplete,
                            item.Id,
                            item.TenantId,
                            item.ProductId,
                            item.MakeId,
                            item.No,
                            item.Spell,
                            item.TypeId,
                            item.AddPrice,
                            item.QtyFlag,
                            item.Memo,
                            item.OrderNo,
                            item.Color,
                            item.Ext1,
                            item.Ext3,
                            item.Ext2,

                            item.CreateUser,
                            item.CreateDate
                            );

                        // One queue entry per row, at the same SqlLevel1 priority as every other
                        // insert in this file.
                        Instance.AddCache(new DownloadSqlCache
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Priority = (int)SqlPriority.SqlLevel1,
                            Sql = sql,
                            CacheName = cacheName
                        });
                    }

                }

                // true means every row of this page was queued; it says nothing about whether the
                // SQL later runs.
                result = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the calling download maps the false
                // return to its Error operate.
                logger.Error(ex, string.Format("处理{0}发生异常", typeName));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 基础资料之套菜信息
        /// </summary>
        public static DownloadNotify DownloadProductSuit(int pageSize)
        {
            // First-page download of suit data, following the same request, check and cache
            // sequence as the private make-detail download.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.ProductSuit;
            result.IsPager = false;
            result.PageNumber = 1;
            result.PageCount = 1;
            // PageSize starts as the requested value and is replaced by the server's PageSize only
            // on success.
            result.PageSize = pageSize;

            var typeName = "套菜资料";

            try
            {
                // This first-page download logs its start before building the request.
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                // The method name selects suit data on the server; the remaining parameters match
                // the other paged downloads.
                dic.Add("method", "product.suit");
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                dic.Add("pageNumber", Convert.ToString(result.PageNumber));
                dic.Add("pageSize", Convert.ToString(pageSize));
                List<string> ignore = new List<string>();
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                // As elsewhere, the signature is computed last and excludes the two page
                // parameters named in ignore.
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic, ignore));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                if (Constant.IsSuccessful(resp))
                {
                    // The list is deserialized as ProductSuit rows, which CacheProductSuit maps
                    // onto pos_product_suit.
                    var pager = JsonUtils.Deserialize<ListPagerResponse<ProductSuit>>(resp);

                    if (pager.Status == (int)Status.Successful)
                    {
                        // true makes CacheProductSuit queue the delete of pos_product_suit before
                        // this page's rows.
                        if (CacheProductSuit(result.CacheName, pager.List, true))
                        {
                            // IsPager is derived from the server's page count, so a caller relying
                            // on it never needs to compare pages itself.
                            result.IsPager = pager.PageCount > 1;
                            result.PageNumber = pager.PageNumber;
                            result.PageCount = pager.PageCount;
                            result.PageSize = pager.PageSize;
                            result.Success = true;
                            if (pager.PageCount > 1)
                            {
                                // For a multi-page result the message names the page; a single
                                // page gives the plain success text.
                                result.Message = string.Format("第" + result.PageNumber + "页{0}下载成功......", typeName);
                            }
                            else
                            {
                                result.Message = string.Format("{0}下载成功......", typeName);
                            }
                            logger.Info(pager.Message);
                        }
                        else
                        {
                            result.Success = false;
                            // A caching failure on the first page reports ProductSuitError, the
                            // same operate as a rejected response.
                            result.Operate = DownloadCacheName.ProductSuitError;
                            result.Message = string.Format("缓存{0}发生错误", typeName);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Operate = DownloadCacheName.ProductSuitError;
                        // ErrCode and ErrMessage are only read after Status shows a failure, and
                        // the pair becomes the returned message.
                        result.Message = string.Format("<{0}>-{1}", pager.ErrCode, pager.ErrMessage);
                        logger.Info(string.Format("{0}下载出错:{1}......", typeName, result.Message));
                    }
                }
                else
                {
                    // The raw text failed IsSuccessful, so it is never deserialized; PaserErrors
                    // supplies the message.
                    var desc = PaserErrors(resp);
                    result.Success = false;
                    result.Operate = DownloadCacheName.ProductSuitError;
                    result.Message = desc;
                    logger.Info(string.Format("{0}报文解析出错:{1}", typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                // Exceptions switch Operate to ProductSuitException so the caller can tell them
                // from server or cache errors.
                result.Operate = DownloadCacheName.ProductSuitException;
                result.Message = string.Format("{0}下载发生异常", typeName);
                logger.Error(ex, result.Message);
            }


            return result;
        }

        /// <summary>
        /// 下载套菜资料
        /// </summary>
        public static DownloadNotify DownloadProductSuitNextPage(int pageNum, int pageSize)
        {
            // Fetches one later page of suit data and appends it to rows from earlier pages.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.ProductSuit;
            // Marked paged from the start, with PageNumber and PageCount left at 1; the requested
            // page shows up only in messages.
            result.IsPager = true;
            result.PageNumber = 1;
            result.PageCount = 1;

            var typeName = "套菜资料";

            try
            {
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                dic.Add("method", "product.suit");
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                // pageNum is sent as given and is not checked against any page count here.
                dic.Add("pageNumber", Convert.ToString(pageNum));
                dic.Add("pageSize", Convert.ToString(pageSize));
                List<string> ignore = new List<string>();
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic, ignore));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                if (Constant.IsSuccessful(resp))
                {
                    var pager = JsonUtils.Deserialize<ListPagerResponse<ProductSuit>>(resp);

                    if (pager.Status == (int)Status.Successful)
                    {
                        // false leaves pos_product_suit in place so earlier pages' rows survive.
                        if (CacheProductSuit(result.CacheName, pager.List, false))
                        {
                            result.Success = true;
                            // The message names the requested page, e.g. pageNum 2 gives "第2页"
                            // followed by the type label.
                            result.Message = string.Format("第{0}页{1}下载成功......", pageNum, typeName);
                            logger.Info(pager.Message);
                        }
                        else
                        {
                            result.Success = false;
                            result.Operate = DownloadCacheName.ProductSuitError;
                            // The cache failure message names both the type label and the page
                            // number.
                            result.Message = string.Format("缓存{0}第{1}页发生错误", typeName, pageNum);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Operate = DownloadCacheName.ProductSuitError;
                        result.Message = string.Format("<{0}>-{1}", pager.ErrCode, pager.ErrMessage);
                        logger.Info(string.Format("第{0}页{1}下载出错:{2}......", pageNum, typeName, result.Message));
                    }
                }
                else
                {
                    var desc = PaserErrors(resp);
                    result.Success = false;
                    result.Operate = DownloadCacheName.ProductSuitError;
                    result.Message = desc;
                    // Parse failures on later pages are logged with their page number.
                    logger.Info(string.Format("第{0}页{1}报文解析出错:{2}", pageNum, typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Operate = DownloadCacheName.ProductSuitException;
                // The exception message repeats the page number, while Operate switches to the
                // Exception name.
                result.Message = string.Format("第{0}页{1}下载发生异常", pageNum, typeName);
                logger.Error(ex, result.Message);
            }


            return result;
        }

        /// <summary>
        /// 基础资料之套菜信息
        /// </summary>
        public static bool CacheProductSuit(string cacheName, List<ProductSuit> lists, bool firstPager = true)
        {
            // Same pattern as the other paged cache methods: optional delete on the first page,
            // then one insert per row.
            bool result = false;
            string typeName = "套菜资料";

            try
            {
                //删除本地数据
                if (firstPager) { 
                    // Queued only when firstPager is true, at SqlLevel0 like every other table
                    // delete in this file.
                    Instance.AddCache(new DownloadSqlCache
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Priority = (int)SqlPriority.SqlLevel0,
                        Sql = "delete from [pos_product_suit];",
                        CacheName = cacheName
                    });
                }

                // An empty page queues no inserts and still returns true.
                if (lists.Count() > 0)
                {
                    // Ten columns map to placeholders {0} to {9}, with the same ext1, ext3, ext2
                    // ordering as the other templates.
                    var sqlTemplete = "insert into [pos_product_suit] ([id],[tenantId],[no],[productId],[name],[ext1],[ext3],[ext2],[createUser],[createDate]) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}');";

                    //插入缓存存储
                    foreach (var item in lists)
                    {
                        // Tenant fill as elsewhere; without a session a null TenantId is written
                        // as ''.
                        if (Global.Instance.Authc != null && item.TenantId == null)
                        { item.TenantId = Global.Instance.Authc.TenantId; }

                        // Name fills {4}; a name containing an apostrophe, such as Chef's Set, is
                        // written as 'Chef''s Set' because FormatSqlValues doubles the quote.
                        string sql = FormatSqlValues(sqlTemplete,
                            item.Id,
                            item.TenantId,
                            item.No,
                            item.ProductId,
                            item.Name,
                            item.Ext1,
                            item.Ext3,
                            item.Ext2,

                            item.CreateUser,
                            item.CreateDate
                            );

                        // Each row becomes its own queue entry with a fresh NextId.
                        Instance.AddCache(new DownloadSqlCache
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Priority = (int)SqlPriority.SqlLevel1,
                            Sql = sql,
                            CacheName = cacheName
                        });
                    }

                }

                // Reached only if the delete and every insert were queued without an exception.
                result = true;
            }
            catch (Exception ex)
            {
                // Failure is logged with the type label and reported to the download method as
                // false.
                logger.Error(ex, string.Format("处理{0}发生异常", typeName));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 基础资料之套菜明细
        /// </summary>
        public static DownloadNotify DownloadProductSuitDetail(int pageSize)
        {
            // First-page download of the suit detail rows; the flow matches the suit download with
            // a different method name, entity and table.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.ProductSuitDetail;
            result.IsPager = false;
            result.PageNumber = 1;
            result.PageCount = 1;
            // PageSize starts at the requested value and is replaced by the server's on success.
            result.PageSize = pageSize;

            var typeName = "套菜明细";

            try
            {
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                // The method name selects suit detail data; paging and signing follow the other
                // paged downloads.
                dic.Add("method", "product.suit.detail");
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                dic.Add("pageNumber", Convert.ToString(result.PageNumber));
                dic.Add("pageSize", Convert.ToString(pageSize));
                List<string> ignore = new List<string>();
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic, ignore));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                if (Constant.IsSuccessful(resp))
                {
                    // Rows are deserialized as ProductSuitDetail and passed to
                    // CacheProductSuitDetail.
                    var pager = JsonUtils.Deserialize<ListPagerResponse<ProductSuitDetail>>(resp);

                    if (pager.Status == (int)Status.Successful)
                    {
                        // true makes the cache queue the delete of pos_product_suitdetail before
                        // the first page's rows.
                        if (CacheProductSuitDetail(result.CacheName, pager.List, true))
                        {
                            // Example: PageCount 2 gives IsPager true and page metadata for the
                            // caller to fetch page 2.
                            result.IsPager = pager.PageCount > 1;
                            result.PageNumber = pager.PageNumber;
                            result.PageCount = pager.PageCount;
                            result.PageSize = pager.PageSize;
                            result.Success = true;
                            if (pager.PageCount > 1)
                            {
                                result.Message = string.Format("第" + result.PageNumber + "页{0}下载成功......", typeName);
                            }
                            else
                            {
                                result.Message = string.Format("{0}下载成功......", typeName);
                            }
                            logger.Info(pager.Message);
                        }
                        else
                        {
                            result.Success = false;
                            // A cache failure sets ProductSuitDetailError, the same operate as a
                            // server-side rejection.
                            result.Operate = DownloadCacheName.ProductSuitDetailError;
                            result.Message = string.Format("缓存{0}发生错误", typeName);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Operate = DownloadCacheName.ProductSuitDetailError;
                        result.Message = string.Format("<{0}>-{1}", pager.ErrCode, pager.ErrMessage);
                        logger.Info(string.Format("{0}下载出错:{1}......", typeName, result.Message));
                    }
                }
                else
                {
                    // The raw response failed IsSuccessful, so PaserErrors supplies the message
                    // that is returned and logged.
                    var desc = PaserErrors(resp);
                    result.Success = false;
                    result.Operate = DownloadCacheName.ProductSuitDetailError;
                    result.Message = desc;
                    logger.Info(string.Format("{0}报文解析出错:{1}", typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                // Exceptions during request or parsing switch Operate to
                // ProductSuitDetailException.
                result.Operate = DownloadCacheName.ProductSuitDetailException;
                result.Message = string.Format("{0}下载发生异常", typeName);
                logger.Error(ex, result.Message);
            }

            return result;
        }

        /// <summary>
        /// 下载套菜明细
        /// </summary>
        public static DownloadNotify DownloadProductSuitDetailNextPage(int pageNum, int pageSize)
        {
            // Fetches one later page of suit detail rows without wiping the table.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.ProductSuitDetail;
            // Paged from the start; PageNumber and PageCount stay 1 and PageSize is not set on
            // this result.
            result.IsPager = true;
            result.PageNumber = 1;
            result.PageCount = 1;

            var typeName = "套菜资料";

            try
            {
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                dic.Add("method", "product.suit.detail");
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                dic.Add("pageNumber", Convert.ToString(pageNum));
                dic.Add("pageSize", Convert.ToString(pageSize));
                List<string> ignore = new List<string>();
                ignore.Add("pageNumber");
                ignore.Add("pageSize");
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic, ignore));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                if (Constant.IsSuccessful(resp))
                {
                    var pager = JsonUtils.Deserialize<ListPagerResponse<ProductSuitDetail>>(resp);

                    if (pager.Status == (int)Status.Successful)
                    {
                        // false skips the delete so detail rows from earlier pages stay queued.
                        if (CacheProductSuitDetail(result.CacheName, pager.List, false))
                        {
                            result.Success = true;
                            result.Message = string.Format("第{0}页{1}下载成功......", pageNum, typeName);
                            logger.Info(pager.Message);
                        }
                        else
                        {
                            result.Success = false;
                            result.Operate = DownloadCacheName.ProductSuitDetailError;
                            // The cache failure message includes the page number so the failing
                            // page can be identified.
                            result.Message = string.Format("缓存{0}第{1}页发生错误", typeName, pageNum);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Operate = DownloadCacheName.ProductSuitDetailError;
                        result.Message = string.Format("<{0}>-{1}", pager.ErrCode, pager.ErrMessage);
                        logger.Info(string.Format("第{0}页{1}下载出错:{2}......", pageNum, typeName, result.Message));
                    }
                }
                else
                {
                    var desc = PaserErrors(resp);
                    result.Success = false;
                    result.Operate = DownloadCacheName.ProductSuitDetailError;
                    result.Message = desc;
                    logger.Info(string.Format("第{0}页{1}报文解析出错:{2}", pageNum, typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                // Exceptions switch Operate to ProductSuitDetailException and the message names
                // the page.
                result.Operate = DownloadCacheName.ProductSuitDetailException;
                result.Message = string.Format("第{0}页{1}下载发生异常", pageNum, typeName);
                logger.Error(ex, result.Message);
            }


            return result;
        }

        /// <summary>
        /// 基础资料之套菜明细
        /// </summary>
        public static bool CacheProductSuitDetail(string cacheName, List<ProductSuitDetail> lists, bool firstPager = true)
        {
            // firstPager defaults to true, so a call without the flag queues the delete of
            // pos_product_suitdetail.
            bool result = false;
            string typeName = "套菜资料";

            try
            {
                //删除本地数据
                if (firstPager) { 
                // Only the first page queues this delete; later pages append rows.
                Instance.AddCache(new DownloadSqlCache
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Priority = (int)SqlPriority.SqlLevel0,
                    Sql = "delete from [pos_product_suitdetail];",
                    CacheName = cacheName
                });
                }

                // An empty page queues no inserts and still returns true.
                if (lists.Count() > 0)
                {
                    // Fourteen columns map to placeholders {0} to {13}; quantity, addPrice and
                    // defaultFlag are quoted like every other value.
                    var sqlTemplete = "insert into [pos_product_suitdetail] ([id],[tenantId],[suitId],[suitProductId],[productId],[specId],[quantity],[addPrice],[defaultFlag],[ext1],[ext3],[ext2],[createUser],[createDate]) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}');";

                    //插入缓存存储
                    foreach (var item in lists)
                    {
                        // Only a null TenantId is filled from the session; other values pass
                        // through unchanged.
                        if (Global.Instance.Authc != null && item.TenantId == null)
                        { item.TenantId = Global.Instance.Authc.TenantId; }

                        // The arguments follow the column order: SuitId, SuitProductId, ProductId
                        // and SpecId fill {2} to {5} ahead of the numeric fields.
                        string sql = FormatSqlValues(sqlTemplete,
                           item.Id,
                            item.TenantId,
                            item.SuitId,
                            item.SuitProductId,
                            item.ProductId,
                            item.SpecId,
                            item.Quantity,
                            item.AddPrice,
                            item.DefaultFlag,
                            item.Ext1,
                            item.Ext3,
                            item.Ext2,
                            item.CreateUser,
                            item.CreateDate
                            );

                        // Each detail row becomes its own SqlLevel1 queue entry with a fresh
                        // NextId.
                        Instance.AddCache(new DownloadSqlCache
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Priority = (int)SqlPriority.SqlLevel1,
                            Sql = sql,
                            CacheName = cacheName
                        });
                    }

                }

                // true once the optional delete and every insert are queued.
                result = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the caller sees only false.
                logger.Error(ex, string.Format("处理{0}发生异常", typeName));
                result = false;
            }

            return result;
        }


        /// <summary>
        /// 基础资料之厨打方案
        /// </summary>
        public static DownloadNotify DownloadKitPlan()
        {
            // Unpaged download: one request returns the full list, so the result keeps IsPager
            // false and page 1 of 1.
            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = DownloadCacheName.KitPlan;
            result.IsPager = false;
            result.PageNumber = 1;
            // No PageSize is set, since this request sends no paging parameters.
            result.PageCount = 1;

            var typeName = "厨打方案";
            try
            {
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                // Only the method name and store id are sent besides the seeded parameters; there
                // are no page parameters.
                dic.Add("method", "kit.plan");
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                // Sign is called without an ignore list because every parameter here goes into the
                // signature.
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                if (Constant.IsSuccessful(resp))
                {
                    // ListResponse has no page metadata, so the result's page fields keep their
                    // defaults.
                    var pager = JsonUtils.Deserialize<ListResponse<KitPlan>>(resp);

                    if (pager.Status == (int)Status.Successful)
                    {
                        // CacheKitPlan receives the whole list in a single call, with no
                        // firstPager flag.
                        if (CacheKitPlan(result.CacheName, pager.List))
                        {
                            result.Success = true;
                            // With no pages, the success message carries no page number.
                            result.Message = string.Format("{0}下载成功......", typeName);
                            logger.Info(pager.Message);
                        }
                        else
                        {
                            result.Success = false;
                            result.Operate = DownloadCacheName.KitPlanError;
                            result.Message = string.Format("缓存{0}数据发生错误", typeName);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Success = false;
                        result.Operate = DownloadCacheName.KitPlanError;
                        // Server-side failures report KitPlanError with the "<code>-text" message
                        // used throughout this file.
                        result.Message = string.Format("<{0}>-{1}", pager.ErrCode, pager.ErrMessage);
                        logger.Info(string.Format("{0}下载出错:{1}", typeName, result.Message));
                    }
                }
                else
                {
                    // The raw text failed IsSuccessful and is described by PaserErrors rather than
                    // deserialized.
                    var desc = PaserErrors(resp);
                    result.Success = false;
                    result.Operate = DownloadCacheName.KitPlanError;
                    result.Message = desc;
                    logger.Info(string.Format("{0}报文解析出错:{1}", typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                // Exceptions, including a null Authc when the store id is read, switch Operate to
                // KitPlanException.
                result.Operate = DownloadCacheName.KitPlanException;
                result.Message = string.Format("{0}下载发生异常", typeName);
                logger.Error(ex, result.Message);
            }

            return result;
        }

        /// <summary>
        /// 将各值中的单引号转义后填入SQL模板
        /// </summary>
        private static string FormatSqlValues(string template, params object[] values)
        {
            // A copy is built so the caller's values array is left unchanged.
            var escaped = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // Each non-null value is converted with Convert.ToString and every single quote is
                // doubled, e.g. O'Brien becomes O''Brien and fills '{0}' as 'O''Brien'. Null stays
                // null, which string.Format renders as empty text, giving ''.
                escaped[i] = values[i] == null ? null : Convert.ToString(values[i]).Replace("'", "''");
            }
            // The template's placeholders must not exceed the number of values, or string.Format
            // throws FormatException, which the calling cache method catches and turns into false.
            return string.Format(template, escaped);
        }
    }
}
