/*
 * Resource groups numbered 1 to 9 by category, with 自定义 set apart at 20.
 */
namespace POSV
{
    public enum ResourcesGroup
    {
        功能类 = 1,
        结账类 = 2,
        优惠类 = 3,
        外设类 = 4,
        报表类 = 5,
        库存类 = 6,
        会员类 = 7,
        其他类 = 8,
        快捷类 = 9,
        自定义 = 20
    }
}
