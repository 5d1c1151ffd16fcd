using System;

namespace POSV.Utils
{
    /// <summary>
    /// 消息中心(服务中心)的连接状态;服务中心参数修改后重新检测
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

        public void Restart()
        {
            Global.Instance.MessageCenterOnline = MessageCenterUtils.Instance.IsAvailable();
        }
    }
}
