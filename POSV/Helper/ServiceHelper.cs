using System;
using System.ServiceProcess;

namespace POSV.Helper
{
    /// <summary>
    /// 本机服务中心(Windows服务)的状态检查与启动;未安装或系统不支持时状态为null
    /// </summary>
    public static class ServiceHelper
    {
        private const string ServiceName = "POSVServiceCenter";

        public static ServiceControllerStatus? CheckServiceStatus()
        {
            try
            {
                using (var sc = new ServiceController(ServiceName))
                {
                    return sc.Status;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void StartService()
        {
            // Start is attempted only from Stopped. A missing service (null), a running one, or
            // one in a pending state is left as it is.
            if (CheckServiceStatus() != ServiceControllerStatus.Stopped) return;
            try
            {
                using (var sc = new ServiceController(ServiceName))
                {
                    // A failed start is ignored, so callers learn the outcome only by calling
                    // CheckServiceStatus again.
                    sc.Start();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
