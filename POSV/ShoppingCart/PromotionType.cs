namespace POSV.ShoppingCart
{
    /// <summary>
    /// 优惠类型
    /// </summary>
    public enum PromotionType
    {
        /// <summary>
        /// 尚未优惠
        /// </summary>
        None = -1,
        /// <summary>
        /// 赠送
        /// </summary>
        赠送 = 0,
        /// <summary>
        /// 折扣
        /// </summary>
        折扣 = 1,
        /// <summary>
        /// 优惠券
        /// </summary>
        优惠券 = 2,
        /// <summary>
        /// 会员价
        /// </summary>
        会员价 = 3,
        /// <summary>
        /// 满减
        /// </summary>
        满减 = 4,
        /// <summary>
        /// 满送
        /// </summary>
        满送 = 5,
        /// <summary>
        /// 议价
        /// </summary>
        议价 = 6,
        /// <summary>
        /// 兑换
        /// </summary>
        兑换 = 7,
        /// <summary>
        /// 立减
        /// </summary>
        立减 = 8,
        /// <summary>
        /// Whole-order instant reduction, as opposed to 立减 (8) for a single item.
        /// </summary>
        整单立减 = 9,
        /// <summary>
        /// 免单
        /// </summary>
        免单 = 10,
        /// <summary>
        /// 会员等级优惠
        /// </summary>
        会员等级优惠 = 11,
        /// <summary>
        /// 做法折扣
        /// </summary>
        做法折扣 = 12,
 
        /// <summary>
        /// 整单折扣
        /// </summary>
        整单折扣 = 21,
        

        /// <summary>
        /// 整单议价
        /// </summary>
        整单议价 = 26,

        /// <summary>
        /// 外卖扣费
        /// </summary>
        外卖扣费 = 30,
        /// <summary>
        /// 道菜分摊
        /// </summary>
        道菜分摊 = 50,
        /// <summary>
        /// Promotion kinds for card-holder discount days.
        /// </summary>
        卡友日 = 60,
        /// <summary>
        /// 满减促销
        /// </summary>
        满减促销 = 61,
        /// <summary>
        /// 商品促销
        /// </summary>
        商品促销 = 62,
        /// <summary>
        /// 实体优惠券
        /// </summary>
        实体优惠券 = 63,
        /// <summary>
        /// 双数特价优惠
        /// </summary>
        双数特价优惠 = 64,
        /// <summary>
        /// 双数特价赠送
        /// </summary>
        双数特价赠送 = 65,
        /// <summary>
        /// 商品优惠券
        /// </summary>
        商品优惠券 = 66,
        /// <summary>
        /// 电子代金券
        /// </summary>
        电子代金券 = 80,
        /// <summary>
        /// 电子折扣券
        /// </summary>
        电子折扣券 = 81,
        /// <summary>
        /// 电子兑换券
        /// </summary>
        电子兑换券 = 82
    }
}
