namespace POSV
{
    /// <summary>
    /// What a "history:changed" message carries to the history bar: a caller's telephone number,
    /// the order promotions that apply, or the count of member coupons.
    /// </summary>
    public enum HistoryMsgType
    {
        WaiMai = 0,
        Promotion = 1,
        MemberPromCount = 2
    }
}
