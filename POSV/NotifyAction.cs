namespace POSV
{
    /// <summary>
    /// Values 0 to 4 match FlyoutAction member for member; OK = 5 exists only in this enum.
    /// </summary>
    public enum NotifyAction
    {
        // 摘要:
        //     无动作.
        None = 0,
        // 摘要:
        //     取消动作.
        Cancel = 1,
        // 摘要:
        //     确认动作.
        Accept = 2,
        // 摘要:
        //     替换动作.
        Replace = 3,
        // 摘要:
        //     通知动作.
        Notify = 4,
        // 摘要:
        //     确认动作.
        OK = 5
    }
}
