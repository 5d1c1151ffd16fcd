/*
 * Picks a routee at random, using a Random owned by the calling thread.
 */
using System;
using System.Threading;

namespace POSV.LoadBalance
{
    /// <summary>
    /// This trivial router selects routees based on random selection.
    /// </summary>
    public class RandomRouting<T> : Routing<T>
    {
        protected override T selectInternal(object message, T[] instances)
        {
            var r = ThreadLocalRandom.Current.Next(instances.Length);
            return instances[r % instances.Length];
        }
    }

    public static class ThreadLocalRandom
    {
        /// <summary>
        /// Each thread's Random is seeded from a shared counter that starts at the tick count and
        /// is bumped atomically, so threads created at the same moment still get different seeds.
        /// </summary>
        private static int _seed = Environment.TickCount;
        private static ThreadLocal<Random> _randomWrapper = new ThreadLocal<Random>(() =>
                                                                             new Random(Interlocked.Increment(ref _seed)));

        public static Random Current { get { return _randomWrapper.Value; } }
    }
}
