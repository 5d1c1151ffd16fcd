/*
 * Holds the cloud endpoint configuration loaded from the pos_apis and pos_urls tables and turns it
 * into ready-to-call OpenApi objects. NextApi matches an API row and its enabled addresses by
 * apiType, picks one address with a cached per-type routing, and builds the URLs. NewParameters
 * and Sign then supply the common fields and the SHA1 signature that callers such as
 * HttpClientUtils.PosMonitor add before posting. Refresh swaps the lists and clears the cached
 * routings under the same lock NextApi uses.
 */
using NPoco;
using POSV.Entity;
using POSV.HttpApi;
using POSV.LoadBalance;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace POSV.Utils
{
    /// <summary>
    /// 云端接口选择、公共参数与签名。接口行(pos_apis)与地址行(pos_urls)按apiType对应
    /// </summary>
    public class OpenApiUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private const string OPEN_PATH = "/openApi/open/api/extend";
        private static readonly object _lock = new object();
        private static OpenApiUtils _instance;

        /// <summary>
        /// Replaced as a whole by Refresh, never modified in place.
        /// </summary>
        private List<Apis> _apis = new List<Apis>();
        private List<Urls> _urls = new List<Urls>();
        /// <summary>
        /// One routing per apiType string, created on first use, so round-robin position carries
        /// over between calls.
        /// </summary>
        private readonly Dictionary<string, IRouting<Urls>> _routings = new Dictionary<string, IRouting<Urls>>();

        public static OpenApiUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            var instance = new OpenApiUtils();
                            // Loaded before being published so no caller sees an unloaded
                            // instance; a load failure is logged and leaves the lists empty.
                            instance.Refresh();
                            _instance = instance;
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>重新读取接口与地址(注册或升级数据库之后)</summary>
        public void Refresh()
        {
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    var apis = db.Fetch<Apis>("select * from [pos_apis]");
                    var urls = db.Fetch<Urls>("select * from [pos_urls] where [enable] = 1");
                    lock (_routings)
                    {
                        _apis = apis;
                        _urls = urls;
                        // Clearing the routings lets a changed routing setting or address set take
                        // effect on the next NextApi call; on a database error the previous lists
                        // stay in place.
                        _routings.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载接口配置异常");
            }
        }

        /// <summary>启用的地址,不分类型</summary>
        public List<Urls> Urls
        {
            // Returns the current list itself, without locking; a reference taken before a Refresh
            // still holds the old rows.
            get { return _urls; }
        }

        /// <summary>按pos_apis.routing(0随机,1轮询)在该类型的地址中选一个</summary>
        public OpenApi NextApi(ApiType apiType)
        {
            var type = apiType.ToString();
            Apis api;
            Urls url;
            lock (_routings)
            {
                // Only the first API row of a type is used.
                api = _apis.FirstOrDefault(x => type.Equals(x.ApiType));
                var urls = _urls.Where(x => type.Equals(x.ApiType)).ToArray();
                if (api == null || urls.Length == 0)
                {
                    throw new InvalidOperationException(string.Format("没有可用的<{0}>接口配置", type));
                }
                IRouting<Urls> routing;
                if (!_routings.TryGetValue(type, out routing))
                {
                    // 1 selects round-robin; any other value, including 0, selects random.
                    routing = api.Routing == 1 ? new RoundRobinRouting<Urls>() : new RandomRouting<Urls>();
                    _routings[type] = routing;
                }
                // select runs inside the lock, so calls on one routing object never overlap.
                url = routing.select(type, urls);
            }
            var host = string.Format("{0}://{1}", url.Protocol, url.Url);
            return new OpenApi
            {
                ApiType = type,
                Url = host + url.ContextPath,
                Open = host + OPEN_PATH,
                TenantId = api.TenantId,
                AppKey = api.AppKey,
                AppSecret = api.AppSecret,
                Locale = api.Locale,
                Format = api.Format,
                Client = api.Client,
                Version = api.Version
            };
        }

        /// <summary>公共参数</summary>
        public SortedList<string, string> NewParameters(OpenApi api)
        {
            // SortedList keeps keys ordered, and Sign depends on that order for a stable string;
            // adding a key that already exists throws.
            var parameters = new SortedList<string, string>();
            parameters.Add("appKey", api.AppKey);
            parameters.Add("version", api.Version);
            parameters.Add("format", api.Format);
            parameters.Add("locale", api.Locale);
            parameters.Add("client", api.Client);
            // Local time with second precision.
            parameters.Add("timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return parameters;
        }

        public string Sign(OpenApi api, SortedList<string, string> parameters)
        {
            return Sign(api, parameters, null);
        }

        /// <summary>
        /// SHA1(appSecret + 按键名排序的 键+值 … + appSecret) 大写十六进制;sign本身和ignoreList里的参数不参与
        /// </summary>
        public string Sign(OpenApi api, SortedList<string, string> parameters, List<string> ignoreList)
        {
            var sb = new StringBuilder(api.AppSecret);
            foreach (var kv in parameters)
            {
                // Example: secret S with appKey=k and format=json signs the string
                // "SappKeykformatjsonS".
                if ("sign".Equals(kv.Key) || (ignoreList != null && ignoreList.Contains(kv.Key)))
                {
                    continue;
                }
                sb.Append(kv.Key).Append(kv.Value);
            }
            sb.Append(api.AppSecret);
            using (var sha1 = SHA1.Create())
            {
                var hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
                // BitConverter gives uppercase pairs such as "0A-1B"; removing the dashes leaves
                // 40 uppercase hex characters.
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }
}
