/*
 * Scale models with implicit values, from None = 0 to 龙飞C3 = 5, so their order fixes each number.
 */
using POSV.Entity;

namespace POSV
{
    /// <summary>
    /// 电子秤品牌
    /// </summary>
    public enum SteelyardBrandEnum
    {
        None,
        顶尖PS1X,
        凯士PRPLUS404,
        凯士PRPLUS216,
        龙飞C2,
        龙飞C3,
    }
}
