namespace POSV.Helper
{
    /// <summary>
    /// 厨打方案的分单方式(KitchenPrinterItem.KitType,厨打方案类型 0一菜一单 1一小类一单 2一桌一单)
    /// </summary>
    public enum ChuDaEnum
    {
        单品分单 = 0,
        种类分单 = 1,
        混合合并 = 2
    }
}
