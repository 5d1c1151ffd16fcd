/*
 * Shared load-balance constant: the default virtual node factor, set to 5.
 */
using System;

namespace POSV.LoadBalance
{
    public static class LoadBalanceConstants
    {
        public const Int32 DefaultVirtualNodesFactor = 5;
    }
}
