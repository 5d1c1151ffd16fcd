namespace POSV.Payment.Saobei
{
    /// <summary>
    /// 扫呗请求/应答模型的基类
    /// </summary>
    public abstract class SaobeiBaseModel
    {
    }
}
