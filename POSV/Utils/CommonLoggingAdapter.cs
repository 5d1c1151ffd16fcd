/*
 * Points Common.Logging at NLog: AdapterLogger installs the NLog adapter, so later Common.Logging
 * calls are handled through NLog's configuration.
 */
using Common.Logging;
using Common.Logging.NLog;
using POSV.Utils;

namespace POSV.Utils
{
    public class CommonLoggingAdapter
    {
        public static void AdapterLogger()
        {
            //设置Nlog的适配器（CommonLoggingAdapter是Common.Logging.NLog提供的）   
            LogManager.Adapter = new NLogLoggerFactoryAdapter(new global::Common.Logging.Configuration.NameValueCollection());
        }
    }
}
