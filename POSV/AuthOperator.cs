/*
 * Selects between direct input and authorised operation on those panels.
 */
namespace POSV
{
    /// <summary>
    /// 数量、折扣、议价、优惠面板的操作方式,成员名即面板页签的Tag
    /// </summary>
    public enum AuthOperator
    {
        输入操作 = 0,
        授权操作 = 1
    }
}
