/*
 * Static helpers that let a point-of-sale client work with a card and membership service. A few
 * local helpers classify and mask card numbers and build coupon display text. Each of the other
 * methods makes one remote call: it takes the next OpenApi for ApiType.Card, fills a SortedList
 * with a fixed method name and request fields, adds a sign computed over what is already in the
 * list, and posts it through HttpClientUtils. If Constant.IsSuccessful accepts the response, it is
 * deserialized into a card response envelope where Status 1 means success; any other response goes
 * to PaserErrors, which maps error codes through the shared _errorDesc table. Results come back as
 * tuples that start with a success flag and a message, and exceptions raised inside each method's
 * try are logged and returned as a failure tuple.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using NLog;

using POSV.Common;
using POSV.Bean;
using POSV.Entity.Pormotion;
using POSV.Utils;
using POSV.HttpApi;

namespace POSV.Card
{
    /// <summary>
    /// Holds no instance state, and every member shown is static, so callers use CardUtils.Method
    /// directly. The only state the methods share is the logger and the _errorDesc table, and both
    /// are created once per process when the type is first used.
    /// </summary>
    public class CardUtils
    {
        /// <summary>
        /// One NLog logger shared by all methods. Each remote call logs a caught exception together
        /// with a Chinese description of the operation, and PaserErrors logs every raw error body
        /// at Error level before it parses it.
        /// </summary>
        private static Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 错误码描述索引
        /// </summary>
        protected static Dictionary<string, string> _errorDesc = new Dictionary<string, string>();

        /// <summary>
        /// Runs once before the first use of CardUtils and seeds _errorDesc, the protected table
        /// that maps remote error codes (top-level and sub-error codes alike) to the text shown to
        /// the cashier. PaserErrors only reads the table. Dictionary.Add throws on a duplicate key,
        /// so adding an existing code here would make type initialization fail, and every later use
        /// of the class would then throw TypeInitializationException.
        /// </summary>
        static CardUtils()
        {
            // A sub-error code that PaserErrors also looks up, because it checks the first
            // sub-error's code against this table as well as the top-level code. When this code
            // arrives, the server's message is replaced with a fixed retry hint.
            _errorDesc.Add("isv.card-trade-pay-service-error:CARD_TRADE_PAY_TRADE_EXCEPTION_ERROR", "交易失败,请稍候再试");
            // Fallback text that PaserErrors reads by direct indexing when the error body cannot
            // be parsed or has no usable code. The entry must stay present, or that fallback
            // itself throws KeyNotFoundException.
            _errorDesc.Add("9999", "应答的报文解析异常");
        }

        /// <summary>
        /// 判断会员卡号的类型
        /// </summary>
        /// <param name="tenantId">企业标识</param>
        /// <param name="voucherNo">会员卡号</param>
        /// <returns>会员卡号的类型</returns>
        public static POSV.Bean.MemberCardNoType JudgeCardWay(string tenantId, string voucherNo)
        {
            // Classifies the number only by its length and prefix, with no remote call, testing
            // the lengths 19, 11 and 16 in that order and treating any other length separately.
            // The starting value 未知 is returned when a 19- or 11-character number has the wrong
            // prefix. It is also returned when a 16-character number starts with the logged-in
            // tenant id but its first six characters differ from tenantId.
            POSV.Bean.MemberCardNoType type = POSV.Bean.MemberCardNoType.未知;

            // A null number stays 未知. The else branch below assigns that same value again.
            if (voucherNo != null)
            {
                // Once the length is 19, this branch is taken whatever the content. A number
                // starting "72" becomes 电子卡号, but one starting "80" stays 未知 rather than falling
                // through to 卡面号.
                if (voucherNo.Length == 19)
                {
                    string firstTwo = voucherNo.Substring(0, 2);
                    if (firstTwo == "70" || firstTwo == "71" || firstTwo == "72" || firstTwo == "73" || firstTwo == "74" || firstTwo == "75")
                    {
                        type = POSV.Bean.MemberCardNoType.电子卡号;
                    }
                }
                else if (voucherNo.Length == 11)
                {
                    string firstTwo = voucherNo.Substring(0, 2);
                    // Accepts an 11-character value whose first two digits are 13 to 19. For
                    // example, "19000000000" becomes 手机号, while an 11-character value starting
                    // "12" stays 未知.
                    if (firstTwo == "13" || firstTwo == "14" || firstTwo == "15" || firstTwo == "16" || firstTwo == "17" || firstTwo == "18" || firstTwo == "19")
                    {
                        type = POSV.Bean.MemberCardNoType.手机号;
                    }
                }
                else if (voucherNo.Length == 16 && voucherNo.StartsWith(Global.Instance.Authc.TenantId))
                {
                    // Compares the first six characters with the tenantId argument, which is a
                    // separate check from the global tenant prefix above. If they differ, the
                    // result stays 未知 rather than becoming 卡面号.
                    if (voucherNo.Substring(0, 6) == tenantId)
                    {
                        type = POSV.Bean.MemberCardNoType.真实卡号;
                    }
                }
                else
                {
                    // Every non-null value whose length is not 19, 11 or 16 lands here regardless
                    // of content, including the empty string. It also catches 16-character values
                    // that lack the tenant prefix, so 卡面号 is the default for non-null input.
                    type = POSV.Bean.MemberCardNoType.卡面号;
                }
            }
            else
            {
                type = POSV.Bean.MemberCardNoType.未知;
            }

            return type;
        }
        /// <summary>
        /// 卡面号加密方法 6+*+7
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public static string CardNoEncrypt(string cardNo)
        {
            // Only numbers longer than 12 characters are masked, and the seven characters at
            // indexes 6 to 12 are taken as the middle part. Shorter input, including an empty
            // string, is returned unchanged. A null cardNo throws on Length before any check.
            string cardcenter = cardNo.Length > 12 ? cardNo.Substring(6, 7) : "";
            if (!string.IsNullOrEmpty(cardcenter))
            {
                // String.Replace swaps every occurrence of that seven-character run, not only the
                // one at index 6, and uses three asterisks in place of seven characters, so the
                // result is four characters shorter. Example: "6222021234567890123" has the middle
                // "1234567" and becomes "622202***890123".
                cardNo = cardNo.Replace(cardcenter, "***");
            }
            return cardNo;
        }
        /// <summary>
        /// 优惠券类型转文字描述
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string MemberCouponTypeTrans2Name(MemberCouponType type)
        {
            // Starts empty, so a MemberCouponType value without a case below, or a number cast to
            // the enum, gives an empty string rather than an exception.
            string name = string.Empty;
            switch (type)
            {
                case MemberCouponType.DISCOUNT:
                    name = "折扣券";
                    break;
                case MemberCouponType.CASH:
                    name = "代金券";
                    break;
                // MemberCouponDiscountDesc returns this same label for GIFT coupons, so both
                // helpers show the type name for that kind.
                case MemberCouponType.GIFT:
                    name = "兑换券";
                    break;
            }
            return name;
        }
        /// <summary>
        /// 优惠券优惠额度描述
        /// </summary>
        /// <param name="coupon"></param>
        /// <returns></returns>
        public static string MemberCouponDiscountDesc(ElectronCoupon coupon)
        {
            // Builds only the value part of the coupon text, in a form chosen by coupon.CardType;
            // a type with no case gives an empty string. coupon must not be null, because CardType
            // is read before anything else.
            string desc = string.Empty;
            switch (coupon.CardType)
            {
                case MemberCouponType.DISCOUNT:
                    // Discount is appended as it is, with no scaling, followed by 折. For example,
                    // a Discount of 8 gives "8折".
                    desc = coupon.Discount + "折";
                    break;
                case MemberCouponType.CASH:
                    // Dividing by the decimal 100.00M keeps the fractional yuan; whole-number
                    // division would drop the fen part.
                    desc = (coupon.ReduceCost / 100.00M).ToString();
                    break;
                case MemberCouponType.GIFT:
                    desc = "兑换券";
                    break;
            }
            return desc;
        }
        /// <summary>
        /// 优惠券使用限制
        /// </summary>
        /// <param name="coupon"></param>
        /// <returns></returns>
        public static string MemberCouponLimitDesc(ElectronCoupon coupon)
        {
            // Starts from the coupon title and appends a minimum-spend clause only when LeastCost
            // is positive. Zero or a negative value leaves just the title, and a null title with a
            // positive LeastCost gives the clause alone.
            string limit = coupon.Title;
            if (coupon.LeastCost > 0)
            {
                // Divides LeastCost by plain 100, unlike the 100.00M used for cash coupons, so the
                // shown amount follows LeastCost's own type. If that type is an integer, the fen
                // are dropped: 1999 shows as 满19元可用.
                limit += string.Format(",满{0}元可用", (coupon.LeastCost / 100));
            }
            return limit;
        }
        /// <summary>
        /// 优惠券有效期
        /// </summary>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static string MemberCouponValidDateDesc(string beginTime, string endTime)
        {
            // Keeps at most the first 10 characters of each time, which removes a time-of-day
            // suffix from a longer timestamp string. Strings of 10 characters or fewer pass
            // through unchanged, and a null begin or end time throws on Length.
            string begin = beginTime;
            if (beginTime.Length > 10)
            {
                begin = beginTime.Substring(0, 10);
            }
            string end = endTime;
            if (endTime.Length > 10)
            {
                end = endTime.Substring(0, 10);
            }

            // Joins the two parts with " - ". Nothing checks that the begin comes before the end,
            // or that either string is a date at all.
            return string.Format("{0} - {1}", begin, end);
        }

        /// <summary>
        /// 会员变更
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<CardUpdateInfoResponse>> CardUpdateInfo(CardUpdateInfoRequest request)
        {
            // Every branch of the try, and the catch, assigns this before it is returned, so the
            // method never returns null even when request itself is null.
            Tuple<bool, string, CardEntityResponse<CardUpdateInfoResponse>> result = null;

            try
            {

                // NextApi picks the OpenApi entry for this call. The same api object is then
                // passed to NewParameters, Sign and PostAsync, so the base parameters, the
                // signature and the target URL all come from one entry.
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                // NewParameters supplies the base list for that api, and the keys below are added
                // to the same SortedList. The list keeps its keys sorted by the default string
                // comparer, so the order of the Add calls does not change the order Sign sees.
                // Adding a key that is already present throws ArgumentException, which the catch
                // below turns into a failure result.
                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                // Null request fields are still added as keys with null values, because SortedList
                // accepts null values. Nothing here filters out missing fields or checks their
                // format.
                sortedParameters.Add("method", "card.update.info");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("mobile", request.Mobile);
                sortedParameters.Add("name", request.Name);
                sortedParameters.Add("sex", request.Sex);
                sortedParameters.Add("birthday", request.Birthday);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                // Built fresh for each call and passed to Sign together with the parameters. Its
                // entries use the exact spelling of the keys added above, so renaming a key means
                // renaming it here as well.
                List<string> ignoreList = new List<string>();
                ignoreList.Add("name");
                ignoreList.Add("sex");
                ignoreList.Add("birthday");
                // Sign runs before the sign key exists, so the signature never covers itself. Any
                // parameter added after this line would be posted without Sign having seen it.
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                // PostAsync returns the response body as a string, so this call waits for the
                // remote answer on the calling thread before anything below runs.
                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                // Constant.IsSuccessful decides which parser applies. An accepted response is read
                // as a CardEntityResponse envelope; anything else goes to PaserErrors as an error
                // body.
                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardUpdateInfoResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardUpdateInfoResponse>>(response);
                    // Status 1 is the only success value. Any other status still returns the
                    // parsed envelope as the third item, so callers can read its fields after a
                    // failure.
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardUpdateInfoResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        // On failure the message comes from ErrMessage, while on success it comes
                        // from Message, so the second item is taken from a different field
                        // depending on Status.
                        result = new Tuple<bool, string, CardEntityResponse<CardUpdateInfoResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    // Item3 is null on this path because no envelope was parsed, so callers must
                    // check for null before reading it here.
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardUpdateInfoResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the try, including one from deserialization, a null request
                // or a duplicate parameter key, is logged with its stack trace. It is then
                // reported as a generic failure with a null third item.
                logger.Error(ex, "卡信息变更异常");
                result = new Tuple<bool, string, CardEntityResponse<CardUpdateInfoResponse>>(false, "卡信息变更异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 卡类型消费汇总查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardListPagerResponse<CardConsumeTypeListResponse>> CardConsumeTypeList(CardConsumeTypeListRequest request)
        {
            // Summarizes consumption by card type for one shop and time range, and returns the
            // CardListPagerResponse envelope unchanged as the third item.
            Tuple<bool, string, CardListPagerResponse<CardConsumeTypeListResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.consume.type.list");
                sortedParameters.Add("startTime", request.StartTime);
                sortedParameters.Add("endTime", request.EndTime);
                // Paging is fixed at page 1 with 100 rows, whatever the request holds, so at most
                // the first 100 summary rows are ever requested.
                sortedParameters.Add("pageNum", string.Format("{0}", 1));
                sortedParameters.Add("pageSize", string.Format("{0}", 100));
                // cardNo and cardTypeId are sent as empty strings rather than left out. Both keys
                // are therefore present in the signed list, with empty values.
                sortedParameters.Add("cardNo", "");
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("cardTypeId", "");
                // An empty ignore list is passed to the three-argument Sign, which is a different
                // call from the two-argument overload some of the methods below use.
                List<string> ignoreList = new List<string>();
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // Parsed as CardListPagerResponse because the result is a page of rows.
                    // Status, Message and ErrMessage are read the same way as for single-entity
                    // envelopes.
                    CardListPagerResponse<CardConsumeTypeListResponse> data = JsonUtils.Deserialize<CardListPagerResponse<CardConsumeTypeListResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<CardConsumeTypeListResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<CardConsumeTypeListResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardListPagerResponse<CardConsumeTypeListResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡类型消费汇总查询异常");
                result = new Tuple<bool, string, CardListPagerResponse<CardConsumeTypeListResponse>>(false, "卡类型消费汇总查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 优惠券核销记录查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardListPagerResponse<CouponConsumeRecordResponse>> CouponConsumeRecord(CouponConsumeRecordRequest request)
        {
            // Queries coupon redemption records for a time range and page. It can be narrowed by a
            // property and keyword pair and by coupon type, and the whole page envelope is
            // returned.
            Tuple<bool, string, CardListPagerResponse<CouponConsumeRecordResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "coupon.consume.record");
                sortedParameters.Add("startTime", request.StartTime);
                sortedParameters.Add("endTime", request.EndTime);
                // PageNum and PageSize are formatted as plain decimal text; asking for page 2 of
                // size 20 sends "2" and "20".
                sortedParameters.Add("pageNum", string.Format("{0}", request.PageNum));
                sortedParameters.Add("pageSize", string.Format("{0}", request.PageSize));
                sortedParameters.Add("property", request.Property);
                sortedParameters.Add("keyword", request.Keyword);
                sortedParameters.Add("shopNo", request.ShopNo);
                // couponType is added only when the request carries a non-null value. An empty
                // string is still sent, because only null skips the key.
                if (request.CouponType != null)
                {
                    sortedParameters.Add("couponType", request.CouponType);
                }
                List<string> ignoreList = new List<string>();
                ignoreList.Add("property");
                ignoreList.Add("keyword");
                // couponType stays in the ignore list even when the key was not added, so the list
                // can name a key that is absent from the parameters.
                ignoreList.Add("couponType");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // On Status 1 the whole page envelope is returned, so callers read the paging
                    // totals from Item3 rather than from separate tuple items as in
                    // CardPointChange.
                    CardListPagerResponse<CouponConsumeRecordResponse> data = JsonUtils.Deserialize<CardListPagerResponse<CouponConsumeRecordResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<CouponConsumeRecordResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<CouponConsumeRecordResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardListPagerResponse<CouponConsumeRecordResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "优惠券核销记录查询异常");
                result = new Tuple<bool, string, CardListPagerResponse<CouponConsumeRecordResponse>>(false, "优惠券核销记录查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 礼品卡销售退单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<RefundGiftCardRecordResponse>> RefundGiftCardRecord(RefundGiftCardRecordRequest request)
        {
            // Reverses a gift-card sale identified by cardNo and payVoucherNo. payVoucherNo is the
            // only name in its ignore list, and the result envelope is returned whole.
            Tuple<bool, string, CardEntityResponse<RefundGiftCardRecordResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "refund.gift.card.record");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("payVoucherNo", request.PayVoucherNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("payVoucherNo");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<RefundGiftCardRecordResponse> data = JsonUtils.Deserialize<CardEntityResponse<RefundGiftCardRecordResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<RefundGiftCardRecordResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<RefundGiftCardRecordResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<RefundGiftCardRecordResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "礼品卡销售退单异常");
                result = new Tuple<bool, string, CardEntityResponse<RefundGiftCardRecordResponse>>(false, "礼品卡销售退单异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 销售礼品卡
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<SaleGiftCardRecordResponse>> SaleGiftCardRecord(SaleGiftCardRecordRequest request)
        {
            // Records the sale of a gift card with its amount and payment details.
            // RefundGiftCardRecord sends the same cardNo and payVoucherNo keys.
            Tuple<bool, string, CardEntityResponse<SaleGiftCardRecordResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "sale.gift.card.record");
                sortedParameters.Add("cardNo", request.CardNo);
                // SaleAmount is turned into text with string.Format, so its unit and form are
                // whatever the request type holds. No conversion between yuan and fen happens
                // here.
                sortedParameters.Add("saleAmount", string.Format("{0}", request.SaleAmount));
                sortedParameters.Add("payTypeNo", request.PayTypeNo);
                sortedParameters.Add("payType", request.PayType);
                sortedParameters.Add("payVoucherNo", request.PayVoucherNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                // payType and payVoucherNo are in the ignore list, while payTypeNo and saleAmount
                // are not.
                ignoreList.Add("payType");
                ignoreList.Add("payVoucherNo");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // The parsed envelope is returned whatever its Status. Only a rejected
                    // response or an exception leaves Item3 null.
                    CardEntityResponse<SaleGiftCardRecordResponse> data = JsonUtils.Deserialize<CardEntityResponse<SaleGiftCardRecordResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<SaleGiftCardRecordResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<SaleGiftCardRecordResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<SaleGiftCardRecordResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "礼品卡销售异常");
                result = new Tuple<bool, string, CardEntityResponse<SaleGiftCardRecordResponse>>(false, "礼品卡销售异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 校验销售礼品卡
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<CheckSaleGiftCardResponse>> CheckSaleGiftCard(CheckSaleGiftCardRequest request)
        {
            // Checks a card for gift-card sale. It sends only the card number and the shop, POS,
            // worker and source identifiers, and returns the whole envelope.
            Tuple<bool, string, CardEntityResponse<CheckSaleGiftCardResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "check.sale.gift.card");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                // Calls the two-argument Sign overload, so no ignore list is given for this
                // request.
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CheckSaleGiftCardResponse> data = JsonUtils.Deserialize<CardEntityResponse<CheckSaleGiftCardResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CheckSaleGiftCardResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CheckSaleGiftCardResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CheckSaleGiftCardResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "校验销售礼品卡异常");
                result = new Tuple<bool, string, CardEntityResponse<CheckSaleGiftCardResponse>>(false, "校验销售礼品卡异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 获取礼品卡信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<QueryGiftCardDetailResponse>> QueryGiftCardDetail(QueryGiftCardDetailRequest request)
        {
            // Fetches gift-card details by card number. The parameters and result handling match
            // CheckSaleGiftCard except for the method name and the response type.
            Tuple<bool, string, CardEntityResponse<QueryGiftCardDetailResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "query.gift.card.detail");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<QueryGiftCardDetailResponse> data = JsonUtils.Deserialize<CardEntityResponse<QueryGiftCardDetailResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<QueryGiftCardDetailResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<QueryGiftCardDetailResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<QueryGiftCardDetailResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取礼品卡信息异常");
                result = new Tuple<bool, string, CardEntityResponse<QueryGiftCardDetailResponse>>(false, "获取礼品卡信息异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 积分兑换
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<PointExchangeDoResponse>> PointExchangeDo(PointExchangeDoRequest request)
        {
            // Redeems points under an exchange scheme for a member, with an optional card number
            // and a password.
            Tuple<bool, string, CardEntityResponse<PointExchangeDoResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "point.exchange.do");
                sortedParameters.Add("schemeId", request.SchemeId);
                sortedParameters.Add("memberId", request.MemberId);
                // A null or empty CardNo leaves the cardNo key out entirely, while cardNo still
                // appears in the ignore list below.
                if (request.CardNo != null && !"".Equals(request.CardNo))
                {
                    sortedParameters.Add("cardNo", request.CardNo);
                }
                // The password is sent as the request holds it. There is no DesUtils.Encrypt call
                // here, unlike in CardValid and CardOpen.
                sortedParameters.Add("password", request.Password);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("cardNo");
                ignoreList.Add("password");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // When Status is not 1, the envelope is still returned, with ErrMessage as the
                    // message, so callers must test Item1 and not just Item3 being non-null.
                    CardEntityResponse<PointExchangeDoResponse> data = JsonUtils.Deserialize<CardEntityResponse<PointExchangeDoResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<PointExchangeDoResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<PointExchangeDoResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<PointExchangeDoResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "积分兑换异常");
                result = new Tuple<bool, string, CardEntityResponse<PointExchangeDoResponse>>(false, "积分兑换异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 获取积分兑换方案详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<PointExchangeSchemeDetailResponse>> PointExchangeSchemeDetail(PointExchangeSchemeDetailRequest request)
        {
            // Reads one exchange scheme by id for the shop and POS. Unlike most calls here, it
            // sends no workerNo or sourceSign and uses the two-argument Sign.
            Tuple<bool, string, CardEntityResponse<PointExchangeSchemeDetailResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "point.exchange.scheme.detail");
                sortedParameters.Add("schemeId", request.SchemeId);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<PointExchangeSchemeDetailResponse> data = JsonUtils.Deserialize<CardEntityResponse<PointExchangeSchemeDetailResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<PointExchangeSchemeDetailResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<PointExchangeSchemeDetailResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<PointExchangeSchemeDetailResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取积分兑换方案详情异常");
                result = new Tuple<bool, string, CardEntityResponse<PointExchangeSchemeDetailResponse>>(false, "获取积分兑换方案详情异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 获取门店可兑换方案查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardListResponse<PointExchangeSchemesResponse>> PointExchangeSchemes(PointExchangeSchemesRequest request)
        {
            // Lists the exchange schemes available to the shop, returning the CardListResponse
            // envelope as the third item.
            Tuple<bool, string, CardListResponse<PointExchangeSchemesResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "point.exchange.schemes");
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // CardListResponse carries no paging figures, so all schemes arrive in a
                    // single response.
                    CardListResponse<PointExchangeSchemesResponse> data = JsonUtils.Deserialize<CardListResponse<PointExchangeSchemesResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardListResponse<PointExchangeSchemesResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardListResponse<PointExchangeSchemesResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardListResponse<PointExchangeSchemesResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取积分兑换方案查询异常");
                result = new Tuple<bool, string, CardListResponse<PointExchangeSchemesResponse>>(false, "获取积分兑换方案异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 获取线上绑定会员卡连接
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<WeixinBindCardResponse>> WeixinBindCard(WeixinBindCardRequest request)
        {
            // Returns the server's binding data for one card number inside the full envelope.
            // Nothing here reads or checks that data.
            Tuple<bool, string, CardEntityResponse<WeixinBindCardResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "weixin.bind.cardNo");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<WeixinBindCardResponse> data = JsonUtils.Deserialize<CardEntityResponse<WeixinBindCardResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<WeixinBindCardResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<WeixinBindCardResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<WeixinBindCardResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取线上绑定会员卡连接异常");
                result = new Tuple<bool, string, CardEntityResponse<WeixinBindCardResponse>>(false, "获取线上绑定会员卡连接异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 会员操作记录查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardListPagerResponse<MemberHistoryRecordResponse>> MemberHistoryRecord(MemberHistoryRecordRequest request)
        {
            // Pages through member operation records in a time range. It can filter by a property
            // and keyword pair and by an optional numeric type.
            Tuple<bool, string, CardListPagerResponse<MemberHistoryRecordResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "member.history.record");
                sortedParameters.Add("startTime", request.StartTime);
                sortedParameters.Add("endTime", request.EndTime);
                sortedParameters.Add("pageNum", string.Format("{0}", request.PageNum));
                sortedParameters.Add("pageSize", string.Format("{0}", request.PageSize));
                sortedParameters.Add("property", request.Property);
                sortedParameters.Add("keyword", request.Keyword);
                // A negative Type, such as -1, leaves the type key out, so no type filter is sent.
                // Zero and above are sent as text; 0 becomes "0".
                if (request.Type >= 0)
                {
                    sortedParameters.Add("type", string.Format("{0}", request.Type));
                }
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("property");
                ignoreList.Add("keyword");
                ignoreList.Add("type");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardListPagerResponse<MemberHistoryRecordResponse> data = JsonUtils.Deserialize<CardListPagerResponse<MemberHistoryRecordResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<MemberHistoryRecordResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<MemberHistoryRecordResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardListPagerResponse<MemberHistoryRecordResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员操作记录查询异常");
                result = new Tuple<bool, string, CardListPagerResponse<MemberHistoryRecordResponse>>(false, "会员操作记录查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 门店会员列表查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardListPagerResponse<MemberInfoListResponse>> MemberInfoList(MemberInfoListRequest request)
        {
            // Pages through the members of one shop. Unlike MemberHistoryRecord, it sends no
            // posNo, workerNo or sourceSign.
            Tuple<bool, string, CardListPagerResponse<MemberInfoListResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "query.memberinfo.list");
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("pageNum", string.Format("{0}", request.PageNum));
                sortedParameters.Add("pageSize", string.Format("{0}", request.PageSize));
                sortedParameters.Add("property", request.Property);
                sortedParameters.Add("keyword", request.Keyword);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("property");
                ignoreList.Add("keyword");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardListPagerResponse<MemberInfoListResponse> data = JsonUtils.Deserialize<CardListPagerResponse<MemberInfoListResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<MemberInfoListResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardListPagerResponse<MemberInfoListResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardListPagerResponse<MemberInfoListResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "门店会员列表查询异常");
                result = new Tuple<bool, string, CardListPagerResponse<MemberInfoListResponse>>(false, "门店会员列表查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 换卡补卡
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<CardExchangeResponse>> CardExchange(CardExchangeRequest request)
        {
            // Moves a card to a new card number. It sends the old and new numbers and the password
            // as given, and returns the envelope whole.
            Tuple<bool, string, CardEntityResponse<CardExchangeResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.exchange");
                sortedParameters.Add("oldCardNo", request.OldCardNo);
                sortedParameters.Add("newCardNo", request.NewCardNo);
                sortedParameters.Add("password", request.Password);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("password");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardExchangeResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardExchangeResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardExchangeResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardExchangeResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardExchangeResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "换卡补卡异常");
                result = new Tuple<bool, string, CardEntityResponse<CardExchangeResponse>>(false, "换卡补卡异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 卡退款销户
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<CardAccountDestroyResponse>> CardAccountDestroy(CardAccountDestroyRequest request)
        {
            // Closes a card account with a refund, identified by card number and password. It does
            // not call CardCheckAccountDestroy; the two are separate requests.
            Tuple<bool, string, CardEntityResponse<CardAccountDestroyResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.account.destroy");
                sortedParameters.Add("cardNo", request.CardNo);
                // The key here is passwd, not the password key used by CardExchange and
                // PointExchangeDo, and its value is sent exactly as the request holds it.
                sortedParameters.Add("passwd", request.Passwd);
                // Type is formatted with string.Format. If Type is an enum, this sends the member
                // name rather than its number.
                sortedParameters.Add("type", string.Format("{0}", request.Type));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardAccountDestroyResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardAccountDestroyResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardAccountDestroyResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardAccountDestroyResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardAccountDestroyResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡退款销户异常");
                result = new Tuple<bool, string, CardEntityResponse<CardAccountDestroyResponse>>(false, "卡退款销户异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 卡销户前退款金额查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<CardCheckAccountDestroyResponse>> CardCheckAccountDestroy(CardCheckAccountDestroyRequest request)
        {
            // Reads the refund that closing the account would produce, without closing it. Unlike
            // CardAccountDestroy, it sends no password.
            Tuple<bool, string, CardEntityResponse<CardCheckAccountDestroyResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.check.account.destroy");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardCheckAccountDestroyResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardCheckAccountDestroyResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardCheckAccountDestroyResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardCheckAccountDestroyResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardCheckAccountDestroyResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡销户前退款金额查询异常");
                result = new Tuple<bool, string, CardEntityResponse<CardCheckAccountDestroyResponse>>(false, "卡销户前退款金额查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Lifts the lost flag on a card after a password check. CardMissConfirm sends exactly the
        /// same keys and ignore list, so only the method value differs between the two.
        /// </summary>
        public static Tuple<bool, string, CardEntityResponse<CardMissReleaseResponse>> CardMissRelease(CardMissReleaseRequest request)
        {
            Tuple<bool, string, CardEntityResponse<CardMissReleaseResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.miss.release");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("passwd", request.Passwd);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardMissReleaseResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardMissReleaseResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardMissReleaseResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardMissReleaseResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardMissReleaseResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡解除挂失异常");
                result = new Tuple<bool, string, CardEntityResponse<CardMissReleaseResponse>>(false, "卡解除挂失异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Marks a card as lost. Because the parameter set matches CardMissRelease exactly,
        /// swapping the method value is the only thing that turns one action into the other.
        /// </summary>
        public static Tuple<bool, string, CardEntityResponse<CardMissConfirmResponse>> CardMissConfirm(CardMissConfirmRequest request)
        {
            Tuple<bool, string, CardEntityResponse<CardMissConfirmResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.miss.confirm");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("passwd", request.Passwd);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardMissConfirmResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardMissConfirmResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardMissConfirmResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardMissConfirmResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardMissConfirmResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡挂失异常");
                result = new Tuple<bool, string, CardEntityResponse<CardMissConfirmResponse>>(false, "卡挂失异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 卡充值结果查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<CardRechargeQueryResponse>> CardRechargeQuery(CardRechargeQueryRequest request)
        {
            // Looks up a recharge result by payVoucherNo alone, with no card number. CardRecharge
            // sends the same payVoucherNo key.
            Tuple<bool, string, CardEntityResponse<CardRechargeQueryResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.recharge.query");
                sortedParameters.Add("payVoucherNo", request.PayVoucherNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardRechargeQueryResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardRechargeQueryResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardRechargeQueryResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardRechargeQueryResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardRechargeQueryResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡充值结果查询异常");
                result = new Tuple<bool, string, CardEntityResponse<CardRechargeQueryResponse>>(false, "卡充值结果查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 卡充值
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardEntityResponse<CardRechargeResponse>> CardRecharge(CardRechargeRequest request)
        {
            // Adds value to a card under a recharge scheme, with optional gift and coupon details
            // plus the payment type and voucher.
            Tuple<bool, string, CardEntityResponse<CardRechargeResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.recharge");
                sortedParameters.Add("cardNo", request.CardNo);
                // Amount is sent as formatted text with no unit conversion, so the unit is
                // whatever the request's Amount holds.
                sortedParameters.Add("amount", string.Format("{0}", request.Amount));
                sortedParameters.Add("schemeNo", request.SchemeNo);
                sortedParameters.Add("giftSign", request.GiftSign);
                sortedParameters.Add("giftDetailId", request.GiftDetailId);
                sortedParameters.Add("couponSign", request.CouponSign);
                sortedParameters.Add("couponDetailId", request.CouponDetailId);
                sortedParameters.Add("payType", request.PayType);
                sortedParameters.Add("payVoucherNo", request.PayVoucherNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                // payType and payVoucherNo are listed here, matching the ignore list of
                // SaleGiftCardRecord.
                ignoreList.Add("payType");
                ignoreList.Add("payVoucherNo");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardRechargeResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardRechargeResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardRechargeResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardEntityResponse<CardRechargeResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardEntityResponse<CardRechargeResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡充值异常");
                result = new Tuple<bool, string, CardEntityResponse<CardRechargeResponse>>(false, "卡充值异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 卡充值方案查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardListResponse<CardRechargeSchemeListResponse>> CardRechargeSchemeList(CardRechargeSchemeListRequest request)
        {
            // Lists recharge schemes for one card type; CardRecharge takes a scheme number in its
            // schemeNo key. The result is the unpaged list envelope.
            Tuple<bool, string, CardListResponse<CardRechargeSchemeListResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.recharge.scheme.list");
                sortedParameters.Add("cardTypeId", request.CardTypeId);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardListResponse<CardRechargeSchemeListResponse> data = JsonUtils.Deserialize<CardListResponse<CardRechargeSchemeListResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardListResponse<CardRechargeSchemeListResponse>>(true, data.Message, data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardListResponse<CardRechargeSchemeListResponse>>(false, data.ErrMessage, data);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardListResponse<CardRechargeSchemeListResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡充值方案查询异常");
                result = new Tuple<bool, string, CardListResponse<CardRechargeSchemeListResponse>>(false, "卡充值方案异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 卡积分变动查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int, int, int, int, List<CardPointChangeResponse>> CardPointChange(CardPointChangeRequest request)
        {
            // Returns a seven-item tuple instead of an envelope: success flag, message, total
            // count, page count, page number, page size and the row list, all unpacked from the
            // paged envelope.
            Tuple<bool, string, int, int, int, int, List<CardPointChangeResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "member.point.change");
                sortedParameters.Add("startTime", request.StartTime);
                sortedParameters.Add("endTime", request.EndTime);
                sortedParameters.Add("pageNum", string.Format("{0}", request.PageNum));
                // The page size comes from request.pageSize, a lower-case member, while the page
                // number comes from PageNum. The failure branches below read the same two members.
                sortedParameters.Add("pageSize", string.Format("{0}", request.pageSize));
                // memberId and mobile are both added, even when one of them is null.
                sortedParameters.Add("memberId", request.MemberId);
                sortedParameters.Add("mobile", request.Mobile);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardListPagerResponse<CardPointChangeResponse> data = JsonUtils.Deserialize<CardListPagerResponse<CardPointChangeResponse>>(response);
                    if (data.Status == 1)
                    {
                        // On success, every paging figure comes from the response rather than the
                        // request, so the tuple reflects what the server returned.
                        result = new Tuple<bool, string, int, int, int, int, List<CardPointChangeResponse>>(true, data.Message, data.TotalCount, data.PageCount, data.PageNum, data.PageSize, data.List);
                    }
                    else
                    {
                        // On failure the counts are 0 and the list is null, while the page number
                        // and size echo the request. Asking for page 3 of 20 gives (false,
                        // message, 0, 0, 3, 20, null).
                        result = new Tuple<bool, string, int, int, int, int, List<CardPointChangeResponse>>(false, data.ErrMessage, 0, 0, request.PageNum, request.pageSize, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, int, int, int, int, List<CardPointChangeResponse>>(false, message, 0, 0, request.PageNum, request.pageSize, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡积分变动查询异常");
                // The catch reads request again, so request must not be null. A null request
                // throws inside the try, then throws a second time here, and that second exception
                // leaves the method.
                result = new Tuple<bool, string, int, int, int, int, List<CardPointChangeResponse>>(false, "卡积分变动查询异常,本次操作无效", 0, 0, request.PageNum, request.pageSize, null);
            }

            return result;
        }
        /// <summary>
        /// 卡金额变动查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int, int, int, int, List<CardAmountChangeResponse>> CardAmountChange(CardAmountChangeRequest request)
        {
            // Pages through the balance changes of one card in a time range, and returns the same
            // seven-item shape as CardPointChange, with the same echo of the request paging on
            // failure.
            Tuple<bool, string, int, int, int, int, List<CardAmountChangeResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.amount.change");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("startTime", request.StartTime);
                sortedParameters.Add("endTime", request.EndTime);
                sortedParameters.Add("pageNum", string.Format("{0}", request.PageNum));
                sortedParameters.Add("pageSize", string.Format("{0}", request.pageSize));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // Parsed as CardListPagerResponse so that TotalCount, PageCount, PageNum,
                    // PageSize and List can be copied into the tuple.
                    CardListPagerResponse<CardAmountChangeResponse> data = JsonUtils.Deserialize<CardListPagerResponse<CardAmountChangeResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, int, int, int, int, List<CardAmountChangeResponse>>(true, data.Message, data.TotalCount, data.PageCount, data.PageNum, data.PageSize, data.List);
                    }
                    else
                    {
                        result = new Tuple<bool, string, int, int, int, int, List<CardAmountChangeResponse>>(false, data.ErrMessage, 0, 0, request.PageNum, request.pageSize, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, int, int, int, int, List<CardAmountChangeResponse>>(false, message, 0, 0, request.PageNum, request.pageSize, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡金额变动查询异常");
                result = new Tuple<bool, string, int, int, int, int, List<CardAmountChangeResponse>>(false, "卡金额变动查询异常,本次操作无效", 0, 0, request.PageNum, request.pageSize, null);
            }

            return result;
        }
        /// <summary>
        /// 卡消费历史查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, int, int, int, int, List<CardConsumeHistoryResponse>> CardConsumeHistory(CardConsumeHistoryRequest request)
        {
            // Pages through a card's consumption records. The parameters and result shape match
            // CardAmountChange; only the method value and the row type differ.
            Tuple<bool, string, int, int, int, int, List<CardConsumeHistoryResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.consume.history");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("startTime", request.StartTime);
                sortedParameters.Add("endTime", request.EndTime);
                sortedParameters.Add("pageNum", string.Format("{0}", request.PageNum));
                sortedParameters.Add("pageSize", string.Format("{0}", request.pageSize));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardListPagerResponse<CardConsumeHistoryResponse> data = JsonUtils.Deserialize<CardListPagerResponse<CardConsumeHistoryResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, int, int, int, int, List<CardConsumeHistoryResponse>>(true, data.Message, data.TotalCount, data.PageCount, data.PageNum, data.PageSize, data.List);
                    }
                    else
                    {
                        result = new Tuple<bool, string, int, int, int, int, List<CardConsumeHistoryResponse>>(false, data.ErrMessage, 0, 0, request.PageNum, request.pageSize, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, int, int, int, int, List<CardConsumeHistoryResponse>>(false, message, 0, 0, request.PageNum, request.pageSize, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "消费历史查询异常");
                result = new Tuple<bool, string, int, int, int, int, List<CardConsumeHistoryResponse>>(false, "消费历史查询异常,本次操作无效", 0, 0, request.PageNum, request.pageSize, null);
            }

            return result;
        }
        /// <summary>
        /// Resets a card password. Unlike the envelope-returning methods above, it returns only
        /// data.Data as the third item, and null on any failure.
        /// </summary>
        public static Tuple<bool, string, CardPwdResetResponse> CardPwdReset(CardPwdResetRequest request)
        {
            Tuple<bool, string, CardPwdResetResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.pwd.reset");
                sortedParameters.Add("cardNo", request.CardNo);
                // passwd is sent as the request holds it; this method makes no DesUtils.Encrypt
                // call.
                sortedParameters.Add("passwd", request.Passwd);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardPwdResetResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardPwdResetResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardPwdResetResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        // The envelope is dropped on failure, so only the ErrMessage text reaches
                        // the caller.
                        result = new Tuple<bool, string, CardPwdResetResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardPwdResetResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡重置密码异常");
                result = new Tuple<bool, string, CardPwdResetResponse>(false, "卡重置密码异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Changes a card password by sending both the current and the new one. Both keys are in
        /// the ignore list, and both values are sent as given.
        /// </summary>
        public static Tuple<bool, string, CardPwdChangeResponse> CardPwdChange(CardPwdChangeRequest request)
        {
            Tuple<bool, string, CardPwdChangeResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.pwd.change");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("passwd", request.Passwd);
                sortedParameters.Add("newPasswd", request.NewPasswd);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                ignoreList.Add("newPasswd");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardPwdChangeResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardPwdChangeResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardPwdChangeResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardPwdChangeResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardPwdChangeResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡修改密码异常");
                result = new Tuple<bool, string, CardPwdChangeResponse>(false, "卡修改密码异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Finds a member by a chosen property and keyword, and returns only the member data
        /// object.
        /// </summary>
        public static Tuple<bool, string, MemberInfoQueryResponse> MemberInfoQuery(MemberInfoQueryRequest request)
        {
            Tuple<bool, string, MemberInfoQueryResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "member.info.query");
                sortedParameters.Add("property", request.Property);
                string keyWord = request.Keyword;
                // Only the property surfaceNo gets the configured CashierCardNoPrefix put in front
                // of the keyword, and the default prefix is empty. For example, with a prefix of
                // "A", the surfaceNo keyword "123" is sent as "A123", while any other property
                // sends "123" as typed.
                if ("surfaceNo".Equals(request.Property))
                {
                    keyWord = Global.Instance.GlobalConfigStringValue("CashierCardNoPrefix", "") + keyWord;
                }
                // The keyword must not already contain the prefix, or the prefix is sent twice.
                // QueryRealCardNo adds the same prefix to its surface number.
                sortedParameters.Add("keyword", keyWord);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // Only data.Data is kept on success, so no envelope field other than Message
                    // reaches the caller.
                    CardEntityResponse<MemberInfoQueryResponse> data = JsonUtils.Deserialize<CardEntityResponse<MemberInfoQueryResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, MemberInfoQueryResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, MemberInfoQueryResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, MemberInfoQueryResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员信息查询异常");
                result = new Tuple<bool, string, MemberInfoQueryResponse>(false, "会员信息查询异常,本次操作无效", null);
            }

            return result;
        }

        /// <summary>
        /// Reads card information by card number for a shop and POS, and returns the data object
        /// alone, or null on any failure.
        /// </summary>
        public static Tuple<bool, string, CardInfoResponse> CardInfoQuery(CardInfoRequest request)
        {
            Tuple<bool, string, CardInfoResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.info");
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardInfoResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardInfoResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardInfoResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardInfoResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardInfoResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员信息查询异常");
                result = new Tuple<bool, string, CardInfoResponse>(false, "会员信息查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Returns every card found for a mobile number as a list.
        /// </summary>
        public static Tuple<bool, string, List<CardInfoByMobileResponse>> CardInfoByMobileQuery(CardInfoByMobileRequest request)
        {
            Tuple<bool, string, List<CardInfoByMobileResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.info.byMobile");
                sortedParameters.Add("mobile", request.Mobile);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // Parsed as a list envelope. data.List is passed on without a null check, so
                    // callers must allow for a null list even when Item1 is true.
                    CardListResponse<CardInfoByMobileResponse> data = JsonUtils.Deserialize<CardListResponse<CardInfoByMobileResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, List<CardInfoByMobileResponse>>(true, data.Message, data.List);
                    }
                    else
                    {
                        result = new Tuple<bool, string, List<CardInfoByMobileResponse>>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, List<CardInfoByMobileResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员信息查询异常");
                result = new Tuple<bool, string, List<CardInfoByMobileResponse>>(false, "会员信息查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Creates a trade voucher for a sale and returns its data. CardTradeCreateCard,
        /// CardTradePay and CardTradeCancel all send a tradeVoucherNo key alongside tradeNo.
        /// </summary>
        public static Tuple<bool, string, CardTradeCreateVoucherNoResponse> CardTradeCreateVoucherNo(CardTradeCreateVoucherNoRequest request)
        {
            Tuple<bool, string, CardTradeCreateVoucherNoResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "jw.trade.create.voucherNo");
                sortedParameters.Add("tradeNo", request.TradeNo);
                sortedParameters.Add("batchNo", request.BatchNo);
                sortedParameters.Add("serialNo", request.SerialNo);
                sortedParameters.Add("saleDate", request.SaleDate);
                sortedParameters.Add("subject", request.Subject);
                sortedParameters.Add("body", request.Body);
                // TotalAmount and DiscountAmount go through ToString(). For decimal or double
                // values this uses the current thread culture, so the decimal separator follows
                // the machine's regional settings.
                sortedParameters.Add("totalAmount", request.TotalAmount.ToString());
                sortedParameters.Add("discountAmount", request.DiscountAmount.ToString());
                // Line items and promotion details are each sent as one JSON string produced by
                // JsonUtils.Serialize. A null list is serialized by that helper as it sees fit.
                sortedParameters.Add("goodsDetails", JsonUtils.Serialize(request.GoodsDetail));
                sortedParameters.Add("proDetails", JsonUtils.Serialize(request.ProDetail));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                // The batch and serial numbers, subject, body and both JSON payloads are in the
                // ignore list, while tradeNo and the amounts are not.
                ignoreList.Add("batchNo");
                ignoreList.Add("serialNo");
                ignoreList.Add("subject");
                ignoreList.Add("body");
                ignoreList.Add("goodsDetails");
                ignoreList.Add("proDetails");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardTradeCreateVoucherNoResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardTradeCreateVoucherNoResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardTradeCreateVoucherNoResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardTradeCreateVoucherNoResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardTradeCreateVoucherNoResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "订单创建异常");
                result = new Tuple<bool, string, CardTradeCreateVoucherNoResponse>(false, "订单创建异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Registers a card's part of a trade under an existing trade voucher, with the card type,
        /// card level and amount, and returns the data object alone.
        /// </summary>
        public static Tuple<bool, string, CardTradeCreateCardResponse> CardTradeCreateCard(CardTradeCreateCardRequest request)
        {
            Tuple<bool, string, CardTradeCreateCardResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "jw.trade.create.card");
                sortedParameters.Add("tradeVoucherNo", request.TradeVoucherNo);
                sortedParameters.Add("tradeNo", request.TradeNo);
                sortedParameters.Add("cardNo", request.CardNo);
                sortedParameters.Add("cardTypeNo", request.CardTypeNo);
                sortedParameters.Add("cardLevelNo", request.CardLevelNo);
                sortedParameters.Add("amount", request.Amount.ToString());
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                // An empty ignore list, so every key here reaches Sign without being named in that
                // list.
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardTradeCreateCardResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardTradeCreateCardResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardTradeCreateCardResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardTradeCreateCardResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardTradeCreateCardResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡支付明细异常");
                result = new Tuple<bool, string, CardTradeCreateCardResponse>(false, "卡支付明细异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Submits a trade payment. It sends the amount breakdown (total, real, points, card,
        /// discount and coupons), the point flag and value, and three JSON lists for card payments,
        /// other payments and coupons.
        /// </summary>
        public static Tuple<bool, string, CardTradePayResponse> CardTradePay(CardTradePayRequest request)
        {
            Tuple<bool, string, CardTradePayResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "jw.trade.pay");
                sortedParameters.Add("tradeVoucherNo", request.TradeVoucherNo);
                sortedParameters.Add("tradeNo", request.TradeNo);
                sortedParameters.Add("memberId", request.MemberId);
                sortedParameters.Add("mobile", request.Mobile);
                sortedParameters.Add("totalAmount", request.TotalAmount.ToString());
                sortedParameters.Add("realAmount", request.RealAmount.ToString());
                sortedParameters.Add("pointAmount", request.PointAmount.ToString());
                sortedParameters.Add("payCardAmount", request.PayCardAmount.ToString());
                sortedParameters.Add("discountAmount", request.DiscountAmount.ToString());
                sortedParameters.Add("couponTotalAmount", request.CouponTotalAmount.ToString());
                sortedParameters.Add("pointFlag", request.PointFlag.ToString());
                sortedParameters.Add("pointValue", request.PointValue.ToString());
                // PayInfo, Pay and Coupon are serialized separately into cardPayInfo, pays and
                // coupons, and all three keys are in the ignore list.
                sortedParameters.Add("cardPayInfo", JsonUtils.Serialize(request.PayInfo));
                sortedParameters.Add("pays", JsonUtils.Serialize(request.Pay));
                sortedParameters.Add("coupons", JsonUtils.Serialize(request.Coupon));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("cardPayInfo");
                ignoreList.Add("pays");
                ignoreList.Add("coupons");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardTradePayResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardTradePayResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardTradePayResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        // The failure message joins ErrCode and ErrMessage with no separator, so
                        // code "E1" and text "fail" give "E1fail". CardTradeCancel wraps the code
                        // in parentheses instead.
                        result = new Tuple<bool, string, CardTradePayResponse>(false, data.ErrCode + data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardTradePayResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                // The log text here matches CardTradeCreateCard's, so the logged description alone
                // does not tell the two calls apart; the stack trace does.
                logger.Error(ex, "卡支付明细异常");
                result = new Tuple<bool, string, CardTradePayResponse>(false, "卡支付明细异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Checks a card number and password for a shop and POS, and returns the validation data,
        /// or null on any failure.
        /// </summary>
        public static Tuple<bool, string, CardValidResponse> CardValid(CardValidRequest request)
        {
            Tuple<bool, string, CardValidResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.valid");
                sortedParameters.Add("cardNo", request.CardNo);
                // The password always goes through DesUtils.Encrypt before it is sent, even when
                // null or empty, whereas CardOpen and CardElecOpen send an empty string for those
                // values.
                sortedParameters.Add("passwd", DesUtils.Encrypt(request.Passwd));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("posNo", request.PosNo);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardValidResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardValidResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardValidResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardValidResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardValidResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡信息校验异常");
                result = new Tuple<bool, string, CardValidResponse>(false, "卡信息校验异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Takes no request. Only the base parameters, the method value and the sign are posted,
        /// and the CreTypeListResponse rows come back from the list envelope's List.
        /// </summary>
        public static Tuple<bool, string, List<CreTypeListResponse>> CreTypeList()
        {
            Tuple<bool, string, List<CreTypeListResponse>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "cre.type.list");
                List<string> ignoreList = new List<string>();
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardListResponse<CreTypeListResponse> data = JsonUtils.Deserialize<CardListResponse<CreTypeListResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, List<CreTypeListResponse>>(true, data.Message, data.List);
                    }
                    else
                    {
                        result = new Tuple<bool, string, List<CreTypeListResponse>>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, List<CreTypeListResponse>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "证件类型查询异常");
                result = new Tuple<bool, string, List<CreTypeListResponse>>(false, "证件类型查询异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// Opens a member card for a given card number with the member's personal details and an
        /// optional password, and returns the opening data.
        /// </summary>
        public static Tuple<bool, string, CardOpenResponse> CardOpen(CardOpenRequest request)
        {
            Tuple<bool, string, CardOpenResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.open");
                sortedParameters.Add("cardNo", request.CardNo);
                // A null or empty password is sent as an empty string instead of being encrypted;
                // any other value goes through DesUtils.Encrypt.
                sortedParameters.Add("passwd", string.IsNullOrEmpty(request.Passwd) ? "" : DesUtils.Encrypt(request.Passwd));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("mobile", request.Mobile);
                sortedParameters.Add("name", request.Name);
                sortedParameters.Add("sourceNo", request.SourceNo);
                sortedParameters.Add("memberTypeNo", request.MemberTypeNo);
                sortedParameters.Add("creTypeNo", request.CreTypeNo);
                sortedParameters.Add("creNo", request.CreNo);
                sortedParameters.Add("linkphone", request.LinkPhone);
                sortedParameters.Add("sex", request.Sex);
                sortedParameters.Add("birthday", request.Birthday);
                // IsSolar is sent through ToString. If it is a bool, that gives "True" or "False"
                // with a capital first letter.
                sortedParameters.Add("isSolar", request.IsSolar.ToString());
                sortedParameters.Add("qq", request.QQ);
                sortedParameters.Add("email", request.Email);
                sortedParameters.Add("address", request.Address);
                sortedParameters.Add("description", request.Description);
                List<string> ignoreList = new List<string>();
                // Every personal field except mobile is in the ignore list. Mobile and the card,
                // shop, POS, worker and source identifiers are not.
                ignoreList.Add("passwd");
                ignoreList.Add("name");
                ignoreList.Add("sourceNo");
                ignoreList.Add("memberTypeNo");
                ignoreList.Add("creTypeNo");
                ignoreList.Add("creNo");
                ignoreList.Add("linkphone");
                ignoreList.Add("sex");
                ignoreList.Add("birthday");
                ignoreList.Add("qq");
                ignoreList.Add("isSolar");
                ignoreList.Add("email");
                ignoreList.Add("address");
                ignoreList.Add("description");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardOpenResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardOpenResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardOpenResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardOpenResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardOpenResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员卡开户异常");
                result = new Tuple<bool, string, CardOpenResponse>(false, "会员卡开户异常,本次操作无效", null);
            }

            return result;
        }

        /// <summary>
        /// 电子会员卡开户
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static Tuple<bool, string, CardElecOpenResponse> CardElecOpen(CardElecOpenRequest request)
        {
            // Sends the same keys as CardOpen except cardNo. The password handling and ignore list
            // are the same as CardOpen's.
            Tuple<bool, string, CardElecOpenResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "card.elec.open");                
                sortedParameters.Add("passwd", string.IsNullOrEmpty(request.Passwd) ? "" : DesUtils.Encrypt(request.Passwd));
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                sortedParameters.Add("mobile", request.Mobile);
                sortedParameters.Add("name", request.Name);
                sortedParameters.Add("sourceNo", request.SourceNo);
                sortedParameters.Add("memberTypeNo", request.MemberTypeNo);
                sortedParameters.Add("creTypeNo", request.CreTypeNo);
                sortedParameters.Add("creNo", request.CreNo);
                sortedParameters.Add("linkphone", request.LinkPhone);
                sortedParameters.Add("sex", request.Sex);
                sortedParameters.Add("birthday", request.Birthday);
                sortedParameters.Add("isSolar", request.IsSolar.ToString());
                sortedParameters.Add("qq", request.QQ);
                sortedParameters.Add("email", request.Email);
                sortedParameters.Add("address", request.Address);
                sortedParameters.Add("description", request.Description);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("passwd");
                ignoreList.Add("name");
                ignoreList.Add("sourceNo");
                ignoreList.Add("memberTypeNo");
                ignoreList.Add("creTypeNo");
                ignoreList.Add("creNo");
                ignoreList.Add("linkphone");
                ignoreList.Add("sex");
                ignoreList.Add("birthday");
                ignoreList.Add("qq");
                ignoreList.Add("isSolar");
                ignoreList.Add("email");
                ignoreList.Add("address");
                ignoreList.Add("description");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardElecOpenResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardElecOpenResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardElecOpenResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CardElecOpenResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardElecOpenResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "电子会员卡开户异常");
                result = new Tuple<bool, string, CardElecOpenResponse>(false, "电子会员卡开户异常,本次操作无效", null);
            }

            return result;
        }


        /// <summary>
        /// Cancels a card trade by voucher and trade number, with a ticket number and a reason.
        /// Only reason is in the ignore list.
        /// </summary>
        public static Tuple<bool, string, CardTradeCancelResponse> CardTradeCancel(CardTradeCancelRequest request)
        {
            Tuple<bool, string, CardTradeCancelResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "jw.trade.cancel");
                sortedParameters.Add("tradeVoucherNo", request.TradeVoucherNo);
                sortedParameters.Add("tradeNo", request.TradeNo);
                sortedParameters.Add("ticketNo", request.TicketNo);
                sortedParameters.Add("reason", request.Reason);
                sortedParameters.Add("shopNo", request.ShopNo);
                sortedParameters.Add("workerNo", request.WorkerNo);
                sortedParameters.Add("posNo", request.PosNo);
                sortedParameters.Add("sourceSign", request.SourceSign);
                List<string> ignoreList = new List<string>();
                ignoreList.Add("reason");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                // Logs the raw response at Info level before parsing, so the outcome of each
                // cancel stays in the log even if parsing fails later.
                logger.Info("订单[{0}]退单结果:{1}",request.TradeNo,response);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardTradeCancelResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardTradeCancelResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardTradeCancelResponse>(true, data.Message, data.Data);
                    }
                    else if (data.ErrCode == "0061")
                    {
                        result = new Tuple<bool, string, CardTradeCancelResponse>(true, "0061此单已撤销", data.Data);
                    }
                    else
                    {
                        // Other failures are formatted as "(code)message"; code "0050" with
                        // message "X" gives "(0050)X".
                        result = new Tuple<bool, string, CardTradeCancelResponse>(false, "(" + data.ErrCode + ")" + data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardTradeCancelResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "卡支付撤销异常");
                result = new Tuple<bool, string, CardTradeCancelResponse>(false, "卡支付撤销异常,本次操作无效", null);
            }

            return result;
        }

        /// <summary>
        /// Looks up electronic coupons by property and keyword, with an amount and an int status
        /// filter. Shop, POS and worker are filled from Global instead of from a request object,
        /// and sourceSign is fixed to "pos".
        /// </summary>
        public static Tuple<bool, string, List<ElectronCoupon>> QueryElecCoupon(string property, string keyword, string amount, int status)
        {
            Tuple<bool, string, List<ElectronCoupon>> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "elec.coupon.query");
                sortedParameters.Add("property", property);
                sortedParameters.Add("keyword", keyword);
                sortedParameters.Add("amount", amount);
                sortedParameters.Add("shopFlag", "1");
                // shopNo comes from Global.Instance.Authc.StoreNo here, while QueryCouponDetail,
                // CheckCouponConsume and ConsumeElecCoupon use
                // Global.Instance.Worker.StoreInfo.No.
                sortedParameters.Add("shopNo", Global.Instance.Authc.StoreNo);
                sortedParameters.Add("posNo", Global.Instance.Authc.PosNo);
                sortedParameters.Add("workerNo", Global.Instance.Worker.No);
                sortedParameters.Add("sourceSign", "pos");
                // Appending status to an empty string formats the int as decimal text, so 1
                // becomes "1".
                sortedParameters.Add("status", status + "");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    // The coupons come back as ElectronCoupon rows, the type that
                    // MemberCouponDiscountDesc and MemberCouponLimitDesc format.
                    CardListResponse<ElectronCoupon> data = JsonUtils.Deserialize<CardListResponse<ElectronCoupon>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, List<ElectronCoupon>>(true, data.Message, data.List);
                    }
                    else
                    {
                        result = new Tuple<bool, string, List<ElectronCoupon>>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, List<ElectronCoupon>>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询会员优惠券异常");
                result = new Tuple<bool, string, List<ElectronCoupon>>(false, "查询会员优惠券异常", null);
            }

            return result;
        }

        /// <summary>
        /// Resolves a surface card number to the real card data, and adds CashierCardNoPrefix to
        /// the number on every call.
        /// </summary>
        public static Tuple<bool, string, CardNoRealQueryResponse> QueryRealCardNo(string surfaceNo)
        {
            Tuple<bool, string, CardNoRealQueryResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "cardno.real.query");
                // Reassigns the parameter with the prefix in front, so callers pass the number
                // without it. With the empty default, the number is sent unchanged.
                surfaceNo = Global.Instance.GlobalConfigStringValue("CashierCardNoPrefix", "") + surfaceNo;
                sortedParameters.Add("surfaceNo", surfaceNo);
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CardNoRealQueryResponse> data = JsonUtils.Deserialize<CardEntityResponse<CardNoRealQueryResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CardNoRealQueryResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        // Any Status other than 1 is reported as 卡号不存在, and the server's own error
                        // text is not passed on.
                        result = new Tuple<bool, string, CardNoRealQueryResponse>(false, "卡号不存在", null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CardNoRealQueryResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "根据卡面号获取规则号异常");
                result = new Tuple<bool, string, CardNoRealQueryResponse>(false, "根据卡面号获取规则号异常,本次操作无效", null);
            }

            return result;
        }

        /// <summary>
        /// 查询优惠券详情
        /// </summary>
        /// <param name="code">券号</param>
        /// <returns></returns>
        public static Tuple<bool, string, ElectronCoupon> QueryCouponDetail(string code)
        {
            // Fetches one coupon by code as an ElectronCoupon, the type that the formatting
            // helpers at the top of this class read.
            Tuple<bool, string, ElectronCoupon> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "elec.coupon.query.detail");
                sortedParameters.Add("code", code);
                sortedParameters.Add("shopNo", Global.Instance.Worker.StoreInfo.No);
                sortedParameters.Add("posNo", Global.Instance.Authc.PosNo);
                sortedParameters.Add("workerNo", Global.Instance.Worker.No);
                sortedParameters.Add("sourceSign", "pos");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<ElectronCoupon> data = JsonUtils.Deserialize<CardEntityResponse<ElectronCoupon>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, ElectronCoupon>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, ElectronCoupon>(false, data.Message, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, ElectronCoupon>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询优惠券详情异常");
                result = new Tuple<bool, string, ElectronCoupon>(false, "查询优惠券详情异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 校验优惠券使用
        /// </summary>
        /// <param name="code">券号</param>
        /// <param name="amount">小计金额(整除条件)</param>
        /// <returns></returns>
        public static Tuple<bool, string, CheckCouponConsumeResponse> CheckCouponConsume(string code, int amount)
        {
            // Checks whether a coupon code can be used against an int amount, which is sent as
            // plain decimal text. It returns the check data or null.
            Tuple<bool, string, CheckCouponConsumeResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "check.coupon.consume");
                sortedParameters.Add("code", code);
                sortedParameters.Add("amount", string.Format("{0}", amount));
                sortedParameters.Add("shopNo", Global.Instance.Worker.StoreInfo.No);
                sortedParameters.Add("posNo", Global.Instance.Authc.PosNo);
                sortedParameters.Add("workerNo", Global.Instance.Worker.No);
                sortedParameters.Add("sourceSign", "pos");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<CheckCouponConsumeResponse> data = JsonUtils.Deserialize<CardEntityResponse<CheckCouponConsumeResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, CheckCouponConsumeResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, CheckCouponConsumeResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, CheckCouponConsumeResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "优惠券核销校验异常");
                result = new Tuple<bool, string, CheckCouponConsumeResponse>(false, "优惠券核销校验异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 优惠券核销
        /// </summary>
        /// <param name="tradeNo">订单号</param>
        /// <param name="code">券号</param>
        /// <param name="mobile">消费者手机号</param>
        /// <param name="cardNo">会员卡号</param>
        /// <param name="type">优惠券类型(0:折扣券、1:代金券(现+储）、2:兑换券)</param>
        /// <param name="amount">核销金额(单位：分)</param>
        /// <param name="worth">优惠券面值(单位：分 规则：代金券传优惠金额，折扣券和兑换券传券的面值)</param>
        /// <returns></returns>
        public static Tuple<bool, string, ElecCouponConsumeResponse> ConsumeElecCoupon(string tradeNo, string code, string mobile, string cardNo, string type, decimal amount, decimal worth)
        {
            // Redeems a coupon for a trade. The parameter notes above give amount and worth in fen
            // and type as a code string; all three are passed through without conversion.
            Tuple<bool, string, ElecCouponConsumeResponse> result = null;

            try
            {

                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);

                SortedList<string, string> sortedParameters = OpenApiUtils.Instance.NewParameters(api);

                sortedParameters.Add("method", "elec.coupon.consume");
                sortedParameters.Add("tradeNo", tradeNo);
                sortedParameters.Add("code", code);
                sortedParameters.Add("mobile", mobile);
                sortedParameters.Add("cardNo", cardNo);
                sortedParameters.Add("type", type);
                // amount and worth are decimals converted with ToString(), which uses the current
                // culture and keeps the value's scale, so 1000.00M is sent as "1000.00" under a
                // culture with a dot separator.
                sortedParameters.Add("amount", amount.ToString());
                sortedParameters.Add("worth", worth.ToString());
                sortedParameters.Add("shopNo", Global.Instance.Worker.StoreInfo.No);
                sortedParameters.Add("posNo", Global.Instance.Authc.PosNo);
                sortedParameters.Add("workerNo", Global.Instance.Worker.No);
                sortedParameters.Add("sourceSign", "pos");
                List<string> ignoreList = new List<string>();
                // tradeNo is the only name in the ignore list here.
                ignoreList.Add("tradeNo");
                sortedParameters.Add("sign", OpenApiUtils.Instance.Sign(api, sortedParameters, ignoreList));

                string response = HttpClientUtils.PostAsync(api, api.Url, sortedParameters);

                if (Constant.IsSuccessful(response))
                {
                    CardEntityResponse<ElecCouponConsumeResponse> data = JsonUtils.Deserialize<CardEntityResponse<ElecCouponConsumeResponse>>(response);
                    if (data.Status == 1)
                    {
                        result = new Tuple<bool, string, ElecCouponConsumeResponse>(true, data.Message, data.Data);
                    }
                    else
                    {
                        result = new Tuple<bool, string, ElecCouponConsumeResponse>(false, data.ErrMessage, null);
                    }
                }
                else
                {
                    string message = PaserErrors(response);
                    result = new Tuple<bool, string, ElecCouponConsumeResponse>(false, message, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "优惠券核销异常");
                result = new Tuple<bool, string, ElecCouponConsumeResponse>(false, "优惠券核销异常,本次操作无效", null);
            }

            return result;
        }
        /// <summary>
        /// 解析错误信息
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        protected static string PaserErrors(string response)
        {
            // Every path below assigns message. It can still end up null if the server sends no
            // Message field and no table entry matches.
            string message = string.Empty;
            try
            {
                // The raw body is logged before parsing, so even a body that fails to deserialize
                // is kept in the log.
                logger.Error(response);
                // If Deserialize returns null or Code is null, the ContainsKey call below throws,
                // and the catch falls back to the 9999 text.
                Errors errors = JsonUtils.Deserialize<Errors>(response);
                // A code found in _errorDesc replaces the server's message with local text;
                // otherwise the server's Message is used as it is.
                if (_errorDesc.ContainsKey(errors.Code))
                {
                    message = _errorDesc[errors.Code];
                }
                else
                {
                    message = errors.Message;
                }

                List<SubErrors> subErrors = errors.SubErrors;
                // Only the first sub-error is used, and when present it overrides the top-level
                // message. A top-level code with no table entry plus a first sub-error coded
                // isv.card-trade-pay-service-error:CARD_TRADE_PAY_TRADE_EXCEPTION_ERROR gives
                // 交易失败,请稍候再试.
                if (subErrors != null && subErrors.Count > 0)
                {
                    SubErrors err = subErrors[0];
                    // A null first sub-error, or a null code on it, throws here too. That ends in
                    // the 9999 fallback and discards the top-level message already chosen.
                    if (_errorDesc.ContainsKey(err.Code))
                    {
                        message = _errorDesc[err.Code];
                    }
                    else
                    {
                        message = err.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "非法的错误信息格式");
                // Indexes the table directly, so the 9999 entry seeded by the static constructor
                // must exist. Without it this line throws KeyNotFoundException out of PaserErrors,
                // and the calling method's catch reports its generic failure instead.
                message = _errorDesc["9999"];
            }

            return message;
        }

    }
}
