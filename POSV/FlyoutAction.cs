namespace POSV
{
    //
    // 摘要:
    //     浮动窗口动作.
    public enum FlyoutAction
    {
        //
        // 摘要:
        //     无动作.
        None = 0,
        //
        // 摘要:
        //     取消动作.
        Cancel = 1,
        //
        // 摘要:
        //     确认动作.
        Accept = 2,
        //
        // 摘要:
        //     替换动作.
        Replace = 3,
        //
        // 摘要:
        //     通知动作.
        Notify = 4
    }
}
