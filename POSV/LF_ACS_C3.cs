// Stand-in for the 龙飞 C3 built-in scale library (LF_ACS_C3.dll): managed; reads the scale named by the LF_ACS_PORT environment variable through the PS1X poll, or reports no scale.
using System;
using System.Text;
using POSV.Utils;

namespace POSV
{
    public class LF_ACS_C3
    {
        private const int OK = 240;
        private const int NO_SCALE = 0;

        /// <summary>
        /// Opens the port named in LF_ACS_PORT at 9600 baud for each call, and closes it in finally
        /// even if the action throws. An unset variable or a failed open returns NO_SCALE without
        /// running the action.
        /// </summary>
        private static int Call(Func<int> action)
        {
            var port = Environment.GetEnvironmentVariable("LF_ACS_PORT");
            if (string.IsNullOrEmpty(port) || !PS1Dll.openport(port, 9600)) return NO_SCALE;
            try
            {
                return action();
            }
            finally
            {
                PS1Dll.closeport();
            }
        }

        public static int send_zero()
        {
            return Call(() => PS1Dll.ClearZero() ? OK : NO_SCALE);
        }

        /// <summary>
        /// Sends the same zeroing command as send_zero and leaves buf unchanged.
        /// </summary>
        public static int clear_tare(StringBuilder buf)
        {
            return Call(() => PS1Dll.ClearZero() ? OK : NO_SCALE);
        }

        public static int send_tare(StringBuilder buf)
        {
            return Call(() => PS1Dll.Peelskin() ? OK : NO_SCALE);
        }

        /// <summary>buf: 状态位(1稳定,0称重中)+重量+"P"+皮重,共16位</summary>
        public static int read_standard(StringBuilder buf)
        {
            return Call(() =>
            {
                var value = PS1Dll.GetAllValue();
                if (value.Length == 0) return NO_SCALE;
                // Characters 1 to 7 of the reply hold the weight. A comma is changed to a dot
                // before parsing.
                var weight = value.Substring(1, 7).Replace(",", ".").GetDecimal();
                // For a reply starting with 'S' and a weight of 1.5, buf gets "1", "  1.500", "P"
                // and "  0.000", 16 characters in all. The tare part is always zero.
                buf.Append(value[0] == 'S' ? '1' : '0').Append(weight.ToString("0.000").PadLeft(7)).Append('P').Append("0.000".PadLeft(7));
                return OK;
            });
        }
    }
}
