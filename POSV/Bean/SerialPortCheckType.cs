/*
 * Serial port parity choices: none (0), odd (1) or even (2), each with a display description.
 */
using System.ComponentModel;

namespace POSV.Bean
{
    public enum SerialPortCheckType
    {
        [Description("无校验")]
        无校验 = 0,
        [Description("奇校验")]
        奇校验 = 1,
        [Description("偶校验")]
        偶校验 = 2,
    }
}
