using System.Collections.Generic;
using System.Linq;

namespace POSV.LoadBalance
{
    /// <summary>
    /// A ring of virtual node positions; a key goes to the first node at or after its hash,
    /// wrapping round to the first position.
    /// </summary>
    public class ConsistentHash<T>
    {
        private readonly int[] _positions;
        private readonly T[] _nodes;

        internal ConsistentHash(SortedDictionary<int, T> ring, int virtualNodesFactor)
        {
            _positions = ring.Keys.ToArray();
            _nodes = ring.Values.ToArray();
        }

        public T NodeFor(string key)
        {
            if (_positions.Length == 0)
            {
                return default(T);
            }
            var index = System.Array.BinarySearch(_positions, ConsistentHash.HashFor(key));
            if (index < 0)
            {
                index = ~index;
            }
            return _nodes[index % _nodes.Length];
        }
    }
}
