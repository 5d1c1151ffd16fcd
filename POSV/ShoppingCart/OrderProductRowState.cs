/*
 * Values start at 1, so default(OrderProductRowState), which is 0, matches none of the three
 * names.
 */
namespace POSV.ShoppingCart
{
    public enum OrderProductRowState
    {
        普通 = 1,
        套餐主 = 2,
        套餐明 = 3
    }
}
