namespace POSV.Bean
{
    /// <summary>
    /// 副屏广告图片的显示方式
    /// </summary>
    public enum ImageSizeModeEnum
    {
        /// <summary>
        /// Values are set explicitly, so stored numbers keep their meaning if members are
        /// reordered.
        /// </summary>
        图片原样居中 = 0,
        拉伸铺满 = 1,
        展示整图 = 2
    }
}
