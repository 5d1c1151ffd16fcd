/*
 * Changes a cashier's password through the cloud business API. It builds the parameter set for the
 * pos.worker.passwd.update method, signs it, posts it and turns the reply into a success flag plus
 * message. Any exception becomes a failed result, so callers never see a throw.
 */
using POSV.Common;
using POSV.HttpApi;
using POSV.HttpResponse;
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 收银员密码修改(云端),密码以 DesUtils 加密传送
    /// </summary>
    public class WorkerUtils : BaseApi
    {
        public static Tuple<bool, string> WorkerUpdatePwd(WorkerUpdatePwdRequest request)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var p = OpenApiUtils.Instance.NewParameters(api);
                p.Add("method", "pos.worker.passwd.update");
                p.Add("storeId", request.StoreId);
                p.Add("posNo", request.PosNo);
                p.Add("workerId", request.WorkerId);
                p.Add("workerNo", request.WorkerNo);
                p.Add("passwd", request.Passwd);
                p.Add("newPasswd", request.NewPasswd);
                // The signature is added last so it covers every other parameter; adding
                // parameters after this line would break it.
                p.Add("sign", OpenApiUtils.Instance.Sign(api, p));
                string body = HttpClientUtils.PostAsync(api, api.Url, p);
                if (Constant.IsSuccessful(body))
                {
                    var response = JsonUtils.Deserialize<EntityResponse<object>>(body);
                    // On success the message is Message; otherwise it is ErrMessage from the same
                    // reply.
                    return new Tuple<bool, string>(response.Status == (int)Status.Successful, response.Status == (int)Status.Successful ? response.Message : response.ErrMessage);
                }
                // A reply that fails Constant.IsSuccessful is turned into text by PaserErrors.
                return new Tuple<bool, string>(false, PaserErrors(body));
            }
            catch (Exception ex)
            {
                // Errors are logged, and the caller gets a fixed message instead of the exception
                // text.
                _logger.Error(ex, "收银员密码修改异常");
                return new Tuple<bool, string>(false, "收银员密码修改异常");
            }
        }
    }

    public class WorkerUpdatePwdRequest
    {
        public string StoreId { get; set; }
        public string PosNo { get; set; }
        public string WorkerId { get; set; }
        public string WorkerNo { get; set; }
        public string Passwd { get; set; }
        public string NewPasswd { get; set; }
    }
}
