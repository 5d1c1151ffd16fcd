/*
 * Sets up NLog at startup: an NLog.config beside the executable takes full precedence; otherwise
 * Info and higher go to one UTF-8 file per day under logs in the application directory.
 */
using NLog;
using NLog.Config;
using System;
using System.IO;

namespace POSV.Utils
{
    /// <summary>
    /// 日志初始化:有NLog.config则按其配置,否则按天写logs/目录
    /// </summary>
    public class NLogUtils
    {
        public static void InitLogger()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NLog.config");
            if (File.Exists(file))
            {
                LogManager.Configuration = new XmlLoggingConfiguration(file);
                return;
            }
            var config = new LoggingConfiguration();
            var target = new NLog.Targets.FileTarget("file")
            {
                FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "${shortdate}.log"),
                Layout = "${longdate} ${level:uppercase=true} ${logger} ${message} ${exception:format=tostring}",
                Encoding = System.Text.Encoding.UTF8
            };
            // This fallback rule drops Debug and Trace.
            config.AddRule(LogLevel.Info, LogLevel.Fatal, target);
            LogManager.Configuration = config;
        }
    }
}
