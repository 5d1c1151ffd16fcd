/*
 * Generic routing contract: select returns one instance chosen from those passed for a message.
 */
using System;

namespace POSV.LoadBalance
{
    public interface IRouting<T>
    {
        T select(Object message, params T[] instances);
    }
}
