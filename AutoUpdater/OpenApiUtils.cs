/*
 * Keeps one shared instance that holds the open-API server list, loaded from an embedded JSON
 * resource chosen by tenant version type. NextApi picks one server from that list with a
 * load-balancing strategy named by another resource and builds the API address from it.
 * GetVersionObject gets the singleton, asks NextApi for an address, posts the version-check
 * parameters there and turns a "status" of "1" into a VersionObject. There is also a millisecond
 * Unix timestamp helper and two connectivity checks, one through .NET network availability and one
 * through a Windows API call.
 */
using System;
using System.Collections.Generic;
using LitJson;
using System.Net.NetworkInformation;
using POSV.LoadBalance;

namespace AutoUpdater
{
    public class OpenApiUtils
    {
        /// <summary>
        /// 开放Api地址模板
        /// </summary>
        private const string OPEN_URL = "{0}://{1}/openApi/open/api/extend";
        /// <summary>
        /// Created on the first read of Instance and reused afterwards; its Urls list is filled
        /// from the embedded JSON at that point.
        /// </summary>
        private static OpenApiUtils _instance = null;      // 定义静态变量
        private static object _lock = new object();        // 互斥
        public static OpenApiUtils Instance                // 公有域
        {
            get                                            // get方法
            {
                if (_instance == null)
                {
                    lock (_lock)                           // 上锁
                    {
                        _instance = new OpenApiUtils();       // 新建对象	
                        if (_instance.Urls == null)
                        {
                            _instance.Urls = new List<ServerUrls>();
                        }
                        JsonData list = null;
                        // Tenants whose version type is 博多 read the ServerUrls_Lanrano resource;
                        // every other tenant reads ServerUrls. Each array entry supplies id,
                        // protocol, url and memo.
                        if (Global.tenantVersionType == TenantVersionType.博多)
                        {
                            list = JsonMapper.ToObject(Properties.Resources.ServerUrls_Lanrano);
                        }else
                        {
                            list = JsonMapper.ToObject(Properties.Resources.ServerUrls);
                        }
                        foreach (JsonData item in list)
                        {
                            ServerUrls shoper = new ServerUrls();
                            shoper.Id = item["id"].ToString();
                            shoper.Protocol = item["protocol"].ToString();
                            shoper.Url = item["url"].ToString();
                            shoper.Memo = item["memo"].ToString();
                            _instance.Urls.Add(shoper);
                        }
                    }
                }
                return _instance;                          // 返回实例
            }
        }

        /// <summary>
        /// query方式请求参数放到以下uri地址
        /// </summary>
        public List<ServerUrls> Urls { get; set; }
        public string NextApi()
        {
            IRouting<ServerUrls> routing = null;
            // The LoadBalance resource picks the strategy: "0" is random, "1" is round robin, "2"
            // is consistent hashing, and any other value falls back to random. A new routing
            // object is built on every call.
            switch (Properties.Resources.LoadBalance)
            {
                case "0":
                    routing = new RandomRouting<ServerUrls>();
                    break;
                case "1":
                    routing = new RoundRobinRouting<ServerUrls>(Urls.Count);
                    break;
                case "2":
                    routing = new ConsistentHashRouting<ServerUrls>(Urls.Count);
                    break;
                default:
                    routing = new RandomRouting<ServerUrls>();
                    break;
            }
            //默认需要根据域名来选择不同的服务器
            ServerUrls serverUrl = routing.select("poscloud.example", Urls.ToArray());
            return String.Format(OPEN_URL, serverUrl.Protocol, serverUrl.Url);
        }

        public string getTimestamp()
        {
            // Subtracts the ticks of 1970-01-01 from the current UTC ticks to get milliseconds
            // since the Unix epoch. The long cast drops any fraction, so 1500.7 ms becomes "1500".
            TimeSpan c = new TimeSpan(DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1, 0, 0, 0).Ticks);
            return Convert.ToString((long)c.TotalMilliseconds);
        }

