/*
 * Print job kinds numbered 0 to 5: receipt, label, kitchen print, 出品, kitchen display and kitchen
 * label.
 */
using System.ComponentModel;
namespace POSV
{
    public enum PrintTypeEnum
    {
        [Description("小票")]
        小票 = 0,
        [Description("标签")]
        标签 = 1,
        [Description("厨打")]
        厨打 = 2,
        [Description("出品")]
        出品 = 3,
        [Description("厨显")]
        厨显 = 4,
        [Description("厨打标签")]
        厨打标签 = 5
    }
}
