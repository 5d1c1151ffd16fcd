/*
 * Lists cashier setting names as enum members; they take implicit values 0 to 9 in declaration
 * order, so inserting or reordering members changes those numbers.
 */
namespace POSV
{
    /// <summary>
    /// 收银参数:成员名即pos_config的keys
    /// </summary>
    public enum CashierParamEnum
    {
        CashierAllowAccountEnRoute,
        CashierAccountEnRouteNotity,
        CashierTicketNoNofity,
        CashierLocalTicketNo,
        CashierAllowPriceZero,
        CashierPriceZeroNotify,
        CashierPriceZeroInput,
        CashierAutoSelectSpec,
        CashierAutoLockDisable,
        CashierWieghtModeProduct,
    }
}
