<<<<<<< HEAD
<<<<<<< HEAD
using System.ComponentModel;

namespace POSV.Bean
{
    /// <summary>
    /// 副屏图片显示模式
    /// </summary>
    public enum ImageSizeModeEnum
    {
        [Description("图片原样居中")]
        图片原样居中,

        [Description("拉伸铺满")]
        拉伸铺满,

        [Description("展示整图")]
        展示整图,
=======
=======
>>>>>>> wip
namespace POSV.Bean
{
    /// <summary>
    /// 副屏广告图片的显示方式
    /// </summary>
    public enum ImageSizeModeEnum
    {
        图片原样居中 = 0,
        拉伸铺满 = 1,
        展示整图 = 2
<<<<<<< HEAD
>>>>>>> core
=======
>>>>>>> wip
    }
}
