namespace POSV.Payment.DuoLaBao
{
    /// <summary>
    /// 哆啦宝请求模型的基类
    /// </summary>
    public abstract class DuoLaBaoBaseModel
    {
    }
}
