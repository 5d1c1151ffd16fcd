/*
 * Holds secondary-display settings: carousel timings in seconds, image size mode, text speed,
 * position, font and colors, and whether product images are shown. Colors are stored as HTML color
 * strings made by ColorTranslator.ToHtml, with dim gray text on white by default. PicSizeMode and
 * TxtShowPosition have no initializer, so they start at their enum's zero value. Opt-in
 * serialization writes only JsonProperty members, and Equals compares the serialized strings.
 */
using Newtonsoft.Json;
using POSV.Utils;
using System;
using System.Drawing;

namespace POSV.Bean
{
    /// <summary>
    /// 副屏参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ViceSettingParam : IEquatable<ViceSettingParam>
    {
        /// <summary>
        /// 图片轮播全屏时间(秒)
        /// </summary>
        [JsonProperty(PropertyName = "picLunboFullScreenSec")]
        public int PicLunboFullScreenSec { get; set; } = 5;

        /// <summary>
        /// 图片显示方式
        /// </summary>
        [JsonProperty(PropertyName = "picSizeMode")]
        public ImageSizeModeEnum PicSizeMode { get; set; }

        /// <summary>
        /// 图片轮播间隔(秒)
        /// </summary>
        [JsonProperty(PropertyName = "picLunboInterval")]
        public int PicLunboInterval { get; set; } = 3;

        /// <summary>
        /// 文本速度
        /// </summary>
        [JsonProperty(PropertyName = "txtSpeed")]
        public SpeedEnum TxtSpeed { get; set; } = SpeedEnum.快;

        /// <summary>
        /// 文字显示位置
        /// </summary>
        [JsonProperty(PropertyName = "txtShowPosition")]
        public ShowPositionEnum TxtShowPosition { get; set; }

        /// <summary>
        /// 文本字体大小
        /// </summary>
        [JsonProperty(PropertyName = "txtFont")]
        public SystemFont TxtFont { get; set; } = SystemFont.正常;

        /// <summary>
        /// 文本颜色
        /// </summary>
        [JsonProperty(PropertyName = "txtColor")]
        public string TxtColor { get; set; } = ColorTranslator.ToHtml(Color.DimGray);

        /// <summary>
        /// 文字背景色
        /// </summary>
        [JsonProperty(PropertyName = "txtBgColor")]
        public string TxtBgColor { get; set; } = ColorTranslator.ToHtml(Color.White);

        /// <summary>
        /// 是否显示商品图片
        /// </summary>
        [JsonProperty(PropertyName = "showProductImage")]
        public bool ShowProductImage { get; set; } = true;

        /// <summary>
        /// 重写Equals方法
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(ViceSettingParam other)
        {
            // A null argument is never equal, and returning early keeps it away from
            // serialization.
            if (other == null)
            {
                return false;
            }
            // Any serialized property that differs, including the color strings, the enums or the
            // timings, makes the strings differ, so the two instances are unequal.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}
