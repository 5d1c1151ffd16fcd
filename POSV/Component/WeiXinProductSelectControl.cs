using System.Collections.Generic;
using System.Linq;
using POSV.Entity.Stock;
using POSV.Entity.WeiXinDc;

namespace POSV.Component
{
    /// <summary>
    /// 微信点餐商品选择:商品选择面板按微信商品显示(在售/停售),点选的商品以 WxdcCheckedChanged 通知
    /// </summary>
    public class WeiXinProductSelectControl : ProductSelectControl
    {
        /// <summary>
        /// The list is kept so a checked row can be mapped back to its WxdcGoodsEntity.
        /// </summary>
        private List<WxdcGoodsEntity> _goods = new List<WxdcGoodsEntity>();

        public event WxdcEventHandler WxdcCheckedChanged;

        public WeiXinProductSelectControl()
        {
            FoodMaterialCheckedChanged += (sender, e) =>
            {
                // SpecId works here because BindDataSource copies ProductId into it. The first
                // match wins, and no match raises nothing.
                var goods = _goods.FirstOrDefault(x => x.ProductId == e.Entity.SpecId);
                if (goods != null)
                {
                    WxdcCheckedChanged?.Invoke(this, new WxdcEventArgs(goods));
                }
            };
        }

        public void BindDataSource(List<WxdcGoodsEntity> dataSource, KeyboardAction action = KeyboardAction.None)
        {
            _goods = dataSource;
            BindDataSource(dataSource.Select(x => new FoodMaterialDetailEntity
            {
                ProductId = x.ProductId,
                SpecId = x.ProductId,
                ProductName = x.Name,
                PackUnitName = x.SaleStatus == 1 ? "在售" : "停售"
            }).ToList(), action);
        }
    }
}
