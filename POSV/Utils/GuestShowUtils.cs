/*
 * Drives a serial customer display from the global config. RefreshInstance reads the guestShow
 * settings into the shared param and builds a configured instance, which Instance hands out.
 * DisplayData queues a background task that, under one static lock, opens the port, clears the
 * display, sends the light command for the display type and, if a row template exists, writes the
 * data wrapped in that template's bytes. The static enableKx flag gates every write.
 */
using POSV.Bean;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace POSV.Utils
{
    public class GuestShowUtils
    {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();       
        /// <summary>
        /// Set only when RefreshInstance builds a configured instance; DisplayData checks it on
        /// each call, so an unconfigured instance logs and writes nothing.
        /// </summary>
        static bool enableKx = false;
      
        /// <summary>
        /// Static, so writes from every instance take turns on the port.
        /// </summary>
        static readonly object portLock = new object();
        static GuestShowUtils _instance;
        public static GuestShowUtils Instance
        {
            get
            {
                // The first access tries to load the configuration.
                if (_instance == null)                
                {
                    RefreshInstance();
                }
                // Without a working configuration, each access returns a new parameterless
                // instance, whose DisplayData returns early.
                if (!enableKx)
                {
                    enableKx = false;
                    _instance = new GuestShowUtils();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Deserialized config shared by all instances; DisplayData reads its command strings
        /// during an enabled write.
        /// </summary>
        static GuestShowItem param;
        public static void RefreshInstance()
        {
            try
            {
                // Reset first, so a failed or disabled refresh leaves display writes switched off.
                enableKx = false;
                _instance = null;
                if (Global.Instance.GlobalConfigBoolValue("guestShow_enable"))
                {
                    string spConfig = Global.Instance.GlobalConfigStringValue("guestShow_enable");
                    // The enable key must also read as a non-empty string other than "None".
                    if (!string.IsNullOrEmpty(spConfig) && spConfig != "None")
                    {
                        string guestShow_parameter = Global.Instance.GlobalConfigStringValue("guestShow_parameter");
                        if (!string.IsNullOrEmpty(guestShow_parameter))
                        {
                            param = JsonUtils.Deserialize<GuestShowItem>(guestShow_parameter);
                            if (param != null)
                            {
                                _instance = new GuestShowUtils(param.Port, param.Parameter.Baud, param.Parameter.StopNum.ToString(), param.Parameter.DataNum);
                                enableKx = true;
                            }
                        }
                    }
                }
                logger.Info(enableKx ? "启用客显" : "不启用客显");
            }
            catch (Exception e)
            {
                // Errors such as bad JSON or an unknown stop-bit value are only logged, and the
                // display stays disabled.
                logger.Error(e, "初始化客显异常");
            }
        }

        public string spPortName;
        int spBaudRate;        
        StopBits spStopBits;
        int spDataBits;

        public GuestShowUtils()
        {

        }
        public GuestShowUtils(string _spPortName, int _spBaudRate, string _spStopBits, int _spDataBits)
        {
            spBaudRate = _spBaudRate;
            spDataBits = _spDataBits;
            spPortName = _spPortName;
            // Enum.Parse accepts a member name or a numeric string, so "1" becomes StopBits.One;
            // text matching no member throws.
            spStopBits = (StopBits)Enum.Parse(typeof(StopBits), _spStopBits);           
        }

        /// <summary>
        /// Returns at once, because the work runs on a thread-pool task; its errors are logged,
        /// never passed to the caller.
        /// </summary>
        public void DisplayData(CustomerDisplayType displayType, string data)
        {
            Task.Factory.StartNew(() => {
                logger.Info("客显内容：{0}", data);
                if (!enableKx)
                {
                    return;
                }
                SerialPort sp = new SerialPort();
                Stream port = null;
                // 一次只写一条:Windows上串口独占,这里排队
                Monitor.Enter(portLock);
                // The lock is taken before this try, so the finally that releases it only runs
                // once the lock is held.
                try
                {
                    sp.PortName = spPortName;
                    sp.BaudRate = spBaudRate;
                    sp.StopBits = spStopBits;
                    sp.DataBits = spDataBits;
                    // If opening fails with an IOException and the port name is an existing file
                    // path, that path is opened as a plain write stream with a one-byte buffer
                    // instead.
                    try
                    {
                        sp.Open();
                        port = sp.BaseStream;
                    }
                    catch (IOException) when (File.Exists(spPortName))
                    {
                        // 伪终端(socat)没有DTR/RTS信号线,Mono的SerialPort打不开,按设备文件直接写
                        port = new FileStream(spPortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                    }
                    // Encoding.ASCII turns any character above 127 into '?', so only 7-bit
                    // characters reach the device unchanged.
                    Action<string> write = text => { var bytes = Encoding.ASCII.GetBytes(text); port.Write(bytes, 0, bytes.Length); port.Flush(); };

                    // A form feed (0x0C) plus the port's NewLine is sent first on every call.
                    write(((char)0x0c).ToString() + sp.NewLine);

                    string command = string.Empty;
                    // A display type with no case leaves the command empty, so only the newline is
                    // sent.
                    switch (displayType)
                    {
                        case CustomerDisplayType.Clear:
                            command = param.Parameter.OffLightCmd;
                            break;
                        case CustomerDisplayType.Price:
                            command = param.Parameter.PriceLightCmd;
                            break;
                        case CustomerDisplayType.Recive:
                            command = param.Parameter.PaidLightCmd;
                            break;
                        case CustomerDisplayType.Total:
                            command = param.Parameter.TotalLightCmd;
                            break;
                        case CustomerDisplayType.Change:
                            command = param.Parameter.ChangeLightCmd;
                            break;
                    }
                    write(ParseEscPosCommand(command) + sp.NewLine);

                    if (!string.IsNullOrEmpty(data) && !string.IsNullOrEmpty(param.Parameter.R1DisplayCmd))
                    {
                        // The row template is split on the letter d: "1,2,d,3" gives "1,2," and
                        // ",3", whose bytes go before and after the data.
                        string[] cmds = param.Parameter.R1DisplayCmd.Split('d');
                        // A template with no d, or with more than one, is skipped, so the data is
                        // not shown.
                        if (cmds.Count() == 2)
                        {
                            string cmd = ParseEscPosCommand(cmds[0]) + data + ParseEscPosCommand(cmds[1]);
                            write(cmd);
                        }
                    }
                    sp.Close();
                }
                catch (Exception e)
                {
                    logger.Error(e, "客显显示异常");                   
                }
                finally
                {
                    // Both streams are closed even after an exception, and the lock is freed only
                    // after they are.
                    if (sp != null)
                    {
                        sp.Close();
                    }
                    port?.Close();
                    Monitor.Exit(portLock);
                }
            });
        }

        /// <summary>
        /// Turns a comma-separated list of decimal byte values into a string; "27, 64" gives the
        /// bytes 27 and 64, and blank items are skipped.
        /// </summary>
        private string ParseEscPosCommand(string command)
        {
            if (string.IsNullOrEmpty(command))
            {
                return string.Empty;
            }
            string[] escs = command.Split(',');
            List<byte> escsBytes = new List<byte>();
            foreach (var item in escs)
            {
                if (item != null && !string.IsNullOrEmpty(item.Trim()))
                {
                    // Convert.ToByte throws on non-numeric text or on values over 255, and the
                    // catch in DisplayData logs it.
                    escsBytes.Add(Convert.ToByte(item.Trim()));
                }
            }
            // Decoded as UTF-8, so bytes above 127 become replacement characters instead of the
            // raw byte.
            return Encoding.UTF8.GetString(escsBytes.ToArray());
        }


    }
}
