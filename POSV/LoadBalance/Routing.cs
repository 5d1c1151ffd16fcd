namespace POSV.LoadBalance
{
    /// <summary>
    /// This trivial base class provides an implementation of the <see cref="IRouting{T}.select(object,T[])"/>
    /// method that verifies that you're not trying to select something on an empty set.
    /// </summary>
    public abstract class Routing<T> : IRouting<T>
    {
        public virtual T select(object message, params T[] instances)
        {
            // Null or empty input returns default(T) (null for reference types) instead of
            // throwing.
            if (instances == null || instances.Length == 0)
            {
                return default(T);
            }
            // With a single instance, selectInternal is skipped, so a round-robin counter does not
            // advance.
            if (instances.Length == 1)
                return instances[0];

            return selectInternal(message, instances);
        }

        protected abstract T selectInternal(object message, T[] instances);
    }
}
