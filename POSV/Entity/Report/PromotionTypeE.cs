/*
 * Numbers are explicit and gapped (12 then 21), so check cast ints with Enum.IsDefined;
 * default(PromotionTypeE) is 0, which is 赠送, not None.
 */
namespace POSV.Entity.Report
{
    public enum PromotionTypeE
    {
        None = -1,
        赠送 = 0,
        折扣 = 1,
        优惠券 = 2,
        会员价 = 3,
        满减 = 4,
        满送 = 5,
        议价 = 6,
        兑换 = 7,
        立减 = 8,
        整单立减 = 9,
        免单 = 10,
        会员等级优惠 = 11,
        做法折扣 = 12,
        整单折扣 = 21,
        整单议价 = 26,
        外卖扣费 = 30,
        道菜分摊 = 50,
        卡友日 = 60,
        满减促销 = 61,
        商品促销 = 62,
        实体优惠券 = 63,
        双数特价优惠 = 64,
        双数特价赠送 = 65,
        电子代金券 = 80,
        电子折扣券 = 81,
        电子兑换券 = 82
    }
}
