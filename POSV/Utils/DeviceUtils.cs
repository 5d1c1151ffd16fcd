/*
 * Collects identifiers for this machine once, when the lazily created singleton is first used, and
 * exposes them as read-only properties. MAC and IPv4 addresses come from the network interfaces.
 * CPU and disk IDs come from WMI on Windows, and when WMI yields nothing they fall back to a short
 * MD5-based hash of machine facts. Errors while reading are logged and replaced with fallbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace POSV.Utils
{
    /// <summary>
    /// 本机硬件标识,多个值以逗号分隔;在构造时读取一次
    /// </summary>
    public class DeviceUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static DeviceUtils _instance;

        public static DeviceUtils Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each building one.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DeviceUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        private DeviceUtils()
        {
            var macs = new List<string>();
            var ips = new List<string>();
            try
            {
                foreach (var ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }
                    var mac = ni.GetPhysicalAddress().ToString();
                    // Skips empty addresses, all-zero addresses (which Trim('0') reduces to
                    // nothing) and addresses already listed.
                    if (!string.IsNullOrEmpty(mac) && mac.Trim('0').Length > 0 && !macs.Contains(mac))
                    {
                        macs.Add(mac);
                    }
                    // Only interfaces that are up contribute IPv4 addresses; a down adapter still
                    // contributes its MAC.
                    if (ni.OperationalStatus == OperationalStatus.Up)
                    {
                        ips.AddRange(ni.GetIPProperties().UnicastAddresses
                            .Where(x => x.Address.AddressFamily == AddressFamily.InterNetwork)
                            .Select(x => x.Address.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "读取网卡信息异常");
            }
            MacAddress = string.Join(",", macs);
            IPAddress = ips.FirstOrDefault() ?? "127.0.0.1";
            ComputerName = Environment.MachineName;
            // The fallbacks depend only on machine name, processor count and disk size, so they
            // stay the same across runs on an unchanged machine.
            CpuID = Wmi("Win32_Processor", "ProcessorId") ?? Hash("cpu:" + Environment.MachineName + ":" + Environment.ProcessorCount);
            DiskID = Wmi("Win32_DiskDrive", "SerialNumber") ?? Hash("disk:" + RootDiskSize());
        }

        public string MacAddress { get; private set; }

        public string IPAddress { get; private set; }

        public string ComputerName { get; private set; }

        public string CpuID { get; private set; }

        public string DiskID { get; private set; }

        /// <summary>操作系统名称及位数</summary>
        public static string GetSystemType()
        {
            return string.Format("{0} {1}", Environment.OSVersion.VersionString, Environment.Is64BitOperatingSystem ? "64位" : "32位");
        }

        /// <summary>仅Windows上用WMI读取,其它平台返回null</summary>
        private static string Wmi(string wmiClass, string property)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return null;
            }
            try
            {
                var values = new List<string>();
                // The query is built from the arguments. Several matches, such as several CPUs or
                // disks, are joined with commas, and blank values are dropped.
                using (var searcher = new ManagementObjectSearcher("select " + property + " from " + wmiClass))
                {
                    foreach (var mo in searcher.Get())
                    {
                        var v = Convert.ToString(mo[property]).Trim();
                        if (v.Length > 0)
                        {
                            values.Add(v);
                        }
                    }
                }
                return values.Count > 0 ? string.Join(",", values) : null;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "读取{0}异常", wmiClass);
                // Returning null on error lets the caller fall back to a hash.
                return null;
            }
        }

        private static long RootDiskSize()
        {
            try
            {
                // Picks the ready drive whose root matches the application's base directory. The
                // result is 0 when none matches or reading fails, and the fallback hash then rests
                // on that 0.
                var drive = DriveInfo.GetDrives().FirstOrDefault(x => x.IsReady && x.RootDirectory.FullName == Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
                return drive == null ? 0 : drive.TotalSize;
            }
            catch
            {
                return 0;
            }
        }

        private static string Hash(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var bytes = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));
                // Keeps the first 8 of MD5's 16 bytes, written as 16 uppercase hex characters
                // without dashes.
                return BitConverter.ToString(bytes, 0, 8).Replace("-", "");
            }
        }
    }
}
