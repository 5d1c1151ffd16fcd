namespace POSV.Common
{
    /// <summary>
    /// 云端应答状态
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// Failure is 0, so an unset Status reads as Failure.
        /// </summary>
        Failure = 0,
        Successful = 1,
        Logged = 2
    }
}