        /// <summary>
        /// 检查是否有新版本
        /// </summary>
        /// <param name="tenantId">租户Id</param>
        /// <param name="terminalType">终端类型</param>
        /// <param name="storeNo">门店编码</param>
        /// <param name="posNo">pos机编码</param>
        /// <param name="appSign">应用标识</param>
        /// <param name="versionType">升级类型</param>
        /// <param name="versionNum">版本号</param>
        /// <returns></returns>
        public static VersionObject GetVersionObject(string tenantId, string terminalType, string storeNo
            , string posNo, string appSign, string versionType, string versionNum, string starter)
        {
            try
            {
                string uriStr = OpenApiUtils.Instance.NextApi();

                // SortedList keeps the parameters ordered by key, and Add throws on a duplicate
                // key; the keys added here are all distinct.
                SortedList<string, string> _in = new SortedList<string, string>();
                _in.Add("type", "posversioncheck");
                _in.Add("tenantId", tenantId);
                _in.Add("terminalType", terminalType);
                _in.Add("storeNo", storeNo);
                _in.Add("posNo", posNo);
                _in.Add("appSign", appSign);
                _in.Add("versionType", versionType);
                _in.Add("versionNum", versionNum);
                JsonData root = JsonMapper.ToObject(RequestUtils.Post(uriStr, _in));
                // A missing status is treated as "0", so only an explicit "1" from the server
                // produces a result.
                string status = root.Keys.Contains("status") ? root["status"].ToString() : "0";

                if ("1".Equals(status))
                {
                    VersionObject resObj = new VersionObject();
                        
                    JsonData data = root["data"];

                    // When hasNew is false, the returned object has HasNew set to false and every
                    // other field left at its default.
                    resObj.HasNew = Convert.ToBoolean(data["hasNew"].ToString());
                    if (resObj.HasNew)
                    {
                        resObj.AppSign = data["appSign"].ToString();
                        resObj.AppName = data["appName"].ToString();
                        resObj.TerminalType = data["terminalType"].ToString();
                        resObj.VersionType = Convert.ToInt32(data["versionType"].ToString());
                        resObj.VersionNum = data["versionNum"].ToString();
                        resObj.NewVersionNum = data["newVersionNum"].ToString();
                        resObj.MinVersionNum = data["minVersionNum"].ToString();
                        resObj.DfsAccessDomain = data["dfsAccessDomain"].ToString();
                        resObj.ForceUpload = Convert.ToInt32(data["forceUpload"].ToString());
                        resObj.Length = Convert.ToInt32(data["length"].ToString());
                        resObj.CheckNum = data["checkNum"].ToString();
                        resObj.FileName = data["fileName"].ToString();
                        resObj.UploadLog = data["uploadLog"].ToString();
                        resObj.UploadFile = data["uploadFile"].ToString();
                        resObj.Description = data["description"].ToString();
                        resObj.Url = resObj.DfsAccessDomain + "/" + resObj.UploadFile;
                        resObj.StartApplication = starter;
                    }

                    return resObj;
                }
                else
                {
                    // Any status other than "1" logs the server's message, or a fixed fallback
                    // text when there is none, and returns null.
                    Logger.Log(root.Keys.Contains("message") ? root["message"].ToString() : "未知的错误");
                    return null;
                }
            }
            catch
            {
                // Any exception, whether from the network, the JSON parse or a conversion, also
                // returns null. Callers cannot tell a failure apart from a rejected request.
                return null;
            }
        }
        public static bool IsNetworkLink()
        {
            // Reports whether any network interface is up, not whether the update server can be
            // reached.
            return NetworkInterface.GetIsNetworkAvailable();
        }
        public static bool IsAvailable()
        {
            int dwFlag = 0;
            // Calls InternetGetConnectedState with reserved value 0 and returns its result; the
            // connection flags written to dwFlag are not used.
            if (WindowsAPI.InternetGetConnectedState(out dwFlag, 0))
            {
                return true;
            }
            return false;
        }
    }
}
