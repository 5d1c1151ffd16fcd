/*
 * Handles the LAN service center that terminals share for sold-out (sale clear) records:
 * IsAvailable probes it by TCP, and GetSaleClearList and ChangeSaleClear post JSON to it through
 * Request. The switch and address come from Global.Instance.EnableServiceCenter. Its first item is
 * the on/off flag, the second a message, the third the host and the fourth the port. IsSaleClear
 * does not probe; it reads the cached Global.Instance.MessageCenterOnline, which MqttUtils.Restart
 * refreshes from IsAvailable.
 */
using Newtonsoft.Json;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace POSV.Utils
{
    /// <summary>
    /// 局域网服务中心(device组 ServiceCenterEnable/IP/Port):连接检测与多机共享沽清
    /// </summary>
    public class MessageCenterUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static MessageCenterUtils _instance;

        public static MessageCenterUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new MessageCenterUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>Item1 是否启用服务中心,Item2 是否连得上</summary>
        public Tuple<bool, bool> IsAvailable()
        {
            var center = Global.Instance.EnableServiceCenter;
            if (!center.Item1)
            {
                // When the center is off, the first item reports the ServiceCenterEnable setting
                // (default false), and reachability is false without any network attempt.
                return new Tuple<bool, bool>(Global.Instance.GlobalConfigBoolValue("ServiceCenterEnable", false), false);
            }
            try
            {
                using (var client = new TcpClient())
                {
                    var result = client.BeginConnect(center.Item3, center.Item4, null, null);
                    // Waits up to 2 s; the connection is only a probe and is closed when the using
                    // block ends.
                    var ok = result.AsyncWaitHandle.WaitOne(2000) && client.Connected;
                    return new Tuple<bool, bool>(true, ok);
                }
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "服务中心连接失败");
                return new Tuple<bool, bool>(true, false);
            }
        }

        /// <summary>沽清由服务中心统一管理(已启用且在线)</summary>
        public bool IsSaleClear
        {
            get
            {
                var online = Global.Instance.MessageCenterOnline;
                // Both the enabled flag and the last reachability result must be true; a value
                // never set counts as false.
                return online != null && online.Item1 && online.Item2;
            }
        }

        /// <summary>服务中心上startTime当天生效的沽清</summary>
        public Tuple<bool, string, List<SaleClear>> GetSaleClearList(string startTime)
        {
            try
            {
                var body = Request("saleclear/list", JsonConvert.SerializeObject(new Dictionary<string, string> { { "startTime", startTime } }));
                // A JSON null body yields an empty list rather than null.
                var list = JsonConvert.DeserializeObject<List<SaleClear>>(body) ?? new List<SaleClear>();
                return new Tuple<bool, string, List<SaleClear>>(true, "获取沽清成功", list);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取服务中心沽清异常");
                return new Tuple<bool, string, List<SaleClear>>(false, "获取服务中心沽清异常", new List<SaleClear>());
            }
        }

        /// <summary>新增或修改服务中心上的沽清</summary>
        public Tuple<bool, string> ChangeSaleClear(SaleClear saleClear)
        {
            try
            {
                // The reply body is ignored; success means only that the POST got a response
                // without an exception.
                Request("saleclear/change", JsonConvert.SerializeObject(saleClear));
                return new Tuple<bool, string>(true, "沽清已提交服务中心");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "提交服务中心沽清异常");
                return new Tuple<bool, string>(false, "提交服务中心沽清异常");
            }
        }

        private string Request(string path, string json)
        {
            var center = Global.Instance.EnableServiceCenter;
            if (!center.Item1)
            {
                // The second item's message becomes the exception text; both callers catch it and
                // report failure.
                throw new InvalidOperationException(center.Item2);
            }
            var request = (HttpWebRequest)WebRequest.Create(string.Format("http://{0}:{1}/{2}", center.Item3, center.Item4, path));
            request.Method = "POST";
            request.ContentType = "application/json;charset=utf-8";
            request.Timeout = 5000;
            var data = Encoding.UTF8.GetBytes(json);
            using (var stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
