/*
 * Hands label content to PrinterUtils.PrintContent unchanged and returns its success flag and
 * message as given.
 */
using System;
using System.Collections.Generic;

namespace POSV.Printer
{
    /// <summary>
    /// 标签打印：标签指令（TSPL文本）按标签打印机的端口发送
    /// </summary>
    public class LabelPrinterUtils
    {
        public static Tuple<bool, string> PrintContent(PrinterObject pobj, List<PrintContent> content)
        {
            return PrinterUtils.PrintContent(pobj, content);
        }
    }
}
