using System;
using POSV.Entity.WeiXinDc;

namespace POSV.Component
{
    /// <summary>
    /// Carries a single goods entity to event handlers; the field is readonly and set only here.
    /// </summary>
    public class WxdcEventArgs : EventArgs
    {
        public readonly WxdcGoodsEntity Entity;

        public WxdcEventArgs(WxdcGoodsEntity entity)
        {
            Entity = entity;
        }
    }
}
