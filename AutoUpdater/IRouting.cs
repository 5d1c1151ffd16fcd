namespace AutoUpdater
{
    /// <summary>
    /// 负载均衡算法接口定义
    /// </summary>
    /// <typeparam name="T">负载均衡路由对象</typeparam>
    public interface IRouting<T>
    {
        /// <summary>
        /// With no instances passed, the array is empty, not null, so implementations must handle
        /// an empty array.
        /// </summary>
        T select(object message, params T[] instances);        
    }
}
