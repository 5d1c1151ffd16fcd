using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV.LoadBalance
{
    /// <summary>
    /// Consistent hashing for doing cluster sharding.
    /// </summary>
    public static class ConsistentHash
    {
        /// <summary>
        /// Creates a new instance of a <see cref="ConsistentHash{T}"/> with the specified nodes and a factor
        /// for the number of virtual nodes each member node is allowed to have.
        /// </summary>
        /// <param name="nodes">List of node ring members</param>
        /// <param name="virtualNodesFactor">Scaling factor for the total amount of virtual nodes in the consistent hash</param>
        public static ConsistentHash<T> Create<T>(IEnumerable<T> nodes, int virtualNodesFactor)
        {
            var sortedDictionary = new SortedDictionary<int, T>();
            foreach (var node in nodes)
            {
                // The node position comes from GetHashCode, so nodes with equal hash codes get the
                // same virtual positions.
                var nodeHash = HashFor(node.GetHashCode().ToString());
                // Each node gets virtualNodesFactor positions, with indexes 1..factor. For
                // example, 3 nodes with factor 10 give 30 ring entries.
                var virtualHashes = Enumerable.Range(start: 1, count: virtualNodesFactor).Select(x => ConcatenateNodeHash(nodeHash, x)).ToList();
                // SortedDictionary.Add throws if two virtual positions hash alike, for example
                // when the same node is listed twice.
                virtualHashes.ForEach(vnode => sortedDictionary.Add(vnode, node));
            }

            return new ConsistentHash<T>(sortedDictionary, virtualNodesFactor);
        }

        internal static int ConcatenateNodeHash(int nodeHash, int vnode)
        {
            return (int)MurmurHash.FinalizeHash(MurmurHash.ExtendHash(MurmurHash.StartHash((uint)nodeHash), (uint)vnode, 2505324423u, 718793509u));
        }

        internal static int HashFor(string hashKey)
        {
            return MurmurHash.StringHash(hashKey);
        }

        internal static int HashFor(byte[] bytes)
        {
            return MurmurHash.ByteHash(bytes);
        }
    }
}
