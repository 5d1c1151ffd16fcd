namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// 堂食
        /// </summary>
        堂食 = 0,

        /// <summary>
        /// 门口自取
        /// </summary>
        外带 = 1,

        /// <summary>
        /// 电话外卖
        /// </summary>
        电话外卖 = 2,

        /// <summary>
        /// 餐桌
        /// </summary>
        餐桌 = 3,

        /// <summary>
        /// 美团外卖
        /// </summary>
        美团外卖 = 4,

        /// <summary>
        /// 饿了么
        /// </summary>
        饿了么 = 5,

        /// <summary>
        /// Platform order types; the values must match the server codes.
        /// </summary>
        百度外卖 = 6,
        微信点餐 = 7
    }
}
