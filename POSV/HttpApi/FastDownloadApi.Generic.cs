using NPoco;
using POSV.Common;
using POSV.Entity;
using POSV.HttpResponse;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace POSV.HttpApi
{
    /// <summary>
    /// The shared download and cache steps of the Download*/Cache* methods in FastDownloadApi.Tables.cs.
    /// </summary>
    public partial class FastDownloadApi
    {
        /// <summary>
        /// Queues "delete from [table]" for the first page, then one insert per row with the
        /// entity's NPoco columns, like the Cache* methods written out in FastDownloadApi.cs.
        /// </summary>
        private static bool CacheRows<T>(string cacheName, string typeName, List<T> lists, bool firstPager)
        {
            bool result = false;
            try
            {
                // Throws when T has no TableName attribute; the catch turns that into false before
                // anything is queued.
                var table = typeof(T).GetCustomAttribute<TableNameAttribute>().Value;
                // Only the first page clears the table; later pages of the same download only add
                // rows to it.
                if (firstPager)
                {
                    Instance.AddCache(new DownloadSqlCache
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Priority = (int)SqlPriority.SqlLevel0,
                        Sql = string.Format("delete from [{0}];", table),
                        CacheName = cacheName
                    });
                }

                // A null lists throws here after the delete is queued, and the method returns
                // false.
                if (lists.Count() > 0)
                {
                    // Only read-write properties mapped with Column become columns, and not those
                    // marked Ignore, ResultColumn or ComputedColumn.
                    var columns = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.CanRead && p.CanWrite && p.GetCustomAttribute<ColumnAttribute>() != null
                            && p.GetCustomAttribute<IgnoreAttribute>() == null && p.GetCustomAttribute<ResultColumnAttribute>() == null && p.GetCustomAttribute<ComputedColumnAttribute>() == null)
                        .ToList();
                    // Placeholder i belongs to columns[i], and the values below come from the same
                    // list in the same order, so they line up whatever order GetProperties
                    // returns. Example: Id and Name give "insert into [t] ([Id],[Name]) values
                    // ('{0}','{1}');". A column whose attribute has no Name uses the property
                    // name.
                    var sqlTemplete = string.Format("insert into [{0}] ({1}) values ({2});", table,
                        string.Join(",", columns.Select(p => "[" + (p.GetCustomAttribute<ColumnAttribute>().Name ?? p.Name) + "]")),
                        string.Join(",", columns.Select((p, i) => "'{" + i + "}'")));
                    // Found only among the chosen columns, and only when the property is a string.
                    var tenantId = columns.FirstOrDefault(p => p.Name == "TenantId" && p.PropertyType == typeof(string));
                    var id = columns.FirstOrDefault(p => p.Name == "Id" && p.PropertyType == typeof(string));

                    foreach (var item in lists)
                    {
                        // This writes into the caller's entities. TenantId is set only when null;
                        // Id below is set when null or empty.
                        if (tenantId != null && tenantId.GetValue(item) == null && Global.Instance.Authc != null)
                        { tenantId.SetValue(item, Global.Instance.Authc.TenantId); }

                        if (id != null && string.IsNullOrEmpty((string)id.GetValue(item)))
                        { id.SetValue(item, IdWorkerUtils.Instance.NextId()); }

                        // SerializedColumn values are written as their JSON text.
                        Instance.AddCache(new DownloadSqlCache
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Priority = (int)SqlPriority.SqlLevel1,
                            Sql = FormatSqlValues(sqlTemplete, columns.Select(p => p.GetCustomAttribute<SerializedColumnAttribute>() != null ? JsonUtils.Serialize(p.GetValue(item)) : p.GetValue(item)).ToArray()),
                            CacheName = cacheName
                        });
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, string.Format("处理{0}发生异常", typeName));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// One request of a download, as DownloadProductSuit/DownloadProductSuitNextPage and
        /// DownloadKitPlan do it: pageSize 0 asks for a plain list, otherwise page pageNum of a
        /// paged list (pageNumber and pageSize are sent but left out of the sign).
        /// </summary>
        private static DownloadNotify Download<T>(DownloadCacheName operate, string typeName, string method, Func<string, List<T>, bool, bool> cache, int pageNum = 1, int pageSize = 0)
        {
            // A pageSize of 0 or below sends one unpaged request. pageNum 1 or below counts as the
            // first page, which clears the table.
            var paged = pageSize > 0;
            var nextPage = paged && pageNum > 1;
            // Parsed before the try, so an operate without a matching Error member throws to the
            // caller instead of returning a result.
            var error = (DownloadCacheName)Enum.Parse(typeof(DownloadCacheName), operate + "Error");
            var page = nextPage ? string.Format("第{0}页", pageNum) : string.Empty;

            DownloadNotify result = new DownloadNotify();
            result.Success = false;
            result.Operate = operate;
            result.IsPager = nextPage;
            // For later pages PageNumber and PageCount stay 1 and PageSize is left unset; only the
            // first paged request copies these figures from the server.
            result.PageNumber = 1;
            result.PageCount = 1;
            if (paged && !nextPage) result.PageSize = pageSize;

            try
            {
                logger.Info(string.Format("下载{0}......", typeName));

                var openapi = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var dic = OpenApiUtils.Instance.NewParameters(openapi);
                dic.Add("method", method);
                // A null Authc throws here and is reported as the Exception result.
                dic.Add("storeId", Global.Instance.Authc.StoreId);
                List<string> ignore = new List<string>();
                if (paged)
                {
                    dic.Add("pageNumber", Convert.ToString(pageNum));
                    dic.Add("pageSize", Convert.ToString(pageSize));
                    ignore.Add("pageNumber");
                    ignore.Add("pageSize");
                }
                dic.Add("sign", OpenApiUtils.Instance.Sign(openapi, dic, ignore));

                var resp = HttpClientUtils.PostAsync(openapi, openapi.Url, dic);

                if (Constant.IsSuccessful(resp))
                {
                    int status;
                    string message, errCode, errMessage;
                    List<T> list;
                    if (paged)
                    {
                        var pager = JsonUtils.Deserialize<ListPagerResponse<T>>(resp);
                        status = pager.Status; message = pager.Message; errCode = pager.ErrCode; errMessage = pager.ErrMessage; list = pager.List;
                        if (!nextPage)
                        {
                            // IsPager is true after the first page only when the server reports
                            // more than one page, which tells the caller there are more pages to
                            // fetch.
                            result.IsPager = pager.PageCount > 1;
                            result.PageNumber = pager.PageNumber;
                            result.PageCount = pager.PageCount;
                            result.PageSize = pager.PageSize;
                        }
                    }
                    else
                    {
                        var data = JsonUtils.Deserialize<ListResponse<T>>(resp);
                        status = data.Status; message = data.Message; errCode = data.ErrCode; errMessage = data.ErrMessage; list = data.List;
                    }

                    if (status == (int)Status.Successful)
                    {
                        // !nextPage makes the first or only request queue the table's delete.
                        if (cache(result.CacheName, list, !nextPage))
                        {
                            result.Success = true;
                            if (nextPage)
                            {
                                result.Message = string.Format("第{0}页{1}下载成功......", pageNum, typeName);
                            }
                            else if (result.PageCount > 1)
                            {
                                // Example: page 1 of a paged 商品基本信息 download reads
                                // "第1页商品基本信息下载成功......".
                                result.Message = string.Format("第" + result.PageNumber + "页{0}下载成功......", typeName);
                            }
                            else
                            {
                                result.Message = string.Format("{0}下载成功......", typeName);
                            }
                            logger.Info(message);
                        }
                        else
                        {
                            result.Operate = error;
                            result.Message = string.Format("缓存{0}{1}发生错误", typeName, page);
                            logger.Info(result.Message);
                        }
                    }
                    else
                    {
                        result.Operate = error;
                        result.Message = string.Format("<{0}>-{1}", errCode, errMessage);
                        logger.Info(string.Format("{0}{1}下载出错:{2}......", page, typeName, result.Message));
                    }
                }
                else
                {
                    var desc = PaserErrors(resp);
                    result.Operate = error;
                    result.Message = desc;
                    logger.Info(string.Format("{0}{1}报文解析出错:{2}", page, typeName, desc));
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                // Parsed inside the catch, so a missing Exception member throws out of Download.
                result.Operate = (DownloadCacheName)Enum.Parse(typeof(DownloadCacheName), operate + "Exception");
                result.Message = string.Format("{0}{1}下载发生异常", page, typeName);
                logger.Error(ex, result.Message);
            }

            return result;
        }
    }
}
