using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NLog;
using NPoco;
using System.Net;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using POSV.Utils;
using Newtonsoft.Json;
using POSV.ShoppingCart;
using POSV.Entity;
using POSV.Card;

namespace POSV.OtherWaiMai
{
    public partial class OtherWaiMaiApi
    {
        /// <summary>
        /// Builds the order in memory only; nothing here saves it. Global.Instance.Authc, Worker
        /// (with StoreInfo) and BusinessPlanLog are dereferenced directly, so they must be set
        /// before calling. response.Items, response.Pays and each item's PromoList are enumerated
        /// without checks, while an item's Makes may be null.
        /// </summary>
        public static OrderObject getOrderLocalWeiXin(WeiXinOrderResponse response)
        {
            var order = new OrderObject();

            order.Id = IdWorkerUtils.Instance.NextId();//订单ID,自动分配

            order.AddPoint = decimal.Zero;
            // The header totals leave out the delivery fee, e.g. Amount 35.00 with DistributionFee
            // 5.00 gives 30.00. PaidAmount below is reduced the same way.
            order.Amount = response.Amount - response.DistributionFee;//订单原价总额,订单原价总额
            order.CardPayResult = null;
            order.ChangeAmount = decimal.Zero;
            order.CreateDate = response.PayDate;
            order.CreateUser = "weixin";
            order.DeviceName = DeviceUtils.Instance.ComputerName;
            order.DiscountAmount = decimal.Zero;
            order.FinishDate = response.PayDate;
            order.PaidAmount = response.Paid - response.DistributionFee;//订单实收总额
            order.InvoicedAmount = decimal.Zero;
            order.IpAddress = DeviceUtils.Instance.IPAddress;

            List<OrderItem> itemList = new List<OrderItem>();//订单明细
            // One-based running counter: it numbers each item's OrderNo and, after the loop,
            // becomes order.OrderCount.
            int OrderNo = 0;


            foreach(WeiXinOrderItems item in response.Items)
            {
                OrderNo++;
                OrderItem orderItem = new OrderItem();

                orderItem.Id = IdWorkerUtils.Instance.NextId();

                //商品信息
                ProductExt product = null;
                // A database connection is opened and disposed for every item, so an order with N
                // items does N lookups.
                using (Database db = Global.Instance.OpenDataBase)
                {
                    string sql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where p.id = @0 and  s.id = @1";

                    List<ProductExt> products = db.Fetch<ProductExt>(sql, item.ProductId, item.SpecId);
                    if (products != null && products.Count > 0)
                    {
                        // The kit and KDS joins can return several rows for one product and spec;
                        // only the first row is used.
                        product = products[0];
                    }

                    if (product == null)
                    {
                        product = new ProductExt();
                        product.Chuda = "";
                        product.ChudaFlag = "0";
                        product.Chupin = "";
                        product.ChuDaLabel = string.Empty;
                        product.ChuDaLabelFlag = "0";
                        product.ChupinFlag = "0";
                        product.Chuxian = "";
                        product.ChuxianFlag = "0";
                        product.ChuxianTime = 0;
                        product.CurrentFlag = 0;
                        product.DiscountFlag = 0;
                        product.GiveFlag = 0;
                        product.KdsChupin = "";
                        product.KdsChupinFlag = "0";
                        product.KdsChupinTime = 0;
                        product.LabelPrintFlag = 1;
                        product.MebDiscountFlag = 0;
                        product.MinPrice = decimal.Zero;
                        product.Name = item.GoodsName;
                        product.Id = item.ProductId;
                        product.No = "0";
                        product.UnitId = item.ProductUnitId;
                        product.UnitName = item.ProductUnitName;
                        product.PromotionFlag = 0;
                        product.ShortName = item.GoodsName;
                        product.SpecId = item.SpecId;
                        product.SpecName = item.SpecName;
                        product.StockFlag = 0;
                        product.TapleFlag = 0;
                        product.TypeId = item.CategoryId;
                        product.TypeName = item.CategoryName;
                        product.WeighFlag = 0;
                    }
                }
                orderItem.Amount = item.Amount;
                orderItem.Chuda = product.Chuda;
                orderItem.ChudaFlag = product.ChudaFlag;
                orderItem.ChudaQty = 0;
                orderItem.Chupin = product.Chupin;
                orderItem.ChupinFlag = product.ChupinFlag;
                orderItem.ChupinQty = 0;
                orderItem.ChuDaLabel = product.ChuDaLabel;
                orderItem.ChuDaLabelFlag = product.ChuDaLabelFlag;
                orderItem.ChuDaLabelQty = 0;
                orderItem.Chuxian = product.Chuxian;
                orderItem.ChuxianFlag = product.ChuxianFlag;
                orderItem.ChuxianQty = 0;
                orderItem.ChuxianTime = product.ChuxianTime;
                orderItem.CreateDate = response.PayDate;
                orderItem.CreateUser = "weixin";
                orderItem.CurrentFlag = product.CurrentFlag;
                orderItem.Discount = decimal.Zero;
                orderItem.DiscountFlag = product.DiscountFlag;
                orderItem.DiscountPrice = item.DiscountPrice;
                // Price-related fields are all fed from item.Price: DispatchPrice, MemberPrice,
                // OtherPrice, Price and SalePrice. Only DiscountPrice and the amounts come from
                // other response fields.
                orderItem.DispatchPrice = item.Price;
                orderItem.Flavor = 1;
                orderItem.FlavorAmount = item.AddPriceTotal;
                // Counts make entries only; the box-fee flavor row added below is not included in
                // this count.
                orderItem.FlavorCount = item.Makes != null ? item.Makes.Count : 0;
                orderItem.FlavorDiscountAmount = item.DiscountAddTotal;
                orderItem.FlavorReceivableAmount = item.AmountAddTotal;
                List<FlavorItem> flavorList = new List<FlavorItem>();

                // Box fees are recorded only for BusMode 1 or 2 and only when BoxNum is above
                // zero. They are stored as an extra flavor row whose Price and DiscountPrice are
                // both BoxPrice and whose Quantity is BoxNum, e.g. 2 boxes at 1.00 gives Quantity
                // 2 and Price 1.00.
                if (response.BusMode == 1 || response.BusMode == 2)//餐盒
                {
                    if (item.BoxNum > 0)
                    { 
                        FlavorItem flavor = new FlavorItem();
                        flavor.BaseQuantity = 1;
                        flavor.Code = "";
                        flavor.Color = "";
                        flavor.CreateDate = response.PayDate;
                        flavor.CreateUser = "weixin";
                        flavor.Description = "餐盒费";
                        flavor.DiscountAmount = decimal.Zero;
                        flavor.DiscountPrice = item.BoxPrice;
                        flavor.Group = "";
                        flavor.Hand = 0;
                        flavor.IsRadio = 0;
                        flavor.Id = IdWorkerUtils.Instance.NextId();
                        flavor.ItemId = orderItem.Id;
                        flavor.MakeId = "0";
                        flavor.Name = "餐盒费";
                        flavor.OrderId = order.Id;
                        flavor.OrderItemQuantity = 1;
                        flavor.Price = item.BoxPrice;
                        flavor.QtyFlag = 1;
                        flavor.RefundQuantity = 0;
                        flavor.Quantity = item.BoxNum;
                        flavor.TenantId = Global.Instance.Authc.TenantId;
                        // Trade numbers are the ticket number prefixed with "7", e.g. TicketNo
                        // "1001" becomes "71001". The same value is used on the order, its items,
                        // flavors, promotions and payments.
                        flavor.TradeNo = "7" + response.TicketNo;
                        flavor.Type = 1;


                        flavorList.Add(flavor);
                    }
                }

                if (item.Makes != null)
                {
                    // Each make becomes one flavor row. Its quantity, refunded quantity and
                    // QtyFlag come from the make's Count, Rcount and MngNu, and its price comes
                    // from AddPrice.
                    foreach(WeiXinOrderItemMake make in item.Makes)
                    {
                        FlavorItem flavor = new FlavorItem();
                        flavor.BaseQuantity = 1;
                        flavor.Code = "";
                        flavor.Color = "";
                        flavor.CreateDate = response.PayDate;
                        flavor.CreateUser = "weixin";
                        flavor.Description = make.MakeName;
                        flavor.DiscountAmount = make.DiscountAddTotal;
                        flavor.DiscountPrice = make.DiscountPrice;
                        flavor.Group = "";
                        flavor.Hand = 0;
                        flavor.IsRadio = 0;
                        flavor.Id = IdWorkerUtils.Instance.NextId();
                        flavor.ItemId = orderItem.Id;
                        flavor.MakeId = make.MakeId;
                        flavor.Name = make.MakeName;
                        flavor.OrderId = order.Id;
                        flavor.OrderItemQuantity = 1;
                        flavor.Price = make.AddPrice;
                        flavor.QtyFlag = make.MngNu;
                        flavor.RefundQuantity = make.Rcount;
                        flavor.Quantity = make.Count;
                        flavor.TenantId = Global.Instance.Authc.TenantId;
                        flavor.TradeNo = "7" + response.TicketNo;
                        flavor.Type = 1;


                        flavorList.Add(flavor);
                    }
                }


                List<PromotionItem> promotionItemList = new List<PromotionItem>();

                // One PromotionItem per promo entry, tied to both the order and this item. The
                // numeric promo type is cast straight to PromotionType, so the response values
                // must line up with that enum.
                foreach (WeiXinOrderPromo promo in item.PromoList)
                {
                    PromotionItem promotion = new PromotionItem();//促销记录
                    promotion.Id = IdWorkerUtils.Instance.NextId();//促销ID
                    promotion.TenantId = Global.Instance.Authc.TenantId;
                    promotion.OrderId = order.Id;
                    promotion.TradeNo = "7" + response.TicketNo;
                    promotion.ItemId = orderItem.Id;
                    promotion.PromotionType = (PromotionType)promo.Type;//促销类型
                    promotion.DiscountAmount = promo.DiscountMoney;
                    // Creation and finish times both take the payment time, matching the order
                    // header.
                    promotion.FinishDate = promotion.CreateDate = response.PayDate;
                    promotion.CreateUser = "weixin";


                    promotionItemList.Add(promotion);
                }

                orderItem.Promotions = promotionItemList;
                orderItem.Flavors = flavorList;
                orderItem.GiveFlag = product.GiveFlag;
                orderItem.Group = "";
                orderItem.KdsChupin = product.KdsChupin;
                orderItem.KdsChupinFlag = product.KdsChupinFlag;
                orderItem.KdsChupinQty = 0;
                orderItem.KdsChupinTime = product.KdsChupinTime;
                orderItem.LabelPrintFlag = product.LabelPrintFlag;
                orderItem.MebDiscountFlag = product.MebDiscountFlag;
                orderItem.MemberPrice = item.Price;
                orderItem.MinPrice = product.MinPrice;
                // Name, ids, unit, spec and type come from the resolved product, so a local match
                // can differ from the response's GoodsName. OtherWaimaiPrintName further down
                // keeps the response name.
                orderItem.Name = product.Name;
                orderItem.OrderId = order.Id;
                orderItem.OrderNo = OrderNo;//明细序号
                orderItem.OtherPrice = item.Price;
                orderItem.Price = item.Price;
                orderItem.ProductExt = product;
                orderItem.ProductId = product.Id;
                orderItem.ProductNo = product.No;
                orderItem.ProductUnitId = product.UnitId;
                orderItem.ProductUnitName = product.UnitName;
                orderItem.PromotionFlag = product.PromotionFlag;
                orderItem.Quantity = item.Count;
                orderItem.RefundQuantity = item.Rcount;
                orderItem.Remark = "微信点餐单品";//通过服务员备注字段传递这个状态
                // IsSuit is cast directly to OrderRowState, and SuitId and ParentId are copied
                // as-is, so suit and child links keep the response's own numbering.
                orderItem.RowState = (OrderRowState)item.IsSuit;
                orderItem.SuitId = item.SuitId;
                orderItem.ParentId = item.ParentId;
                orderItem.SaleDate = response.SaleDate;
                orderItem.SalePrice = item.Price;
                orderItem.ShortName = product.ShortName;
                orderItem.SpecId = product.SpecId;
                orderItem.SpecName = product.SpecName;
                orderItem.StockFlag = product.StockFlag;
                orderItem.TapleFlag = product.TapleFlag;
                orderItem.TenantId = Global.Instance.Authc.TenantId;
                // Line total comes from the response's AmountTotal, while Amount above comes from
                // item.Amount.
                orderItem.TotalAmonut = item.AmountTotal;
                orderItem.TradeNo = "7" + response.TicketNo;
                orderItem.TypeId = product.TypeId;
                orderItem.TypeName = product.TypeName;
                orderItem.WeighFlag = product.WeighFlag;
                orderItem.OtherWaimaiPrintMake = "";
                orderItem.OtherWaimaiPrintName = item.GoodsName;


                itemList.Add(orderItem);
            }
            order.Items = itemList;
            order.MacAddress = DeviceUtils.Instance.MacAddress;
            order.MalingAmount = decimal.Zero;

            // Maps holds the same OrderItem instances as Items, not copies, so a change through
            // either list shows in both.
            ObservableCollection<OrderItem> maps = new ObservableCollection<OrderItem>();//订单明细
                foreach (OrderItem item in itemList)
                {
                   maps.Add(item);
                }
            order.Maps = maps;
            order.OrderCount = OrderNo;
            order.ObjectId = order.Id;
            // The customer-facing order number is the response's take number, while TradeNo holds
            // the "7"-prefixed ticket number.
            order.OrderNo = string.Format("{0}", response.TakeNo);
            order.OrderStatus = OrderStatus.已完成;
            order.OrderType = OrderType.微信点餐;
            order.PaymentStatus = OrderPaymentStatus.已付款;

            List<PayItem> payList = new List<PayItem>();
            // Fee still to be deducted from payments. If response.Pays is empty, it is never
            // deducted anywhere, though the header totals above already exclude it.
            decimal remainingFee = response.DistributionFee;

            foreach (WeiXinOrderPays pay in response.Pays)
            {
                // Looks up the local payment mode by its code. When none is found, the row is
                // filed under code "05" with PointFlag 0 and IncomeFlag 1.
                var payMode = OrderUtils.GetPayMode(pay.PayMode);

                PayItem payItem = new PayItem();////收款方式
                // The whole DistributionFee is taken off the first payment line only, e.g. Paid
                // 30.00 with fee 5.00 records 25.00. Later payment lines keep their full amount.
                decimal feeShare = remainingFee;
                remainingFee = decimal.Zero;
                // Amount and PaidAmount are set to the same reduced value, and change is copied
                // from the response. With two payments of 20.00 and 10.00 and a fee of 5.00, the
                // rows record 15.00 and 10.00.
                payItem.Amount = pay.Paid - feeShare;
                payItem.ChangeAmount =pay.Rchange;
                payItem.CreateDate = response.PayDate;
                payItem.CreateUser = "weixin";
                payItem.Memo = "微信订单转换";
                if (payMode != null)
                {
                    payItem.Name = payMode.Name;
                    payItem.No = pay.PayMode;
                    payItem.PointFlag = payMode.PointFlag;
                    payItem.IncomeFlag = payMode.IncomeFlag;
                }
                else //找不到的都归为05类型
                {
                    payItem.Name = "微信支付";
                    payItem.No = "05";
                    payItem.PointFlag = 0;
                    payItem.IncomeFlag = 1;
                }
                // Every payment row gets sequence 1, not a running index.
                payItem.Order = 1;
                payItem.OrderId = order.Id;
                payItem.OutTradeNo = pay.VoucherNo;//第三方支付交易号
                payItem.OverAmount = decimal.Zero;
                payItem.PaidAmount = pay.Paid - feeShare;
                payItem.PayNo = "7" + response.TicketNo;
                payItem.PayTime = response.PayDate;
                // Shift name and number come from the current business plan log, so a row belongs
                // to the shift open at conversion time, not at payment time.
                payItem.ShiftName = Global.Instance.BusinessPlanLog.Name;
                payItem.ShiftNo = Global.Instance.BusinessPlanLog.No;
                payItem.Status = 1;
                payItem.StatusDesc = "已支付";
                payItem.TenantId = Global.Instance.Authc.TenantId;
                payItem.TradeNo = "7" + response.TicketNo;
                payItem.TradeVoucherNo = pay.VoucherNo;//第三方支付交易号
                payItem.Id = IdWorkerUtils.Instance.NextId();//ID自动分配


                payList.Add(payItem);
            }
            order.Pays = payList;
            order.People = 1;
            order.PosNo = Global.Instance.Authc.PosNo;
            // Marks the order as already printed once.
            order.PrintStatus = OrderPrintStatus.打印完成;
            order.PrintTimes = 1;
            order.SaleDate = response.SaleDate;
            // Salesperson and worker fields take the currently logged-in worker, not anyone named
            // in the response.
            order.SalesCode = Global.Instance.Worker.No;//操作员代码
            order.SalesName = Global.Instance.Worker.Name;//操作员名称
            order.ShiftName = Global.Instance.BusinessPlanLog.Name;
            order.ShiftNo = Global.Instance.BusinessPlanLog.No;
            order.StoreId = Global.Instance.Authc.StoreId;
            order.StoreName = Global.Instance.Worker.StoreInfo.Name;
            order.StoreNo = Global.Instance.Authc.StoreNo;
            order.SyncStatus = 0;//POS同步状态:0.没有同步,1.同步成
            order.TableNo = response.TableNo;
            order.TableName = response.TableName;
            order.TenantId = Global.Instance.Authc.TenantId;
            order.TradeNo = "7" + response.TicketNo;//内部销售单号
            String[] weekDays = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            // DayOfWeek formatted with "d" yields its numeric value, 0 for Sunday through 6 for
            // Saturday, which indexes weekDays. A Wednesday gives "3" and so the third entry. This
            // uses DateTime.Now, so it reflects the day of conversion rather than PayDate or
            // SaleDate.
            string wstr = weekDays[Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))].ToString();
            order.Weather = string.Empty;
            order.Weeker = wstr;
            order.WorkerName = Global.Instance.Worker.Name;
            order.WorkerNo = Global.Instance.Worker.No;
            return order;
        }


        /// <summary>
        /// Static and shared by every caller of this class; it is not read or written by the
        /// conversion method above.
        /// </summary>
        public static Dictionary<string, string> orderMap = new Dictionary<string, string>();//用于记录订单号和第三方TicketNo对应关系

        static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
