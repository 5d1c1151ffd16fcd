namespace POSV.Component
{
    //
    // 摘要:
    //     操作动作枚举.
    public enum ControlBoxEventAction
    {
        //
        // 摘要:
        //     无动作.
        None = 0,
        //
        // 摘要:
        //     最小化动作.
        Minimized = 1,
        //
        // 摘要:
        //     关闭动作.
        Closed = 2,
        //
        // 摘要:
        //     图标动作.
        Icon = 3,
        //
        // 摘要:
        //     设置动作.
        Setting = 4,
        //
        // 摘要:
        //     锁定动作.
        Locked = 5,
        //
        // 摘要:
        //     屏幕键盘动作.
        Keyboard = 6,
        //
        // 摘要:
        //     二维码动作.
        QrCode = 7
    }
}
