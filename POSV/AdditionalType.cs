using System.ComponentModel;

namespace POSV
{
    /// <summary>
    /// Brackets put around additional text (flavours, specs) on a line.
    /// </summary>
    public enum AdditionalType
    {
        [Description("不填充")]
        不填充 = 0,
        [Description("方括号")]
        方括号 = 1,
        [Description("圆括号")]
        圆括号 = 2,
        [Description("花括号")]
        花括号 = 3,
        [Description("六角括号")]
        六角括号 = 4,
        [Description("方头括号")]
        方头括号 = 5
    }
}
