/*
 * Wraps store inventory operations on a remote open API, such as stock counts, dispatch receipts,
 * goods requests and storage in/out tickets, as static methods that each return a Tuple led by a
 * success flag and a message. Every method takes an endpoint from
 * OpenApiUtils.Instance.NextApi(ApiType.Business), fills a parameter set with a method name,
 * storeId and its own fields, appends a sign, posts with HttpClientUtils.PostAsync, and
 * deserializes the body when Constant.IsSuccessful accepts it. Rejected bodies go to PaserErrors,
 * which builds one message using the shared _errorDesc table. Exceptions are caught, logged and
 * turned into a failure tuple with a fixed text.
 */
namespace POSV.Card
{
    using POSV.Common;
    using POSV.Stock;
    using POSV.Utils;
    using System;
    using System.Collections.Generic;
    using System.Web;

    /// <summary>
    /// Holds only static members and is never instantiated by its own code. The static constructor
    /// sets up the logger and the error table before any method here runs, so every call can use
    /// both without a null check.
    /// </summary>
    public class StockUtils
    {
        #region 字段
        /// <summary>
        /// Class-scoped NLog logger, assigned once in the static constructor. Every method's catch
        /// block writes its exception here. PaserErrors also logs each raw error body through it,
        /// so a failed call can be traced from the log even though the caller only sees a short
        /// message.
        /// </summary>
        private static NLog.Logger logger;
        /// <summary>
        /// Maps an error code to the message shown in place of the server's own text. PaserErrors
        /// looks up both the top-level code and the first sub-error code here. Its catch block
        /// reads the "9999" entry by index, so that key must stay in the table; without it the
        /// fallback would throw KeyNotFoundException out of PaserErrors itself.
        /// </summary>
        protected static Dictionary<string,string> _errorDesc;
        #endregion

        #region 构建函数
        /// <summary>
        /// Runs once, before the first use of any static member. "9999" is the only entry added, so
        /// the code lookups in PaserErrors match that one code and nothing else. Every other code
        /// falls through to the message text that the server sent.
        /// </summary>
        static StockUtils()
        {
            logger = NLog.LogManager.GetCurrentClassLogger();
            _errorDesc = new Dictionary<string,string>();
            // The "9999" entry serves two cases. It is the text returned when PaserErrors cannot
            // parse an error body. A server reply whose own code or sub-error code is "9999" gets
            // the same text in place of the server's message.
            _errorDesc.Add("9999","应答的报文解析异常");
        }
        #endregion

