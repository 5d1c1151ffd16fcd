/*
 * Lists setting actions, with None set to -1 so it stays apart from the real settings.
 */
namespace POSV.Tabs
{
    public enum SettingAction
    {
        None = -1,
        品类显示样式 = 10
    }
}
