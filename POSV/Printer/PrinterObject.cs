/*
 * Holds one printer's configuration for JSON storage: identity, port type, library mode, width,
 * DPI, string-keyed connection settings, an ESC/POS command set and after-print actions. Only
 * JsonProperty members are written, under short names, and equality looks only at connection
 * settings, port type, name and id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace POSV.Printer
{
    /// <summary>
    /// 打印机配置信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PrinterObject : IEquatable<PrinterObject>
    {
        /// <summary>
        /// Keys of the Data dictionary, one per connection setting: serial port and baud, parallel
        /// port, USB pid and vid, network IP, and driver name.
        /// </summary>
        public const string COM_PORT_NAME = "port";
        public const string COM_PORT_BAUD = "baud";
        public const string LPT_NAME = "lpt";
        public const string USB_PID = "pid";
        public const string USB_VID = "vid";
        public const string NET_IP_ADDRESS = "ip";
        public const string DRIVE_NAME = "drive";

        /// <summary>
        /// Gives every Data key a default, so a new printer always has a full set of connection
        /// settings; PortType stays None, and CutPager, OpenCashbox and FeedBackRow stay false and
        /// 0.
        /// </summary>
        public PrinterObject()
        {
            this.Id = "";
            this.Name = "";
            this.DynamicLibrary = DynamicLibrary.通用打印模式;
            this.PageWidth = 80;
            this.Dpi = 203;
            // Data has no setter, so JSON reading can add to or overwrite these entries but cannot
            // replace the dictionary itself.
            this.Data = new Dictionary<string, string>()
            {
                { PrinterObject.COM_PORT_NAME,"COM1"},
                { PrinterObject.COM_PORT_BAUD,"19200"},
                { PrinterObject.LPT_NAME,"LPT1"},
                { PrinterObject.USB_PID,"0"},
                { PrinterObject.USB_VID,"0"},
                { PrinterObject.NET_IP_ADDRESS,"127.0.0.1"},
                { PrinterObject.DRIVE_NAME,"None"},
            };
            this.EscPosCommand = new EscPosCommand();
        }

        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 端口类型
        /// </summary>
        [JsonProperty(PropertyName = "port")]
        public PortType PortType { get; set; }

        /// <summary>
        /// 动态链接库
        /// </summary>
        [JsonProperty(PropertyName = "dynamic")]
        public DynamicLibrary DynamicLibrary { get; set; }

        /// <summary>
        /// 打印宽度
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        public int PageWidth { get; set; }

        /// <summary>
        /// 打印分辨率
        /// </summary>
        [JsonProperty(PropertyName = "dpi")]
        public int Dpi { get; set; }

        /// <summary>
        /// 连接参数
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public Dictionary<string, string> Data { get; }

        /// <summary>
        /// 打印机指令集
        /// </summary>
        [JsonProperty(PropertyName = "command")]
        public EscPosCommand EscPosCommand { get; set; }

        /// <summary>
        /// 操作-切纸
        /// </summary>
        [JsonProperty(PropertyName = "cutpager")]
        public bool CutPager { get; set; }

        /// <summary>
        /// 操作-弹钱箱
        /// </summary>
        [JsonProperty(PropertyName = "cashbox")]
        public bool OpenCashbox { get; set; }

        /// <summary>
        /// 操作-走纸行数
        /// </summary>
        [JsonProperty(PropertyName = "feedBack")]
        public int FeedBackRow { get; set; }

        /// <summary>
        /// Compares Data values key by key, then port type, name and id; width, DPI, library mode,
        /// command set and print actions are ignored, so two printers that differ only in DPI are
        /// equal.
        /// </summary>
        public bool Equals(PrinterObject other)
        {
            if (other == null) return false;

            if (this.Data.Keys.Count != other.Data.Keys.Count) return false;

            foreach (var key in this.Data.Keys)
            {
                if (!this.Data[key].Equals(other.Data[key])) return false;
            }

            return this.PortType == other.PortType && this.Name == other.Name && this.Id == other.Id;
        }

        /// <summary>
        /// A printer shown as text, such as in a list, shows its name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
