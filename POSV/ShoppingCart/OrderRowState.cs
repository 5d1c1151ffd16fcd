namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单行状态
    /// </summary>
    public enum OrderRowState
    {
        /// <summary>
        /// 单品或独立型套餐子项
        /// </summary>
        普通 = 1,

        /// <summary>
        /// 捆绑型套餐主菜
        /// </summary>
        套餐主,

        /// <summary>
        /// 捆绑型套餐明细
        /// </summary>
        套餐明
    }
}
