/*
 * Performs sign-in checks and reports each one as a Tuple of a success flag, a message and a
 * result object. PosAuth and ValidateWorker share one sequence: take the next Business endpoint,
 * build its common parameters, add the method name and inputs, sign the set, POST it, and
 * deserialize the body only when Constant.IsSuccessful accepts it. DatabaseLogin makes no network
 * call. Each method catches any exception, logs it and returns false with a fixed message.
 */
using POSV.Common;
using POSV.Entity;
using POSV.HttpResponse;
using POSV.Utils;
using System;

namespace POSV.HttpApi
{
    /// <summary>
    /// Sign-in: the store's licence and the worker's password, online against the cloud or
    /// offline against the workers of the last download.
    /// </summary>
    public class LoginApi : BaseApi
    {
        /// <summary>
        /// The third item is response.Data only when Status equals Successful. Otherwise it is
        /// null, and the message is either the server's ErrMessage or the text PaserErrors takes
        /// from a body that IsSuccessful rejected.
        /// </summary>
        public static Tuple<bool, string, PosAuth> PosAuth(string storeId, string posNo)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var p = OpenApiUtils.Instance.NewParameters(api);
                p.Add("method", "pos.auth");
                p.Add("storeId", storeId);
                p.Add("posNo", posNo);
                // The signature is computed from the parameters added so far, so it goes in after
                // every other parameter.
                p.Add("sign", OpenApiUtils.Instance.Sign(api, p));
                string body = HttpClientUtils.PostAsync(api, api.Url, p);
                if (Constant.IsSuccessful(body))
                {
                    var response = JsonUtils.Deserialize<EntityResponse<PosAuth>>(body);
                    if (response.Status == (int)Status.Successful)
                    {
                        return new Tuple<bool, string, PosAuth>(true, response.Message, response.Data);
                    }
                    return new Tuple<bool, string, PosAuth>(false, response.ErrMessage, null);
                }
                return new Tuple<bool, string, PosAuth>(false, PaserErrors(body), null);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "POS授权验证异常");
                return new Tuple<bool, string, PosAuth>(false, "POS授权验证异常", null);
            }
        }

        /// <summary>
        /// Uses the same flow as PosAuth. The password travels as the "passwd" parameter, and the
        /// Worker returned comes from the server rather than the local table.
        /// </summary>
        public static Tuple<bool, string, Worker> ValidateWorker(string storeId, string posNo, string workerNo, string password)
        {
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var p = OpenApiUtils.Instance.NewParameters(api);
                p.Add("method", "pos.worker.validate");
                p.Add("storeId", storeId);
                p.Add("posNo", posNo);
                p.Add("workerNo", workerNo);
                p.Add("passwd", password);
                p.Add("sign", OpenApiUtils.Instance.Sign(api, p));
                string body = HttpClientUtils.PostAsync(api, api.Url, p);
                if (Constant.IsSuccessful(body))
                {
                    var response = JsonUtils.Deserialize<EntityResponse<Worker>>(body);
                    if (response.Status == (int)Status.Successful)
                    {
                        return new Tuple<bool, string, Worker>(true, response.Message, response.Data);
                    }
                    return new Tuple<bool, string, Worker>(false, response.ErrMessage, null);
                }
                return new Tuple<bool, string, Worker>(false, PaserErrors(body), null);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "收银员登录验证异常");
                return new Tuple<bool, string, Worker>(false, "收银员登录验证异常", null);
            }
        }

        /// <summary>
        /// Offline: the worker from pos_worker, its password checked against the stored BCrypt hash.
        /// </summary>
        public static Tuple<bool, string, Worker> DatabaseLogin(string workerNo, string password)
        {
            try
            {
                Worker worker = null;
                // The using block disposes the connection once the row is read, before the
                // password check runs.
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The @0 placeholder binds workerNo as a query parameter. Only the first
                    // matching row is used.
                    worker = db.FirstOrDefault<Worker>("where no = @0", workerNo);
                }
                if (worker == null)
                {
                    return new Tuple<bool, string, Worker>(false, "工号不存在", null);
                }
                // A worker with an empty stored hash is refused whatever password is typed.
                // Otherwise BCrypt.Verify hashes the typed password with the salt held in the
                // stored hash and compares the results. A missing worker and a wrong password
                // return different messages.
                if (string.IsNullOrEmpty(worker.Passwd) || !BCrypt.Net.BCrypt.Verify(password, worker.Passwd))
                {
                    return new Tuple<bool, string, Worker>(false, "密码错误", null);
                }
                return new Tuple<bool, string, Worker>(true, "登录成功", worker);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "收银员离线登录验证异常");
                return new Tuple<bool, string, Worker>(false, "收银员离线登录验证异常", null);
            }
        }
    }
}
