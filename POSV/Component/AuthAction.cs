namespace POSV.Component
{
    /// <summary>
    /// Authorization actions; unlike FlyoutAction, Notify is 3 here and Close takes 4, so values
    /// cannot be cast between them.
    /// </summary>
    public enum AuthAction
    {
        // Summary:
        //     无动作.
        None = 0,
        //
        // Summary:
        //     取消动作.
        Cancel = 1,
        //
        // Summary:
        //     确认动作.
        Accept = 2,
        //
        // Summary:
        //     通知动作.
        Notify = 3,
        //
        // Summary:
        //     关闭动作.
        Close = 4
    }
}
