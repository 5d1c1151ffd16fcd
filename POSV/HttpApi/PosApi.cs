/*
 * Registers a terminal with the cloud in a sequence the caller chains. ValidatePollCode returns a
 * PollCode. PosRegister sends that code together with the machine identifiers and fills the
 * caller's Authc. MemberRegister then reads authc.StoreId and PosNo, which only PosRegister sets.
 * Each call adds its parameters, signs them, POSTs to the endpoint and returns null as the third
 * item on any failure. Exceptions are logged and turned into false results.
 */
using POSV.Common;
using POSV.Entity;
using POSV.HttpResponse;
using POSV.Utils;
using System;

namespace POSV.HttpApi
{
    /// <summary>
    /// Terminal registration: poll-code check, registration and the member system's notice.
    /// </summary>
    public class PosApi : BaseApi
    {
        public static Tuple<bool, string, PollCode> ValidatePollCode(string tenantNo, string authCode)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var p = OpenApiUtils.Instance.NewParameters(api);
                p.Add("method", "pos.pollcode.validate");
                // The tenant number given by the caller is sent under the name "tenantId".
                p.Add("tenantId", tenantNo);
                p.Add("authCode", authCode);
                p.Add("sign", OpenApiUtils.Instance.Sign(api, p));
                string body = HttpClientUtils.PostAsync(api, api.Url, p);
                if (Constant.IsSuccessful(body))
                {
                    var response = JsonUtils.Deserialize<EntityResponse<PollCode>>(body);
                    if (response.Status == (int)Status.Successful)
                    {
                        return new Tuple<bool, string, PollCode>(true, response.Message, response.Data);
                    }
                    return new Tuple<bool, string, PollCode>(false, response.ErrMessage, null);
                }
                return new Tuple<bool, string, PollCode>(false, PaserErrors(body), null);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "POS注册码验证异常");
                return new Tuple<bool, string, PollCode>(false, "POS注册码验证异常", null);
            }
        }

        /// <summary>
        /// Registers this terminal with the code; on success the caller's authc gets the tenant,
        /// store and terminal numbers it is saved with.
        /// </summary>
        public static Tuple<bool, string, Authc> PosRegister(Authc authc, PollCode pollCode)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var p = OpenApiUtils.Instance.NewParameters(api);
                p.Add("method", "pos.register");
                p.Add("tenantId", pollCode.TenantId);
                p.Add("authCode", pollCode.AuthCode);
                // A null machine field becomes an empty string, so all four identifiers are always
                // present in the signed parameter set.
                p.Add("compterName", authc.CompterName ?? string.Empty);
                p.Add("macAddress", authc.MacAddress ?? string.Empty);
                p.Add("diskSerialNumber", authc.DiskSerialNumber ?? string.Empty);
                p.Add("cpuSerialNumber", authc.CpuSerialNumber ?? string.Empty);
                p.Add("sign", OpenApiUtils.Instance.Sign(api, p));
                string body = HttpClientUtils.PostAsync(api, api.Url, p);
                if (Constant.IsSuccessful(body))
                {
                    var response = JsonUtils.Deserialize<EntityResponse<PosRegister>>(body);
                    if (response.Status == (int)Status.Successful)
                    {
                        // TenantId comes from the poll code, while the store and terminal fields
                        // come from the response. The same Authc instance is changed in place and
                        // returned.
                        authc.TenantId = pollCode.TenantId;
                        authc.StoreId = response.Data.StoreId;
                        authc.StoreNo = response.Data.StoreNo;
                        authc.StoreName = response.Data.StoreName;
                        authc.PosNo = response.Data.PosNo;
                        authc.PosId = response.Data.PosId;
                        return new Tuple<bool, string, Authc>(true, response.Message, authc);
                    }
                    // On failure the caller's authc is left untouched, and null is returned in its
                    // place.
                    return new Tuple<bool, string, Authc>(false, response.ErrMessage, null);
                }
                return new Tuple<bool, string, Authc>(false, PaserErrors(body), null);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "POS注册异常");
                return new Tuple<bool, string, Authc>(false, "POS注册异常", null);
            }
        }

        /// <summary>
        /// Tells the member system, with the card keys now in force, that this terminal is registered.
        /// </summary>
        public static Tuple<bool, string> MemberRegister(PollCode pollCode, Authc authc)
        {
            try
            {
                // Uses a Card endpoint, so the keys and address differ from the Business calls in
                // this class.
                var api = OpenApiUtils.Instance.NextApi(ApiType.Card);
                var p = OpenApiUtils.Instance.NewParameters(api);
                p.Add("method", "member.pos.register");
                p.Add("tenantId", pollCode.TenantId);
                p.Add("storeId", authc.StoreId);
                p.Add("posNo", authc.PosNo);
                p.Add("sign", OpenApiUtils.Instance.Sign(api, p));
                string body = HttpClientUtils.PostAsync(api, api.Url, p);
                if (Constant.IsSuccessful(body))
                {
                    var response = JsonUtils.Deserialize<EntityResponse<object>>(body);
                    // Status decides both items: Message is returned on success and ErrMessage
                    // otherwise. The response Data is ignored.
                    return new Tuple<bool, string>(response.Status == (int)Status.Successful, response.Status == (int)Status.Successful ? response.Message : response.ErrMessage);
                }
                return new Tuple<bool, string>(false, PaserErrors(body));
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "通知会员系统POS注册异常");
                return new Tuple<bool, string>(false, "通知会员系统POS注册异常");
            }
        }
    }
}
