using System.Threading;

namespace POSV.LoadBalance
{
    /// <summary>
    /// This trivial router selects routees based on sequential round-robin selection.
    /// </summary>
    public class RoundRobinRouting<T> : Routing<T>
    {
        /// <summary>
        /// Starting at -1 makes the first increment 0, so the first pick is instances[0].
        /// </summary>
        public RoundRobinRouting() : this(-1) { }

        public RoundRobinRouting(int next)
        {
            _next = next;
        }

        protected override T selectInternal(object message, T[] instances)
        {
            // The mask clears the sign bit after the counter wraps past int.MaxValue. For example,
            // int.MinValue & int.MaxValue = 0, so the index never goes negative.
            int next = Interlocked.Increment(ref _next) & int.MaxValue;
            return instances[next % instances.Length];
        }

        private int _next;
    }
}
