namespace POSV.Helper
{
    /// <summary>
    /// 票头票尾图片类型(StorePrintImage.Type)
    /// </summary>
    public class StorePrintImageType
    {
        /// <summary>
        /// Compared with StorePrintImage.Type, so stored records depend on these exact numbers.
        /// </summary>
        public const int 票头 = 0;
        public const int 票尾 = 1;
    }
}
