namespace POSV.Utils
{
    /// <summary>
    /// Content for the customer-facing display; Recive stands for the amount received.
    /// </summary>
    public enum CustomerDisplayType
    {
        /// <summary>
        /// 清空内容
        /// </summary>
        Clear = 0,
        /// <summary>
        /// 显示单价新界面
        /// </summary>
        Price = 1,
        /// <summary>
        /// 显示总价新界面
        /// </summary>
        Total = 2,
        /// <summary>
        /// 实收
        /// </summary>
        Recive = 3,
        /// <summary>
        /// 找零
        /// </summary>
        Change = 4
    }
}
