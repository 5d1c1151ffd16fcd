/*
 * Keeps sold-out state in step across terminals. Restart re-probes the service center into
 * Global.Instance.MessageCenterOnline and reconnects. Startup subscribes over MQTT, on the
 * center's host at port 1883, to the store's saleclear topic. For each message it replaces the
 * SaleClearUtils entry for that product and broadcasts "sale:clear:changed".
 */
using System;
using POSV.Entity;

namespace POSV.Utils
{
    /// <summary>
    /// 消息中心(服务中心)的连接状态;服务中心参数修改后重新检测。启用服务中心时经MQTT(服务中心主机,1883)
    /// 订阅 posv/{tenantId}/{storeId}/saleclear,收到其他收银机提交的沽清(SaleClear JSON)
    /// </summary>
    public class MqttUtils
    {
        private static readonly object _lock = new object();
        private static MqttUtils _instance;

        public static MqttUtils Instance
        {
            get
            {
                lock (_lock)
                {
                    return _instance ?? (_instance = new MqttUtils());
                }
            }
        }

        private MqttConnection _connection;

        public void Restart()
        {
            Global.Instance.MessageCenterOnline = MessageCenterUtils.Instance.IsAvailable();
            Startup();
        }

        public void Startup()
        {
            Stop();
            var center = Global.Instance.EnableServiceCenter;
            // With the center disabled no connection is made; the previous one was already stopped
            // above.
            if (!center.Item1) return;
            var topic = string.Format("posv/{0}/{1}/saleclear", Global.Instance.Authc.TenantId, Global.Instance.Authc.StoreId);
            _connection = new MqttConnection(center.Item3, MqttConnection.DefaultPort, "posv-mc-" + Global.Instance.Authc.PosNo + "-" + Global.Instance.Authc.StoreId, new[] { topic });
            _connection.Received += (t, message) =>
            {
                var saleClear = JsonUtils.Deserialize<SaleClear>(message);
                // Keyed by ProductId, so a newer record for a product overwrites the older one;
                // any exception thrown in this handler is caught and logged by
                // MqttConnection.OnPublish.
                SaleClearUtils.Instance.Maps[saleClear.ProductId] = saleClear;
                MessageEvent.MsgEvent.Send("sale:clear:changed", saleClear);
            };
            _connection.Start();
        }

        public void Stop()
        {
            _connection?.Stop();
            _connection = null;
        }
    }
}
