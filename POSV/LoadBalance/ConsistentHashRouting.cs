namespace POSV.LoadBalance
{
    /// <summary>
    /// Routes a message to the instance that owns its text on a consistent-hash ring, so one key
    /// keeps going to the same instance while the list stays the same.
    /// </summary>
    public class ConsistentHashRouting<T> : Routing<T>
    {
        private readonly int _virtualNodesFactor;

        public ConsistentHashRouting(int virtualNodesFactor)
        {
            _virtualNodesFactor = virtualNodesFactor > 0 ? virtualNodesFactor : LoadBalanceConstants.DefaultVirtualNodesFactor;
        }

        protected override T selectInternal(object message, T[] instances)
        {
            return ConsistentHash.Create(instances, _virtualNodesFactor).NodeFor(message.ToString());
        }
    }
}
