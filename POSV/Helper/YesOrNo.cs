namespace POSV.Helper
{
    /// <summary>
    /// 以0/1保存的开关
    /// </summary>
    public enum YesOrNo
    {
        No = 0,
        Yes = 1
    }
}