        #region 库存操作
        /// <summary>
        /// 门店盘点单明细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StockPagerResponse<Stock.StoreStockCheckTicketDetailResponse>> StoreStockCheckTicketDetail(Stock.StoreStockCheckTicketDetailRequest request)
        {
            // Starts as null, and each branch below assigns it: the success and Status-failure
            // branches, the rejected-body branch and the catch block. Every normal exit therefore
            // returns a tuple. The same layout repeats in each method of this class.
            Tuple<bool, string, StockPagerResponse<Stock.StoreStockCheckTicketDetailResponse>> response = null;
            try
            {
                // Each call asks NextApi for its own openApi object. That same object is then
                // passed to NewParameters, Sign and PostAsync, so building, signing and posting
                // all work against one endpoint. Fetching a second one partway through would split
                // those steps across endpoints.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                // NewParameters gives the base parameter set for this endpoint. The
                // method-specific entries are added to it next, and the sign entry goes in last,
                // after every business value is in place.
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // The "method" value selects the remote operation. The C# method name never
                // reaches the server, so renaming this C# method changes nothing on the wire,
                // while changing this string changes which operation runs.
                parameters.Add( "method" , "store.stock.check.ticket.detail" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "ticketId" , request.TicketId );
                // The int paging values are turned into strings by concatenation with an empty
                // string. For example, PageNumber 2 is sent as "2" and PageSize 20 as "20". The
                // reply's own paging figures come back inside the StockPagerResponse.
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                // The keys named in this list are left out of the signature (Sign's third
                // argument is an ignore list, as in the upload jobs); every other parameter is
                // signed. A parameter the server does not sign must also be added here. The order
                // of the list is kept as it stands.
                var signs = new List<string>();
                signs.Add( "ticketId" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                // The sign is computed from the parameter set as it stands on this line, so it is
                // added only after every other parameter. A parameter added after this line would
                // be posted with a sign that was computed without it. The sign entry itself is
                // added to the same collection that gets posted.
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                // PostAsync returns the reply body as a string; later methods in this class assign
                // it straight to a string variable. The call therefore completes with the body in
                // hand before anything below reads it.
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                // Constant.IsSuccessful decides from the body text alone whether this is a normal
                // reply or an error document. Only accepted bodies are deserialized into the
                // response type; the rest are handed to PaserErrors.
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<Stock.StoreStockCheckTicketDetailResponse>>( body );
                    // Status 1 is the only value treated as success. On success the tuple's text
                    // is Message, and on any other status it is ErrMessage. In both cases the
                    // parsed result is returned as the third item, so a caller can still read its
                    // fields when the flag is false.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockPagerResponse<Stock.StoreStockCheckTicketDetailResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockPagerResponse<Stock.StoreStockCheckTicketDetailResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    // Error bodies are reduced to a single message by PaserErrors. No response
                    // object exists in this branch, so the third tuple item is null. A caller can
                    // use that null to tell this case from a Status failure, which returns the
                    // parsed result.
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockPagerResponse<Stock.StoreStockCheckTicketDetailResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                // Any exception thrown while building parameters, signing, posting or
                // deserializing ends up here. The exception itself goes only to the log. The
                // caller gets a fixed text and null as the third item, so the exception's own
                // message never reaches the tuple.
                logger.Error( ex , "盘点单明细获取失败" );
                response = new Tuple<bool , string , StockPagerResponse<Stock.StoreStockCheckTicketDetailResponse>>( false , "盘点单明细获取失败,请检测网络连接" , null );
            }
            return response;
        }
        /// <summary>
        /// 门店盘点单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StockPagerResponse<Stock.StoreStockCheckTicketResponse>> StoreStockCheckTicket(Stock.StoreStockCheckTicketRequest request)
        {
            Tuple<bool, string, StockPagerResponse<Stock.StoreStockCheckTicketResponse>> response = null;
            try
            {
                // Same flow as StoreStockCheckTicketDetail: get an endpoint, fill the parameters,
                // sign, post, then classify the body. Only the method string, the parameters and
                // the key list differ.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.check.ticket" );
                parameters.Add( "storeId" , request.StoreId );
                // "no" is sent only when it is non-empty. It stays in the ignore list either
                // way, which does no harm when the key is absent.
                if ( request.No != null && !"".Equals( request.No ) )
                    parameters.Add( "no" , request.No );
                // Status is sent on every call, whatever its value. Unlike DispatchTicket, this
                // method has no -1 value that leaves the status filter out.
                parameters.Add( "status" , "" + request.Status );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                // startTime and endTime are passed on exactly as the caller gave them. Nothing
                // here parses or formats them, or checks that the start comes before the end.
                parameters.Add( "startTime" , request.StartTime );
                parameters.Add( "endTime" , request.EndTime );
                var signs = new List<string>();
                signs.Add( "no" );
                signs.Add( "status" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                signs.Add( "startTime" );
                signs.Add( "endTime" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<Stock.StoreStockCheckTicketResponse>>( body );
                    // As in the detail query, a Status other than 1 still returns the parsed pager
                    // result, with ErrMessage as the text.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockPagerResponse<Stock.StoreStockCheckTicketResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockPagerResponse<Stock.StoreStockCheckTicketResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockPagerResponse<Stock.StoreStockCheckTicketResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                // The logged text and the returned text are both fixed per method. The returned
                // text here and in StoreStockCheckTicketDetail asks the user to check the network,
                // whatever exception actually occurred.
                logger.Error( ex , "盘点单列表获取失败" );
                response = new Tuple<bool , string , StockPagerResponse<Stock.StoreStockCheckTicketResponse>>( false , "盘点单列表获取失败,请检测网络连接" , null );
            }
            return response;
        }
        /// <summary>
        /// 门店盘点分析
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, Stock.StockListResponse<StockCheckSummaryResponse>> StockCheckSummary(StockCheckSummaryRequest request )
        {
            Tuple<bool, string, Stock.StockListResponse<StockCheckSummaryResponse>> response = null;
            try
            {
                // Same flow as the methods above. The reply is read as a StockListResponse rather
                // than a pager response, so no page number or page size is sent.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.check.summary" );
                parameters.Add( "storeId" , request.StoreId );
                // Unlike StoreStockCheckTicket, "no" and the other filters are added with no
                // emptiness check. An empty or null filter value is handed to the parameter set
                // just as the request holds it.
                parameters.Add( "no" , request.No );
                parameters.Add( "startTime" , request.StartTime );
                parameters.Add( "endTime" , request.EndTime );
                parameters.Add( "storageId" , request.StorageId );
                parameters.Add( "typeId" , request.TypeId );
                parameters.Add( "keyword" , request.Keyword );
                var signs = new List<string>();
                // This list names every filter added above. storeId and method appear in none of
                // the key lists in this class, whatever else each list holds.
                signs.Add( "no" );
                signs.Add( "startTime" );
                signs.Add( "endTime" );
                signs.Add( "storageId" );
                signs.Add( "typeId" );
                signs.Add( "keyword" );
                // The sign goes in after storageId, typeId and keyword, the last business values
                // added, so its computation covers all of them.
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<Stock.StockListResponse<StockCheckSummaryResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,Stock.StockListResponse<StockCheckSummaryResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,Stock.StockListResponse<StockCheckSummaryResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , Stock.StockListResponse<StockCheckSummaryResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店盘点分析获取失败" );
                // The exception's message is not put into the tuple; only the log receives it. A
                // caller sees the same fixed text whatever failed inside the try block.
                response = new Tuple<bool , string , Stock.StockListResponse<StockCheckSummaryResponse>>( false , "门店盘点分析获取失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 门店盘点模板详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, Stock.StockListResponse<StockCheckTemplateDetailResponse>> StockCheckTemplateDetail(StockCheckTemplateDetailRequest request )
        {
            Tuple<bool, string, Stock.StockListResponse<StockCheckTemplateDetailResponse>> response = null;
            try
            {
                // Takes its endpoint the same way as the other calls. The request carries only
                // storeId and ticketId after the method name.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.check.template.detail" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "ticketId" , request.TicketId );
                // This is the only call in the class that uses the two-argument Sign overload, so
                // no key list reaches Sign at all. The detail queries, by contrast, name ticketId
                // in their lists.
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<Stock.StockListResponse<StockCheckTemplateDetailResponse>>( body );
                    // The whole StockListResponse is returned on both success and Status failure.
                    // That leaves reading its list to the caller, unlike ProductStockSum, which
                    // returns only the list.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,Stock.StockListResponse<StockCheckTemplateDetailResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,Stock.StockListResponse<StockCheckTemplateDetailResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , Stock.StockListResponse<StockCheckTemplateDetailResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店盘点模板明细获取失败" );
                // On an exception the third item is null, so the caller must check the flag before
                // reading the response.
                response = new Tuple<bool , string , Stock.StockListResponse<StockCheckTemplateDetailResponse>>( false , "门店盘点模板明细获取失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 门店盘点模板列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StockPagerResponse<StockCheckTemplateListResponse>> StockCheckTemplateList(StockCheckTemplateListRequest request )
        {
            Tuple<bool, string, StockPagerResponse<StockCheckTemplateListResponse>> response = null;
            try
            {
                // A paged template listing with one optional-looking filter, keyword, which is
                // still sent on every call.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.check.template.list" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                // keyword is added even when it is empty. StockUncheckTicketDetail, by contrast,
                // adds its keyword only when it is non-empty.
                parameters.Add( "keyword" , request.Keyword );
                var signs = new List<string>();
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                signs.Add( "keyword" );
                // The list holds pageNumber, pageSize and keyword; storeId is the only business
                // parameter left out of it.
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<StockCheckTemplateListResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockPagerResponse<StockCheckTemplateListResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockPagerResponse<StockCheckTemplateListResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockPagerResponse<StockCheckTemplateListResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店盘点模板获取失败" );
                response = new Tuple<bool , string , StockPagerResponse<StockCheckTemplateListResponse>>( false , "门店盘点模板获取失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 可盘点商品信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, Stock.StockListResponse<StockCheckProductValidResponse>> StockCheckProductValid(StockCheckProductValidRequest request )
        {
            Tuple<bool, string, Stock.StockListResponse<StockCheckProductValidResponse>> response = null;
            try
            {
                // Checks which product specs can be counted in a storage. Both storageId and
                // specIds are sent on every call.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.check.product.valid" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "storageId" , request.StorageId );
                parameters.Add( "specIds" , request.SpecIds );
                var signs = new List<string>();
                signs.Add( "storageId" );
                signs.Add( "specIds" );
                // storageId and specIds are both in the key list; storeId, as everywhere in this
                // class, is not.
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<Stock.StockListResponse<StockCheckProductValidResponse>>( body );
                    // A Status failure still returns the parsed list response with ErrMessage, the
                    // same as the other stock-count queries.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,Stock.StockListResponse<StockCheckProductValidResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,Stock.StockListResponse<StockCheckProductValidResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , Stock.StockListResponse<StockCheckProductValidResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "可盘点商品信息获取失败" );
                response = new Tuple<bool , string , Stock.StockListResponse<StockCheckProductValidResponse>>( false , "可盘点商品信息获取失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 更新未审核盘点单的明细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StockEntityResponse<StockUncheckTicketDetailUpdateResponse>> StockUncheckTicketDetailUpdate(StockUncheckTicketDetailUpdateRequest request )
        {
            Tuple<bool, string, StockEntityResponse<StockUncheckTicketDetailUpdateResponse>> response = null;
            try
            {
                // The detail list is serialized to JSON before any endpoint is fetched. A
                // serialization failure therefore reaches the catch block without NextApi being
                // called.
                var jsonString = JsonUtils.Serialize(request.DetailList);
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.uncheck.ticket.detail.update" );
                parameters.Add( "storeId" , request.StoreId );
                // workerNo is sent as a plain parameter beside the JSON payload. It is left out of
                // the key list, which names only jsonString.
                parameters.Add( "workerNo" , request.WorkerNo );
                parameters.Add( "jsonString" , jsonString );
                var signs = new List<string>();
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    // StockEntityResponse wraps a single result object rather than a list. As
                    // elsewhere in this group, it is returned whole even when Status is not 1.
                    var result = JsonUtils.Deserialize<StockEntityResponse<StockUncheckTicketDetailUpdateResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockEntityResponse<StockUncheckTicketDetailUpdateResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockEntityResponse<StockUncheckTicketDetailUpdateResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockEntityResponse<StockUncheckTicketDetailUpdateResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "盘点明细信息更新失败" );
                response = new Tuple<bool , string , StockEntityResponse<StockUncheckTicketDetailUpdateResponse>>( false , "盘点明细信息更新失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 删除盘点单明细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StockEntityResponse<StockCheckTicketDetailDelResponse>> StockCheckTicketDetailDel(StockCheckTicketDetailDelRequest request )
        {
            Tuple<bool, string, StockEntityResponse<StockCheckTicketDetailDelResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                // A delete call: storeId and detailIds are the only business parameters after the
                // method name.
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.check.ticket.detail.del" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "detailIds" , request.DetailIds );
                var signs = new List<string>();
                signs.Add( "detailIds" );
                // Only detailIds is in the key list, so here the list covers every business
                // parameter except storeId.
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockEntityResponse<StockCheckTicketDetailDelResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockEntityResponse<StockCheckTicketDetailDelResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockEntityResponse<StockCheckTicketDetailDelResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockEntityResponse<StockCheckTicketDetailDelResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店盘点明细删除失败" );
                // A failed delete reports only the fixed text and a null third item. Whether any
                // detail was removed on the server cannot be told from this tuple.
                response = new Tuple<bool , string , StockEntityResponse<StockCheckTicketDetailDelResponse>>( false , "门店盘点明细删除失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 盘点单状态更新
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool , string , StockEntityResponse<StockCheckTicketStatusUpdateResponse>> StockCheckTicketStatusUpdate( StockCheckTicketStatusUpdateRequest request )
        {
            Tuple<bool , string , StockEntityResponse<StockCheckTicketStatusUpdateResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // The remote method name contains "uncheck", although this C# method's name does
                // not. The string, not the C# name, decides which operation runs.
                parameters.Add( "method" , "store.stock.uncheck.ticket.status.update" );
                parameters.Add( "storeId" , request.StoreId );
                // storageId is left out when it is empty. It stays in the ignore list, the
                // same as "no" in StoreStockCheckTicket.
                if ( !string.IsNullOrEmpty( request.StorageId ) )
                    parameters.Add( "storageId" , request.StorageId );
                // status and checkMan are added on every call, even when StorageId was left out by
                // the check above. Status is turned into its decimal text, so 1 is sent as "1".
                parameters.Add( "status" , "" + request.Status );
                parameters.Add( "checkMan" , request.CheckMan );
                var signs = new List<string>();
                signs.Add( "storageId" );
                signs.Add( "status" );
                signs.Add( "checkMan" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );
                // Same post-and-classify path as the other calls. The extra spaces around the
                // arguments make no difference to the call.
                var body = HttpClientUtils.PostAsync( openApi , openApi.Url , parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize <StockEntityResponse<StockCheckTicketStatusUpdateResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple <bool , string , StockEntityResponse<StockCheckTicketStatusUpdateResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool , string , StockEntityResponse<StockCheckTicketStatusUpdateResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple <bool , string , StockEntityResponse<StockCheckTicketStatusUpdateResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "盘点单状态更新失败" );
                response = new Tuple <bool , string , StockEntityResponse<StockCheckTicketStatusUpdateResponse>>( false , "盘点单状态更新失败,本次操作无效" , null );
            }
            return response;
        }

        /// <summary>
        /// Creates a stock-count ticket. The payload is sent as a single unsigned JSON string in
        /// "jsonString".
        /// </summary>
        public static Tuple<bool, string, StockEntityResponse<StockCheckTicketAddResponse>> StockCheckTicketAdd(StockCheckTicketAddRequest request )
        {
            Tuple<bool, string, StockEntityResponse<StockCheckTicketAddResponse>> response = null;
            try
            {
                // Only the nested StockCheckTicketAdd object is serialized into the payload.
                // StoreId travels separately as its own parameter.
                var jsonString = JsonUtils.Serialize(request.StockCheckTicketAdd);
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.check.ticket.add" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "jsonString" , jsonString );
                var signs = new List<string>();
                // jsonString is the only entry in the key list. The same single-entry list is used
                // by every call here that sends a jsonString payload.
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    // The created ticket comes back inside a StockEntityResponse. It is returned
                    // whole on both success and Status failure.
                    var result = JsonUtils.Deserialize<StockEntityResponse<StockCheckTicketAddResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockEntityResponse<StockCheckTicketAddResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockEntityResponse<StockCheckTicketAddResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockEntityResponse<StockCheckTicketAddResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店盘点单新增失败" );
                response = new Tuple<bool , string , StockEntityResponse<StockCheckTicketAddResponse>>( false , "门店盘点单新增失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 未审核的盘点明细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, Stock.StockListResponse<StockUncheckTicketDetailResponse>> StockUncheckTicketDetail(StockUncheckTicketDetailRequest request )
        {
            Tuple<bool, string, Stock.StockListResponse<StockUncheckTicketDetailResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.stock.uncheck.ticket.detail" );
                parameters.Add( "storeId" , request.StoreId );
                // Each optional filter is added only when it is a non-empty string. An empty
                // StorageId, TypeId or Keyword is therefore left out of the request entirely
                // rather than sent as an empty value.
                if ( !String.IsNullOrEmpty( request.StorageId ) )
                    parameters.Add( "storageId" , request.StorageId );
                if ( !String.IsNullOrEmpty( request.TypeId ) )
                    parameters.Add( "typeId" , request.TypeId );
                if ( !String.IsNullOrEmpty( request.Keyword ) )
                    parameters.Add( "keyword" , request.Keyword );
                var signs = new List<string>();
                // All three optional keys are listed whether or not they were added above, so the
                // list stays the same for every combination of filters.
                signs.Add( "storageId" );
                signs.Add( "typeId" );
                signs.Add( "keyword" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    // Read as a StockListResponse, like the other list queries in the stock-count
                    // group, and returned whole.
                    var result = JsonUtils.Deserialize<Stock.StockListResponse<StockUncheckTicketDetailResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,Stock.StockListResponse<StockUncheckTicketDetailResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,Stock.StockListResponse<StockUncheckTicketDetailResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , Stock.StockListResponse<StockUncheckTicketDetailResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "未审核的盘点明细获取失败" );
                response = new Tuple<bool , string , Stock.StockListResponse<StockUncheckTicketDetailResponse>>( false , "未审核的盘点明细获取失败,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 门店原物料消耗汇总
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StockPagerResponse<ProductStockOutSummaryResponse>> ProductStockOutSummary(ProductStockOutSummaryRequest request)
        {
            Tuple<bool, string, StockPagerResponse<ProductStockOutSummaryResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // A paged consumption summary over a time range for one store.
                parameters.Add( "method" , "store.product.stock.out.summary" );
                parameters.Add( "storeId" , request.StoreId );
                // A GoodsType of -1 keeps goodsType out of the request. Any other value, 0
                // included, is sent as its decimal text, so 3 becomes "3".
                if ( request.GoodsType != -1 )
                    parameters.Add( "goodsType" , "" + request.GoodsType );
                // keyword, the paging values and the time range are sent on every call; goodsType
                // is the only parameter here with a skip value.
                parameters.Add( "keyword" , request.Keyword );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                parameters.Add( "startTime" , request.StartTime );
                parameters.Add( "endTime" , request.EndTime );
                var signs = new List<string>();
                // goodsType is named in the list on every call, even when the -1 check above left
                // it out. ProductStock, by contrast, adds it to its list only when it is sent.
                signs.Add( "goodsType" );
                signs.Add( "keyword" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                signs.Add( "startTime" );
                signs.Add( "endTime" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<ProductStockOutSummaryResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockPagerResponse<ProductStockOutSummaryResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockPagerResponse<ProductStockOutSummaryResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockPagerResponse<ProductStockOutSummaryResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店原物料消耗汇总" );
                response = new Tuple<bool , string , StockPagerResponse<ProductStockOutSummaryResponse>>( false , "门店原物料消耗汇总,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 物流确认
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, Stock.DispatchTicketReceiveResponse> DispatchTicketReceive(Stock.DispatchTicketReceiveRequest request )
        {
            Tuple<bool, string, Stock.DispatchTicketReceiveResponse> response = null;
            try
            {
                // The Detail collection is serialized into one JSON string and sent under the key
                // "detail", not "jsonString" as in the other calls that carry a payload.
                var jsonString = JsonUtils.Serialize(request.Detail);
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.dispatch.ticket.receive" );
                parameters.Add( "storeId" , request.StoreId );
                // no, dispatchId, dispatchNo, storageId, receiveUser, receiveDate and description
                // are all added with no emptiness check. Each is passed on exactly as the request
                // holds it.
                parameters.Add( "no" , request.No );
                parameters.Add( "dispatchId" , request.DispatchId );
                parameters.Add( "dispatchNo" , request.DispatchNo );
                parameters.Add( "storageId" , request.StorageId );
                parameters.Add( "receiveUser" , request.ReceiveUser );
                parameters.Add( "receiveDate" , request.ReceiveDate );
                parameters.Add( "description" , request.Description );
                parameters.Add( "detail" , jsonString );
                // This list names every parameter except method and storeId, including the
                // serialized detail, so it is the longest key list in the class.
                var signs = new List<string>();
                signs.Add( "no" );
                signs.Add( "dispatchId" );
                signs.Add( "dispatchNo" );
                signs.Add( "storageId" );
                signs.Add( "receiveUser" );
                signs.Add( "receiveDate" );
                signs.Add( "description" );
                signs.Add( "detail" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    // The reply is read as a CardEntityResponse, and only its Data is returned. A
                    // Status other than 1 gives Message rather than ErrMessage as the text, and
                    // null as the third item.
                    var result = JsonUtils.Deserialize<CardEntityResponse<Stock.DispatchTicketReceiveResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,Stock.DispatchTicketReceiveResponse>( true , result.Message , result.Data );
                    else
                        response = new Tuple<bool,string,Stock.DispatchTicketReceiveResponse>( false , result.Message , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , Stock.DispatchTicketReceiveResponse>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "配送审核操作异常,本次操作无效" );
                // The logged text and the returned text are the same string here; both are fixed
                // and carry no detail from the exception.
                response = new Tuple<bool , string , Stock.DispatchTicketReceiveResponse>( false , "配送审核操作异常,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 配送单列查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int, int, int, int, List<DispatchTicketResponse>> DispatchTicket(DispatchTicketRequest request )
        {
            Tuple<bool, string, int, int, int, int, List<DispatchTicketResponse>> response = null;
            try
            {
                // The result is flattened into a seven-item tuple: flag, message, TotalCount,
                // PageCount, PageNumber, PageSize and the list of tickets.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.dispatch.ticket" );
                parameters.Add( "storeId" , request.StoreId );
                // "no" is sent on every call, empty or not, while status depends on the -1 rule
                // below.
                parameters.Add( "no" , request.No );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                // A Status of -1 means any status. The parameter and its ignored key are both
                // skipped under the same condition, so the two must be changed together.
                if ( request.Status != -1 )
                    parameters.Add( "status" , "" + request.Status );
                parameters.Add( "startTime" , request.StartTime );
                parameters.Add( "endTime" , request.EndTime );
                var signs = new List<string>();
                signs.Add( "no" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                if ( request.Status != -1 )
                    signs.Add( "status" );
                signs.Add( "startTime" );
                signs.Add( "endTime" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<DispatchTicketResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,int,int,int,int,List<DispatchTicketResponse>>( true , result.Message , result.TotalCount , result.PageCount , result.PageNumber , result.PageSize , result.List );
                    else
                        response = new Tuple<bool,string,int,int,int,int,List<DispatchTicketResponse>>( false , result.ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , int , int , int , int , List<DispatchTicketResponse>>( false , ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "配送单列查询异常" );
                // The catch block also echoes request.PageNumber and request.PageSize. The failure
                // tuple therefore has the same shape whether the body was rejected, the status
                // failed or an exception was thrown.
                response = new Tuple<bool , string , int , int , int , int , List<DispatchTicketResponse>>( false , "配送单列查询异常,本次操作无效" , 0 , 0 , request.PageNumber , request.PageSize , null );
            }
            return response;
        }
        /// <summary>
        /// 配送单明细查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int, int, int, int, List<DispatchTicketDetailResponse>> DispatchTicketDetail(DispatchTicketDetailRequest request )
        {
            Tuple<bool, string, int, int, int, int, List<DispatchTicketDetailResponse>> response = null;
            try
            {
                // Uses the same seven-item flattening as DispatchTicket, for the lines of a single
                // ticket.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.dispatch.ticket.detail" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "ticketId" , request.TicketId );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                var signs = new List<string>();
                // ticketId sits in the key list alongside the paging keys, just as in the other
                // detail queries that page by ticket.
                signs.Add( "ticketId" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<DispatchTicketDetailResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,int,int,int,int,List<DispatchTicketDetailResponse>>( true , result.Message , result.TotalCount , result.PageCount , result.PageNumber , result.PageSize , result.List );
                    else
                        response = new Tuple<bool,string,int,int,int,int,List<DispatchTicketDetailResponse>>( false , result.ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , int , int , int , int , List<DispatchTicketDetailResponse>>( false , ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "配送单明细查询异常" );
                response = new Tuple<bool , string , int , int , int , int , List<DispatchTicketDetailResponse>>( false , "配送单明细查询异常,本次操作无效" , 0 , 0 , request.PageNumber , request.PageSize , null );
            }
            return response;
        }
        /// <summary>
        /// 门店库存查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, List<ProductStockSumResponse>> ProductStockSum(ProductStockSumRequest request )
        {
            Tuple<bool, string, List<ProductStockSumResponse>> response = null;
            try
            {
                // Looks up stock totals for the given spec ids in the current store. Nothing is
                // paged, so no page number or page size is sent.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.product.stock.sum" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "specIds" , request.SpecIds );
                var signs = new List<string>();
                signs.Add( "specIds" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<Stock.StockListResponse<ProductStockSumResponse>>( body );
                    // Only result.List is passed on; the rest of the StockListResponse goes no
                    // further. A Status other than 1 reports result.Message, whereas the
                    // stock-count methods report ErrMessage.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,List<ProductStockSumResponse>>( true , result.Message , result.List );
                    else
                        response = new Tuple<bool,string,List<ProductStockSumResponse>>( false , result.Message , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , List<ProductStockSumResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店库存查询异常" );
                response = new Tuple<bool , string , List<ProductStockSumResponse>>( false , "门店库存查询异常,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// Fetches dispatch prices with the same request shape as ProductStockSum: storeId plus
        /// specIds, with only specIds in the key list. On Status 1 the reply's List is returned; on
        /// any other status the text is Message and the list is null.
        /// </summary>
        public static Tuple<bool, string, List<ProductDispatchpriceResponse>> ProductDispatchprice(ProductDispatchpriceRequest request )
        {
            Tuple<bool, string, List<ProductDispatchpriceResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.product.dispatchprice" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "specIds" , request.SpecIds );
                var signs = new List<string>();
                signs.Add( "specIds" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<Stock.StockListResponse<ProductDispatchpriceResponse>>( body );
                    // Only the list survives from the reply, and a failed status yields null
                    // rather than the parsed response.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,List<ProductDispatchpriceResponse>>( true , result.Message , result.List );
                    else
                        response = new Tuple<bool,string,List<ProductDispatchpriceResponse>>( false , result.Message , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , List<ProductDispatchpriceResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店配送价查询异常" );
                response = new Tuple<bool , string , List<ProductDispatchpriceResponse>>( false , "门店库配送价询异常,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 门店库存详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, StockPagerResponse<ProductStockResponse>> ProductStock(ProductStockRequest request)
        {
            Tuple<bool, string, StockPagerResponse<ProductStockResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // The remote method string differs in wording from the C# method name. The string
                // alone decides which operation the server runs.
                parameters.Add( "method" , "store.product.nooffshelf.stock" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "storageId" , request.StorageId );
                // GoodsType -1 leaves goodsType out of the request, and the key list below follows
                // the same condition. Any other value is sent as its decimal text.
                if ( request.GoodsType != -1 )
                    parameters.Add( "goodsType" , "" + request.GoodsType );
                parameters.Add( "keyword" , request.Keyword );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                var signs = new List<string>();
                // storageId is in the key list on every call; it is also sent on every call, with
                // no emptiness check.
                signs.Add( "storageId" );
                // The goodsType ignored key is added only when the parameter itself was sent.
                if ( request.GoodsType != -1 )
                    signs.Add( "goodsType" );
                signs.Add( "keyword" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<ProductStockResponse>>( body );
                    // Returned whole on both success and Status failure, like the other
                    // pager-based stock queries.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,StockPagerResponse<ProductStockResponse>>( true , result.Message , result );
                    else
                        response = new Tuple<bool,string,StockPagerResponse<ProductStockResponse>>( false , result.ErrMessage , result );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , StockPagerResponse<ProductStockResponse>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店库存查询异常" );
                response = new Tuple<bool , string , StockPagerResponse<ProductStockResponse>>( false , "门店库存查询异常,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 要货单状态操作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, AskgoodsStatusResponse> AskgoodsStatus(AskgoodsStatusRequest request )
        {
            Tuple<bool, string, AskgoodsStatusResponse> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // This calls the "status2" variant of the method. Only operator and reason are
                // left out of the signature.
                parameters.Add( "method" , "store.askgoods.ticket.status2" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "ticketId" , request.TicketId );
                // Type is an int turned into its decimal text, so 2 is sent as "2". ticketId and
                // type both travel as plain parameters next to operator and reason.
                parameters.Add( "type" , "" + request.Type );
                parameters.Add( "operator" , request.Operator );
                parameters.Add( "reason" , request.Reason );
                var signs = new List<string>();
                signs.Add( "operator" );
                signs.Add( "reason" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<CardEntityResponse<AskgoodsStatusResponse>>( body );
                    // Read as a CardEntityResponse, and only Data is returned. A Status other than
                    // 1 gives Message with null data, the same as DispatchTicketReceive.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,AskgoodsStatusResponse>( true , result.Message , result.Data );
                    else
                        response = new Tuple<bool,string,AskgoodsStatusResponse>( false , result.Message , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , AskgoodsStatusResponse>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "要货单状态操作异常,本次操作无效" );
                response = new Tuple<bool , string , AskgoodsStatusResponse>( false , "要货单状态操作异常,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 要货单修改
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, AskgoodsTicketEditResponse> AskgoodsTicketEdit(AskgoodsTicketEditRequest request)
        {
            Tuple<bool, string, AskgoodsTicketEditResponse> response = null;
            try
            {
                // Only the nested AskgoodsTicketEdit object is serialized into jsonString; StoreId
                // is sent as its own parameter.
                var jsonString = JsonUtils.Serialize(request.AskgoodsTicketEdit);
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // The edit call targets the "edit2" method, and AskgoodsTicketAdd below uses
                // "add2" the same way.
                parameters.Add( "method" , "store.askgoods.ticket.edit2" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "jsonString" , jsonString );
                var signs = new List<string>();
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<CardEntityResponse<AskgoodsTicketEditResponse>>( body );
                    // Unlike AskgoodsStatus, a failed status here reports ErrMessage, while the
                    // third item is still null.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,AskgoodsTicketEditResponse>( true , result.Message , result.Data );
                    else
                        response = new Tuple<bool,string,AskgoodsTicketEditResponse>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , AskgoodsTicketEditResponse>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "要货单修改异常,本次操作无效" );
                response = new Tuple<bool , string , AskgoodsTicketEditResponse>( false , "要货单修改异常,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 要货单保存
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool , string , AskgoodsTicketAddResponse> AskgoodsTicketAdd( AskgoodsTicketAddRequest request )
        {
            Tuple<bool , string , AskgoodsTicketAddResponse> response = null;
            try
            {
                // The payload is serialized inside the try block before any endpoint is fetched,
                // so a serialization failure skips NextApi and goes straight to the catch block.
                var jsonString = JsonUtils.Serialize( request.AskgoodsTicketAdd );
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.askgoods.ticket.add2" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "jsonString" , jsonString );
                var signs = new List<string>();
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );
                var body = HttpClientUtils.PostAsync( openApi , openApi.Url , parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize <CardEntityResponse<AskgoodsTicketAddResponse>>( body );
                    // Only Data is returned on success. On a Status failure the text is ErrMessage
                    // and the entity is null, the same rule as AskgoodsTicketEdit.
                    if ( result.Status == 1 )
                        response = new Tuple <bool , string , AskgoodsTicketAddResponse>( true , result.Message , result.Data );
                    else
                        response = new Tuple<bool , string , AskgoodsTicketAddResponse>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple <bool , string , AskgoodsTicketAddResponse>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "要货单保存异常,本次操作无效" );
                response = new Tuple <bool , string , AskgoodsTicketAddResponse>( false , "要货单保存异常,本次操作无效" , null );
            }
            return response;
        }
        /// <summary>
        /// 门店要货模板查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int , int , int , int , List<AskgoodsTemplateResponse>> AskgoodsTemplate(AskgoodsTemplateRequest request )
        {
            Tuple<bool, string, int , int , int , int , List<AskgoodsTemplateResponse>> response = null;
            try
            {
                // Uses the same seven-item flattening as DispatchTicket, with only paging as input
                // beyond storeId.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.askgoods.template.list" );
                parameters.Add( "storeId" , request.StoreId );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                var signs = new List<string>();
                // pageNumber and pageSize are the whole key list here, since paging is the only
                // input besides storeId.
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<AskgoodsTemplateResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsTemplateResponse>>( true , result.Message , result.TotalCount , result.PageCount , result.PageNumber , result.PageSize , result.List );
                    else
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsTemplateResponse>>( false , result.ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , int , int , int , int , List<AskgoodsTemplateResponse>>( false , ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店要货单模板查询异常" );
                response = new Tuple<bool , string , int , int , int , int , List<AskgoodsTemplateResponse>>( false , "门店要货单模板查询异常,本次操作无效" , 0 , 0 , request.PageNumber , request.PageSize , null );
            }
            return response;
        }
        /// <summary>
        /// 门店要货模板明细查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int , int , int , int , List<AskgoodsTemplateDetailResponse>> AskgoodsTemplateDetail(AskgoodsTemplateDetailRequest request )
        {
            Tuple<bool, string, int , int , int , int , List<AskgoodsTemplateDetailResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.askgoods.template.detail" );
                parameters.Add( "storeId" , request.StoreId );
                // Pages through the lines of one template; ticketId names the template and goes in
                // the key list with the paging keys.
                parameters.Add( "ticketId" , request.TicketId );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                var signs = new List<string>();
                signs.Add( "ticketId" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<AskgoodsTemplateDetailResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsTemplateDetailResponse>>( true , result.Message , result.TotalCount , result.PageCount , result.PageNumber , result.PageSize , result.List );
                    else
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsTemplateDetailResponse>>( false , result.ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , int , int , int , int , List<AskgoodsTemplateDetailResponse>>( false , ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店要货模板明细查询异常" );
                response = new Tuple<bool , string , int , int , int , int , List<AskgoodsTemplateDetailResponse>>( false , "门店要货模板明细查询异常,本次操作无效" , 0 , 0 , request.PageNumber , request.PageSize , null );
            }
            return response;
        }
        /// <summary>
        /// 门店要货单信息查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int , int , int , int , List<AskgoodsTicketResponse>> AskgoodsTicket( AskgoodsTicketRequest request )
        {
            Tuple<bool, string, int , int , int , int , List<AskgoodsTicketResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.askgoods.ticket" );
                parameters.Add( "storeId" , request.StoreId );
                // no, status, payStatus and the time range are all sent on every call. Status and
                // PayStatus have no skip value here, unlike DispatchTicket's -1 for status.
                parameters.Add( "no" , request.No );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                parameters.Add( "status" , "" + request.Status );
                parameters.Add( "payStatus" , "" + request.PayStatus );
                parameters.Add( "startTime" , request.StartTime );
                parameters.Add( "endTime" , request.EndTime );
                // Every business parameter except storeId is in this list, so the list and the
                // parameters stay in step whatever the filter values are.
                var signs = new List<string>();
                signs.Add( "no" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                signs.Add( "status" );
                signs.Add( "payStatus" );
                signs.Add( "startTime" );
                signs.Add( "endTime" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<AskgoodsTicketResponse>>( body );
                    // The same flattening as the other ticket listings: the server's counts on
                    // success, and zero totals with the requested paging on failure.
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsTicketResponse>>( true , result.Message , result.TotalCount , result.PageCount , result.PageNumber , result.PageSize , result.List );
                    else
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsTicketResponse>>( false , result.ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , int , int , int , int , List<AskgoodsTicketResponse>>( false , ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店要货单信息查询异常" );
                response = new Tuple<bool , string , int , int , int , int , List<AskgoodsTicketResponse>>( false , "门店要货单信息查询异常,本次操作无效" , 0 , 0 , request.PageNumber , request.PageSize , null );
            }
            return response;
        }
        /// <summary>
        /// 门店要货单明细查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int , int , int , int , List<AskgoodsDetailResponse>> AskgoodsDetail(AskgoodsDetailRequest request )
        {
            Tuple<bool, string, int , int , int , int , List<AskgoodsDetailResponse>> response = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.askgoods.detail" );
                parameters.Add( "storeId" , request.StoreId );
                // ticketId picks the goods-request ticket whose lines are paged; it is listed with
                // the paging keys.
                parameters.Add( "ticketId" , request.TicketId );
                parameters.Add( "pageNumber" , "" + request.PageNumber );
                parameters.Add( "pageSize" , "" + request.PageSize );
                var signs = new List<string>();
                signs.Add( "ticketId" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi,parameters,signs ) );
                var body = HttpClientUtils.PostAsync( openApi,openApi.Url,parameters );
                if ( Constant.IsSuccessful( body ) )
                {
                    var result = JsonUtils.Deserialize<StockPagerResponse<AskgoodsDetailResponse>>( body );
                    if ( result.Status == 1 )
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsDetailResponse>>( true , result.Message , result.TotalCount , result.PageCount , result.PageNumber , result.PageSize , result.List );
                    else
                        response = new Tuple<bool,string,int,int,int,int,List<AskgoodsDetailResponse>>( false , result.ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , int , int , int , int , List<AskgoodsDetailResponse>>( false , ErrMessage , 0 , 0 , request.PageNumber , request.PageSize , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店要货单明细查询异常" );
                response = new Tuple<bool , string , int , int , int , int , List<AskgoodsDetailResponse>>( false , "门店要货单明细查询异常,本次操作无效" , 0 , 0 , request.PageNumber , request.PageSize , null );
            }
            return response;
        }

        #region 门店入库单管理
        /// <summary>
        /// 查询门店入库单列表
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="status"></param>
        /// <param name="startTime">入库单生成时间查询开始时间</param>
        /// <param name="endTime">入库单生成时间间查询结束时间</param>
        /// <returns></returns>
        public static Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>> QueryStoreStorageInTicketList( string type , string property , string keyword , int pageNumber , int pageSize , string status , string startTime , string endTime )
        {
            Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>> response = null;

            try
            {
                // Takes plain arguments instead of a request object, and reads the store from
                // Global.Instance.Authc.StoreId. Authc must therefore be set before this call.
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.storage.ticket.list" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "type" , type );
                parameters.Add( "property" , property );
                parameters.Add( "keyword" , keyword );
                parameters.Add( "pageNumber" , "" + pageNumber );
                parameters.Add( "pageSize" , "" + pageSize );
                // status arrives already as a string and is passed unchanged, so an empty string
                // is sent as it is rather than left out.
                parameters.Add( "status" , status );
                parameters.Add( "startTime" , startTime );
                parameters.Add( "endTime" , endTime );
                // All eight filter and paging keys are in the list; storeId, taken from Global, is
                // not.
                List<string> signs = new List<string>();
                signs.Add( "type" );
                signs.Add( "property" );
                signs.Add( "keyword" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                signs.Add( "status" );
                signs.Add( "startTime" );
                signs.Add( "endTime" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters,signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket> result = JsonUtils.Deserialize<POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( body );
                    // Unlike the stock-count methods, a Status other than 1 returns null as the
                    // third item here, so on failure the caller gets only the message.
                    if ( result.Status == 1 )
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( true , result.Message , result );
                    else
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店入库单列表查询异常" );
                response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( false , "门店入库单列表查询异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 查询门店入库单明细列表
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>> QueryStoreStorageInTicketDetailList( string ticketId , int pageNumber , int pageSize )
        {
            Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.storage.ticket.detail" );
                // storeId comes from the global session rather than from an argument, so every
                // call works against the logged-in store.
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "ticketId" , ticketId );
                parameters.Add( "pageNumber" , "" + pageNumber );
                parameters.Add( "pageSize" , "" + pageSize );
                List<string> signs = new List<string>();
                // ticketId is sent but is not in the ignore list, so it is signed. Only the
                // paging values are left out.
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail> result = JsonUtils.Deserialize<POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( body );

                    // Success returns the whole pager response; a Status failure returns
                    // ErrMessage and null.
                    if ( result.Status == 1 )
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( true , result.Message , result );
                    else
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店入库单明细列表查询异常" );
                response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( false , "门店入库单明细列表查询异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 新增门店入库单
        /// </summary>
        /// <param name="ticket"></param>
        /// <returns></returns>
        public static Tuple<bool , string , string> AddStoreStorageTicket( POSV.Stock.StoreStorageInTicketAndDetail ticket )
        {
            Tuple<bool , string , string> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.storage.ticket.add" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                // The whole ticket argument is serialized into jsonString. storeId is the only
                // other business parameter.
                parameters.Add( "jsonString" , JsonUtils.Serialize( ticket ) );
                List<string> signs = new List<string>();
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    // The reply's Data is read as a string-to-string dictionary, and only its
                    // "ticketId" entry is used.
                    POSV.HttpResponse.EntityResponse<Dictionary<string , string>> result = JsonUtils.Deserialize<POSV.HttpResponse.EntityResponse<Dictionary<string , string>>>( body );

                    if ( result.Status == 1 )
                    {
                        Dictionary<string , string> retData = result.Data;
                        string id = string.Empty;
                        // On success without a "ticketId" entry, the id stays string.Empty, while
                        // every failure path returns null, so the two cases can be told apart. If
                        // Data itself is null, ContainsKey throws and the catch block turns that
                        // into the fixed failure text.
                        if ( retData.ContainsKey( "ticketId" ) )
                            id = retData[ "ticketId" ];

                        response = new Tuple<bool , string , string>( true , result.Message , id );
                    }
                    else
                        response = new Tuple<bool , string , string>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , string>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "新增门店入库单异常" );
                response = new Tuple<bool , string , string>( false , "新增门店入库单异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 修改门店入库单
        /// </summary>
        /// <param name="ticket"></param>
        /// <returns></returns>
        public static Tuple<bool , string , string> ModifyStoreStorageTicket( POSV.Stock.StoreStorageInTicketAndDetail ticket )
        {
            Tuple<bool , string , string> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // Same request shape and reply handling as AddStoreStorageTicket. Only the method
                // string differs, and the id read back follows the same empty-versus-null rule.
                parameters.Add( "method" , "store.storage.ticket.edit" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "jsonString" , JsonUtils.Serialize( ticket ) );
                List<string> signs = new List<string>();
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.EntityResponse<Dictionary<string , string>> result = JsonUtils.Deserialize<POSV.HttpResponse.EntityResponse<Dictionary<string , string>>>( body );

                    if ( result.Status == 1 )
                    {
                        Dictionary<string , string> retData = result.Data;
                        string id = string.Empty;
                        if ( retData.ContainsKey( "ticketId" ) )
                            id = retData[ "ticketId" ];

                        response = new Tuple<bool , string , string>( true , result.Message , id );
                    }
                    else
                        response = new Tuple<bool , string , string>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , string>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "修改门店入库单异常" );
                response = new Tuple<bool , string , string>( false , "修改门店入库单异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 修改入库单状态
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="action"></param>
        /// <param name="operatorUser"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        public static Tuple<bool , string , string> ChangeStoreStorageTicketStatus( string ticketId , int action , string operatorUser , string reason )
        {
            Tuple<bool , string , string> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.storage.ticket.status.change" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "ticketId" , ticketId );
                // action is sent through int.ToString(), so for example 2 becomes "2". The
                // operatorUser argument is sent under the key "operator", the same key
                // AskgoodsStatus uses.
                parameters.Add( "action" , action.ToString() );
                parameters.Add( "operator" , operatorUser );
                parameters.Add( "reason" , reason );
                List<string> signs = new List<string>();
                // operator and reason form the whole key list, the same pair as in AskgoodsStatus;
                // ticketId and action travel outside it.
                signs.Add( "operator" );
                signs.Add( "reason" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.EntityResponse<Dictionary<string , string>> result = JsonUtils.Deserialize<POSV.HttpResponse.EntityResponse<Dictionary<string , string>>>( body );

                    if ( result.Status == 1 )
                    {
                        Dictionary<string , string> retData = result.Data;
                        string id = string.Empty;
                        // A successful status change returns the ticket id from the reply when the
                        // reply includes one, or string.Empty when it does not.
                        if ( retData.ContainsKey( "ticketId" ) )
                            id = retData[ "ticketId" ];

                        response = new Tuple<bool , string , string>( true , result.Message , id );
                    }
                    else
                        response = new Tuple<bool , string , string>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , string>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "修改门店入库单状态异常" );
                response = new Tuple<bool , string , string>( false , "修改门店入库单状态异常,本次操作无效" , null );
            }

            return response;
        }
        #endregion
        #region 门店入库/出库类型管理
        /// <summary>
        ///查询入库/出库类型
        /// </summary>
        /// <param name="type">入库/出库类型</param>
        /// <returns></returns>
        public static Tuple<bool , string , List<POSV.Stock.StoreStorageTicketType>> QueryStoreStorageTicketType( string type )
        {
            Tuple<bool , string , List<POSV.Stock.StoreStorageTicketType>> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.storage.ticket.type" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                // type is passed unchanged and is the only entry in the key list.
                parameters.Add( "type" , type );
                List<string> signs = new List<string>();
                signs.Add( "type" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.ListResponse<POSV.Stock.StoreStorageTicketType> result = JsonUtils.Deserialize<POSV.HttpResponse.ListResponse<POSV.Stock.StoreStorageTicketType>>( body );

                    // Read as a ListResponse, and only List is returned on success. A Status other
                    // than 1 gives ErrMessage and a null list.
                    if ( result.Status == 1 )
                        response = new Tuple<bool , string , List<POSV.Stock.StoreStorageTicketType>>( true , result.Message , result.List );
                    else
                        response = new Tuple<bool , string , List<POSV.Stock.StoreStorageTicketType>>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , List<POSV.Stock.StoreStorageTicketType>>( false , ErrMessage , null ); 
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "获取入库/出库类型状态异常" );
                response = new Tuple<bool , string , List<POSV.Stock.StoreStorageTicketType>>( false , "获取入库/出库类型异常,本次操作无效" , null );
            }

            return response;
        }

        #endregion

        #region 门店出库单管理

        /// <summary>
        /// 查询门店出库单列表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="property"></param>
        /// <param name="keyword"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="status"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>> QueryStoreStorageOutTicketList( string type , string property , string keyword , int pageNumber , int pageSize , string status , string startTime , string endTime )
        {
            Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // Mirrors QueryStoreStorageInTicketList apart from this method string. The reply
                // is read into the same StoreStorageInTicket model, so in and out tickets share
                // one type here.
                parameters.Add( "method" , "store.storage.out.ticket.list" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "type" , type );
                parameters.Add( "property" , property );
                parameters.Add( "keyword" , keyword );
                parameters.Add( "pageNumber" , "" + pageNumber );
                parameters.Add( "pageSize" , "" + pageSize );
                parameters.Add( "status" , status );
                parameters.Add( "startTime" , startTime );
                parameters.Add( "endTime" , endTime );
                List<string> signs = new List<string>();
                signs.Add( "type" );
                signs.Add( "property" );
                signs.Add( "keyword" );
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                signs.Add( "status" );
                signs.Add( "startTime" );
                signs.Add( "endTime" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket> result = JsonUtils.Deserialize<POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( body );

                    // Like the in-ticket listing, a Status failure returns null rather than the
                    // parsed pager response.
                    if ( result.Status == 1 )
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( true , result.Message , result );
                    else
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店出库单列表查询异常" );
                response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInTicket>>( false , "门店出库单列表查询异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 查询门店出库单明细列表
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>> QueryStoreStorageOutTicketDetailList( string ticketId , int pageNumber , int pageSize )
        {
            Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                parameters.Add( "method" , "store.storage.out.ticket.detail" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                // As in the in-ticket detail query, ticketId is sent but only the paging keys are
                // listed. Lines are read into the StoreStorageInDetail type.
                parameters.Add( "ticketId" , ticketId );
                parameters.Add( "pageNumber" , "" + pageNumber );
                parameters.Add( "pageSize" , "" + pageSize );
                List<string> signs = new List<string>();
                signs.Add( "pageNumber" );
                signs.Add( "pageSize" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail> result = JsonUtils.Deserialize<POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( body );

                    if ( result.Status == 1 )
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( true , result.Message , result );
                    else
                        response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "门店出库单明细列表查询异常" );
                response = new Tuple<bool , string , POSV.HttpResponse.ListPagerResponse<POSV.Stock.StoreStorageInDetail>>( false , "门店出库单明细列表查询异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 新增门店出库单
        /// </summary>
        /// <param name="ticket"></param>
        /// <returns></returns>
        public static Tuple<bool , string , string> AddStoreStorageOutTicket( POSV.Stock.StoreStorageInTicketAndDetail ticket )
        {
            Tuple<bool , string , string> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // Serializes the same StoreStorageInTicketAndDetail type used for in-tickets;
                // which kind of ticket is created depends only on this method string.
                parameters.Add( "method" , "store.storage.out.ticket.add" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "jsonString" , JsonUtils.Serialize( ticket ) );
                List<string> signs = new List<string>();
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.EntityResponse<Dictionary<string , string>> result = JsonUtils.Deserialize<POSV.HttpResponse.EntityResponse<Dictionary<string , string>>>( body );

                    if ( result.Status == 1 )
                    {
                        Dictionary<string , string> retData = result.Data;
                        string id = string.Empty;
                        // As with in-tickets, a missing "ticketId" on success yields string.Empty,
                        // and a null Data ends in the catch block.
                        if ( retData.ContainsKey( "ticketId" ) )
                            id = retData[ "ticketId" ];

                        response = new Tuple<bool , string , string>( true , result.Message , id );
                    }
                    else
                        response = new Tuple<bool , string , string>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , string>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "新增门店出库单异常" );
                response = new Tuple<bool , string , string>( false , "新增门店出库单异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 修改门店出库单
        /// </summary>
        /// <param name="ticket"></param>
        /// <returns></returns>
        public static Tuple<bool , string , string> ModifyStoreStorageOutTicket( POSV.Stock.StoreStorageInTicketAndDetail ticket )
        {
            Tuple<bool , string , string> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // Same flow as ModifyStoreStorageTicket, with the out-ticket method string in its
                // place.
                parameters.Add( "method" , "store.storage.out.ticket.edit" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "jsonString" , JsonUtils.Serialize( ticket ) );
                List<string> signs = new List<string>();
                signs.Add( "jsonString" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.EntityResponse<Dictionary<string , string>> result = JsonUtils.Deserialize<POSV.HttpResponse.EntityResponse<Dictionary<string , string>>>( body );

                    if ( result.Status == 1 )
                    {
                        Dictionary<string , string> retData = result.Data;
                        string id = string.Empty;
                        if ( retData.ContainsKey( "ticketId" ) )
                            id = retData[ "ticketId" ];

                        response = new Tuple<bool , string , string>( true , result.Message , id );
                    }
                    else
                        response = new Tuple<bool , string , string>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , string>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "修改门店出库单异常" );
                response = new Tuple<bool , string , string>( false , "修改门店出库单异常,本次操作无效" , null );
            }

            return response;
        }

        /// <summary>
        /// 修改出库单状态
        /// </summary>
        /// <param name="ticketId"></param>
        /// <param name="action"></param>
        /// <param name="operatorUser"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        public static Tuple<bool , string , string> ChangeStoreStorageOutTicketStatus( string ticketId , int action , string operatorUser , string reason )
        {
            Tuple<bool , string , string> response = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi( ApiType.Business );
                var parameters = OpenApiUtils.Instance.NewParameters( openApi );
                // Same parameters and key list as ChangeStoreStorageTicketStatus; only the method
                // string differs.
                parameters.Add( "method" , "store.storage.out.ticket.status.change" );
                parameters.Add( "storeId" , Global.Instance.Authc.StoreId );
                parameters.Add( "ticketId" , ticketId );
                parameters.Add( "action" , action.ToString() );
                parameters.Add( "operator" , operatorUser );
                parameters.Add( "reason" , reason );
                List<string> signs = new List<string>();
                signs.Add( "operator" );
                signs.Add( "reason" );
                parameters.Add( "sign" , OpenApiUtils.Instance.Sign( openApi , parameters , signs ) );

                string body = HttpClientUtils.PostAsync(openApi,openApi.Url,parameters);
                if ( Constant.IsSuccessful( body ) )
                {
                    POSV.HttpResponse.EntityResponse<Dictionary<string , string>> result = JsonUtils.Deserialize<POSV.HttpResponse.EntityResponse<Dictionary<string , string>>>( body );

                    if ( result.Status == 1 )
                    {
                        Dictionary<string , string> retData = result.Data;
                        string id = string.Empty;
                        // Returns the ticketId from the reply's Data on success, or string.Empty
                        // when the entry is absent; every failure returns null.
                        if ( retData.ContainsKey( "ticketId" ) )
                            id = retData[ "ticketId" ];

                        response = new Tuple<bool , string , string>( true , result.Message , id );
                    }
                    else
                        response = new Tuple<bool , string , string>( false , result.ErrMessage , null );
                }
                else
                {
                    var ErrMessage = PaserErrors(body);
                    response = new Tuple<bool , string , string>( false , ErrMessage , null );
                }

            }
            catch ( Exception ex )
            {
                logger.Error( ex , "修改门店出库单状态异常" );
                response = new Tuple<bool , string , string>( false , "修改门店出库单状态异常,本次操作无效" , null );
            }

            return response;
        }

        #endregion
        #endregion

        #region POST
        /// <summary>
        /// Turns an error body into one message. The top-level code is looked up first; if
        /// SubErrors has entries, the first one's code or message replaces that result, and later
        /// sub-errors are not read. For example, Code "E1" with Message "bad" and one sub-error
        /// with Code "9999" returns the "9999" text; with no sub-errors it returns "bad".
        /// </summary>
        protected static string PaserErrors(string response)
        {
            string ErrMessage = string.Empty;
            try
            {
                // The raw body is logged before parsing, so it is kept even when the parse below
                // fails.
                logger.Error(response);
                POSV.HttpApi.Errors response1 = POSV.Utils.JsonUtils.Deserialize<POSV.HttpApi.Errors>(response);
                // If the body does not yield an Errors object with a non-null Code, this line
                // throws, either because response1 is null or because ContainsKey receives a null
                // key. The catch block then supplies the "9999" text.
                if(_errorDesc.ContainsKey(response1.Code))
                {
                    ErrMessage = _errorDesc[response1.Code];
                }
                else
                {
                    ErrMessage = response1.Message;
                }
                
                // A null or empty SubErrors list leaves the message chosen from the top-level code
                // in place.
                List<POSV.HttpApi.SubErrors> subErrorsList = response1.SubErrors;
                if ( subErrorsList != null && subErrorsList.Count > 0 )
                {
                    POSV.HttpApi.SubErrors subError = subErrorsList[ 0 ];
                    // A sub-error with a null Code also throws here. That ends in the "9999"
                    // fallback and discards the message already taken from the top level.
                    if(_errorDesc.ContainsKey(subError.Code))
                    {
                        ErrMessage = _errorDesc[subError.Code];
                    }
                    else
                    {
                        ErrMessage = subError.Message;
                    }
                }
            }
            catch(Exception ex)
            {
                // This catch covers both parse failures and the lookups above, so whatever goes
                // wrong while reading the error body, the caller gets the "9999" text.
                logger.Error(ex , "非法的错误信息格式");
                // This is the only place the table is read by key without a ContainsKey check; it
                // depends on the entry added in the static constructor.
                ErrMessage = _errorDesc["9999"];
            }
            // The result is the value chosen last, so a null Message from the server comes back as
            // null rather than string.Empty.
            return ErrMessage;
        }
        #endregion
    }
}
