/*
 * Client edition choices: the public edition (0) or a second, separately named edition (1).
 */
using System.ComponentModel;

namespace POSV
{
    /// <summary>
    /// 客户端改版类型
    /// </summary>
    public enum TenantVersionType
    {
        [Description("华德士公版")]
        公版 = 0,
        [Description("dormevik")]
        dormevik = 1
    }
}
