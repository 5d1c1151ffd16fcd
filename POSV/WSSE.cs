/*
 * Holds one WebSocket connection to the service center, whose host and port come from
 * Global.Instance.EnableServiceCenter. The socket's open and close events update
 * Global.Instance.MessageCenterOnline. RestartConnect closes the old socket and connects again
 * under the same lock as the singleton's creation, so the two never overlap.
 */
using System;
using WebSocket4Net;

namespace POSV
{
    /// <summary>
    /// 服务中心的WebSocket连接(device组 ServiceCenterIP/ServiceCenterPort),参数修改后重连
    /// </summary>
    public class WSSE
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static WSSE _instance;
        private WebSocket _socket;

        public static WSSE Instance
        {
            get
            {
                // Locks on every access; the first access creates the instance and connects it
                // once.
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new WSSE();
                        _instance.Connect();
                    }
                }
                return _instance;
            }
        }

        private void Connect()
        {
            var center = Global.Instance.EnableServiceCenter;
            // When the service center is disabled, nothing is opened and _socket stays null.
            if (!center.Item1)
            {
                return;
            }
            try
            {
                var socket = new WebSocket(string.Format("ws://{0}:{1}/", center.Item3, center.Item4));
                // Item1 of the status stays true while the center is enabled; Item2 tracks whether
                // the socket is open.
                socket.Opened += (o, e) => Global.Instance.MessageCenterOnline = new Tuple<bool, bool>(true, true);
                socket.Closed += (o, e) => Global.Instance.MessageCenterOnline = new Tuple<bool, bool>(true, false);
                socket.Error += (o, e) => logger.Warn(e.Exception, "服务中心连接异常");
                // Stored before Open, so RestartConnect can close even a socket that is still
                // connecting.
                _socket = socket;
                socket.Open();
            }
            catch (Exception ex)
            {
                // A failed connect is only logged; nothing retries until RestartConnect is called.
                logger.Error(ex, "连接服务中心异常");
            }
        }

        public void RestartConnect()
        {
            lock (_lock)
            {
                if (_socket != null)
                {
                    // A failure while closing is logged and the old socket is still dropped, so a
                    // new connection is always attempted.
                    try { _socket.Close(); } catch (Exception ex) { logger.Warn(ex, "关闭服务中心连接异常"); }
                    _socket = null;
                }
                Connect();
            }
        }
    }
}
