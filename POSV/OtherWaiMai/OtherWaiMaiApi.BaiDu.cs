/*
 * Converts a Baidu delivery order response into a local POS OrderObject that is already marked as
 * finished, paid and printed. Baidu amounts arrive in fen and are divided by 100 to get yuan. The
 * nested product lists are flattened first, and each product gets display strings for its
 * attributes and features. Each product is then matched against the local catalog by product id
 * and spec id, and a placeholder product is built when there is no match. Every item carries one
 * packaging-fee flavor, and the order gets one payment for the total minus the delivery fee.
 * Tenant, store, worker and shift values are read from Global.Instance, so these must be set up
 * before the call.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using POSV.Card;
using System.Net;
using NPoco;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
namespace POSV.OtherWaiMai
{
    public partial class OtherWaiMaiApi
    {
        /// <summary>
        /// 外卖百度单转换POSV单
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static OrderObject getOrderLocalBaiDu(BaiDuOrderResponse response)
        {
            OrderObject orderObject = new OrderObject();//POSV 订单信息
            // This generated id is reused as OrderId on every item, flavor and pay item, and as
            // the order's ObjectId, so it must be assigned before any of those are built.
            String id = IdWorkerUtils.Instance.NextId();//设置订单号
            orderObject.Id = id;
            //
            orderObject.AddPoint = 0m;
            // Baidu sends money as integer fen, so dividing by 100m gives yuan as a decimal. For
            // example, Total_fee 3500 and Send_fee 500 become 35.00 and 5.00.
            decimal Total_fee = Convert.ToDecimal(response.OrderBody.OrderData.OrderInfo.Total_fee) / 100m;  //总价
            decimal Send_Fee=Convert.ToDecimal(response.OrderBody.OrderData.OrderInfo.Send_fee)/100m;    //配送费
            //
            orderObject.Amount = Total_fee-Send_Fee; //全单合计金额，是明细销售金额小计的合计 外卖单总价；减取配送费
            orderObject.CardPayResult = null;
            orderObject.ChangeAmount = 0m;
            // Create_time is formatted once per use. This same timestamp is also used for the
            // finish date, the sale date, each item's dates, the flavor date and the pay time.
            orderObject.CreateDate = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
            orderObject.CreateUser = "baidu";
            orderObject.DeviceName = DeviceUtils.Instance.ComputerName;
            orderObject.DiscountAmount = 0m;
            orderObject.FinishDate = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
            orderObject.PaidAmount = Total_fee - Send_Fee;
            orderObject.InvoicedAmount = 0m;
            orderObject.IpAddress = DeviceUtils.Instance.IPAddress;

            //1.获取百度明细
            List<List<BaiduOrderProduct>> productListOld = response.OrderBody.OrderData.Products;
            // Products arrive as a list of lists and are flattened here in their original order.
            // That order later decides each item's 1-based OrderNo.
            List<BaiduOrderProduct> productList = new List<BaiduOrderProduct>();
            //示例：{"Product_name":"欢乐套餐","Product_id":"8mqzsz6ali6ld0","Baidu_product_id":"8mqzsz6ali6ld0","Baidu_sku_id":"8mqzsf3j8nejrk","Product_amount":1,"Product_price":2300,"Product_fee":2300,"Kitchen_id":"5e7b29334ber","Group_id":"","Product_attr":[{"Baidu_attr_id":"3rajc50xrgdos0","Option":"面"},{"Baidu_attr_id":"7gb4oadqg64ww0","Option":"大"}],"Product_features":[{"Baidu_attr_id":"2cgd9f9j2ylns0"}],"Package_price":1000,"Package_amount":1,"Package_fee":1000}
            foreach (List<BaiduOrderProduct> childList  in productListOld)
            {
                foreach (BaiduOrderProduct product in childList)
                {
                    // The converted yuan values are written back onto the Baidu product objects.
                    // The item-building loop below still reads the raw fen fields and divides them
                    // again.
                    product.ProductPrice = Convert.ToDecimal(product.Product_price) / 100m;//单价，分转元
                    product.ProductFee = Convert.ToDecimal(product.Product_fee) / 100m;  //商品总价，分转元
                    //1.1菜品属性
                    string Spec = "";
                    // Each attribute overwrites SpecId, so after the loop it holds the id of the
                    // last attribute, or "" when there are none. Spec accumulates every option,
                    // for example options A and B give "(A)(B)".
                    string SpecId = "";
                    // A null attribute list leaves both Spec and SpecId empty. The empty SpecId
                    // later makes the catalog lookup use the product id as the spec id.
                    if(product.Product_attr!=null)
                    {
                        foreach (BaiduProductAttr attr in product.Product_attr)
                        {
                            //只用来显示
                            Spec += string.Format("({0})", attr.Option);
                            //只用来取 val
                            SpecId = attr.Baidu_attr_id;
                        }
                    }
                    product.Spec = Spec;
                    product.SpecId = SpecId;
                    // 2特征
                    string feature = string.Empty;
                    // A null feature list leaves feature as string.Empty, so Features is always a
                    // non-null string after this block.
                    if(product.Product_features!=null)
                    {
                        foreach (BaiduProductFeatures feature_temp in product.Product_features)
                        {
                            // Each option is followed by a comma. For example, options A and B
                            // build "A,B,", which the trimming below turns into "(A,B)".
                            feature += string.Format("{0},", feature_temp.Option);
                        }
                        // This check skips the trimming when the feature list was empty, which
                        // would otherwise cut a character from an empty string.
                        if (!string.IsNullOrEmpty(feature))
                        {
                            //去掉最后一个字符
                            feature = feature.Substring(0, feature.Length - 1);
                            feature = string.Format("({0})", feature);
                        }
                    }
                    
                    product.Features = feature;
                    //
                    productList.Add(product);
                }
            }
            //循环明细
            List<POSV.ShoppingCart.OrderItem> items = new List<POSV.ShoppingCart.OrderItem>();
            // A 1-based counter. It becomes each item's OrderNo and, after the loop, the order's
            // OrderCount.
            int mapIndex = 0;
            foreach (BaiduOrderProduct deliveryItem in productList)
            {
                mapIndex++;
                POSV.ShoppingCart.OrderItem orderItem = new POSV.ShoppingCart.OrderItem();//订单ITem
                orderItem.Id = IdWorkerUtils.Instance.NextId();//订单ITemId
                //获取完整商品信息
                ProductExt productItem = null;
                // A separate connection is opened for each product and disposed at the end of the
                // using block.
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // The unit, type, kitchen-print and KDS tables are left joins. The where
                    // clause filters on s.id, so a product row is returned only when a spec row
                    // with id @1 exists for product @0.
                    string sql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where p.id = @0 and  s.id = @1";
                    //查询第一个产品
                    string productId = deliveryItem.Baidu_product_id;
                    string specID = deliveryItem.SpecId;
                    // A product without attributes falls back to its own id as the spec id. The
                    // lookup then succeeds only if the catalog has a spec row whose id equals the
                    // product id.
                    if ("".Equals(specID)) {
                        specID = productId;
                    }
                    // If the query returns several rows, only the first is used.
                    List<ProductExt> listExt = db.Fetch<ProductExt>(sql, productId, specID);
                    if (listExt != null && listExt.Count > 0)
                    {
                        productItem = listExt[0];
                    }
                    // When there is no catalog match, a placeholder product is built with its
                    // flags zeroed, the Baidu name, unit "份" and type id "6". This lets unknown
                    // Baidu products still become order items.
                    if (productItem == null)
                    {
                        productItem = new ProductExt();
                        productItem.Chuda = "";
                        productItem.ChudaFlag = "0";
                        productItem.Chupin = "";
                        productItem.ChupinFlag = "0";
                        productItem.ChuDaLabel = string.Empty;
                        productItem.ChuDaLabelFlag = "0";
                        productItem.Chuxian = "";
                        productItem.ChuxianFlag = "0";
                        productItem.ChuxianTime = 0;
                        productItem.CurrentFlag = 0;
                        productItem.DiscountFlag = 0;
                        productItem.GiveFlag = 0;
                        productItem.KdsChupin = "";
                        productItem.KdsChupinFlag = "0";
                        productItem.KdsChupinTime = 0;
                        productItem.LabelPrintFlag = 1;
                        productItem.MebDiscountFlag = 0;
                        productItem.MinPrice = 0m;
                        productItem.Name = deliveryItem.Product_name;
                        productItem.Id = productId;
                        productItem.No = productId;
                        productItem.UnitId = "0";
                        productItem.UnitName = "份";
                        productItem.PromotionFlag = 0;
                        productItem.ShortName = deliveryItem.Product_name;
                        //规格名称
                        productItem.SpecId = specID;
                        productItem.SpecName = deliveryItem.Spec;
                        productItem.StockFlag = 0;
                        productItem.TapleFlag = 0;
                        productItem.TypeId = "6";
                        productItem.TypeName = "百度外卖菜品";
                        productItem.WeighFlag = 0;
                    }

                }
                // Product_fee is the line total in fen. It excludes packaging, which is carried
                // separately by the flavor below.
                orderItem.Amount = Convert.ToDecimal(deliveryItem.Product_fee) / 100m ;//明细销售金额小计
                orderItem.Chuda = productItem.Chuda;
                orderItem.ChudaFlag = productItem.ChudaFlag; 
                orderItem.ChudaQty = decimal.Zero;
                orderItem.Chupin = productItem.Chupin;
                orderItem.ChupinFlag = productItem.ChupinFlag;
                orderItem.ChupinQty = decimal.Zero;
                orderItem.ChuDaLabel = productItem.ChuDaLabel;
                orderItem.ChuDaLabelFlag = productItem.ChuDaLabelFlag;
                orderItem.ChuDaLabelQty = decimal.Zero;
                orderItem.Chuxian = productItem.Chuxian;
                orderItem.ChuxianFlag = productItem.ChuxianFlag;
                orderItem.ChuxianQty = decimal.Zero;
                orderItem.ChuxianTime = productItem.ChuxianTime;
                orderItem.CreateDate = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
                orderItem.CreateUser = "baidu";
                orderItem.CurrentFlag = productItem.CurrentFlag;
                orderItem.Discount = 0m; 
                orderItem.DiscountFlag = productItem.DiscountFlag;
                // The same Baidu unit price is used for the discount, dispatch, member, other,
                // sale and list prices, so the item shows no price difference.
                orderItem.DiscountPrice = Convert.ToDecimal(deliveryItem.Product_price) / 100m;
                orderItem.DispatchPrice = Convert.ToDecimal(deliveryItem.Product_price) / 100m;
                orderItem.DisplayName = deliveryItem.Product_name + deliveryItem.Spec;  
                // The packaging fee is modelled as one flavor (an add-on) per item, which is why
                // the flavor count is fixed at 1.
                orderItem.Flavor = 1;    //加料
                // Package_fee is the total packaging charge in fen. For example, 1000 becomes
                // 10.00 for both the flavor amount and the flavor receivable amount.
                orderItem.FlavorAmount = Convert.ToDecimal(deliveryItem.Package_fee) / 100m;//加料金额
                orderItem.FlavorCount = 1;  //加料种数
                orderItem.FlavorDiscountAmount = 0m;//加料让价金额
                orderItem.FlavorReceivableAmount = Convert.ToDecimal(deliveryItem.Package_fee) / 100m;//加料应收金额
                //添加餐盒费
                List<FlavorItem> flavors = new List<FlavorItem>();
                //加料项
                FlavorItem flavorItem = new FlavorItem();
                // BaseQuantity comes from Package_amount, while OrderItemQuantity below comes from
                // Product_amount. Each flavor's quantities are therefore tied to both Baidu
                // counts.
                flavorItem.BaseQuantity = deliveryItem.Package_amount;
                flavorItem.isWaiMaiTicket = true;
                flavorItem.Code = "";
                flavorItem.Color = "";
                flavorItem.CreateDate = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
                flavorItem.CreateUser = "meituan";
                flavorItem.Description = "餐盒费";//风味名
                flavorItem.DiscountAmount = 0m;//让价金额
                flavorItem.DiscountPrice = Convert.ToDecimal(deliveryItem.Package_price) / 100m;
                flavorItem.Group = "";
                flavorItem.Hand = 0;
                flavorItem.IsRadio = 0;
                flavorItem.Id = IdWorkerUtils.Instance.NextId();
                // The flavor is linked to its item through the item's generated id, so the item id
                // must already be set at this point.
                flavorItem.ItemId = orderItem.Id;
                flavorItem.MakeId = "";
                flavorItem.Name = "餐盒费";
                flavorItem.OrderId = orderObject.Id;
                flavorItem.OrderItemQuantity = StringUtils.GetDecimal(deliveryItem.Product_amount) * 1m;
                flavorItem.Price = Convert.ToDecimal(deliveryItem.Package_price) / 100m;
                flavorItem.QtyFlag = 1;
                flavorItem.RefundQuantity = 0m;
                flavorItem.TenantId = Global.Instance.Authc.TenantId;
                // The trade number is "6" followed by the Baidu order id. The same string is set
                // on the flavor, the item, the pay item and the order, which ties all of them to
                // one Baidu order.
                flavorItem.TradeNo = "6"+response.OrderBody.OrderData.OrderInfo.Order_id;
                flavorItem.Type = 1;
                flavors.Add(flavorItem);
                //加料
                orderItem.Flavors = flavors;
                //
                orderItem.GiveFlag = productItem.GiveFlag;
                orderItem.Group = "";
                orderItem.KdsChupin = productItem.KdsChupin;
                orderItem.KdsChupinFlag = productItem.KdsChupinFlag;
                orderItem.KdsChupinQty = decimal.Zero;
                orderItem.KdsChupinTime = productItem.KdsChupinTime;
                orderItem.LabelPrintFlag = productItem.LabelPrintFlag;
                orderItem.MebDiscountFlag = productItem.MebDiscountFlag;
                orderItem.MemberPrice = Convert.ToDecimal(deliveryItem.Product_price) / 100m;
                orderItem.MinPrice = productItem.MinPrice;
                orderItem.Name = productItem.Name;
                orderItem.OrderId = orderObject.Id;     //默认值
                // This is the item's 1-based position in the flattened product list.
                orderItem.OrderNo = mapIndex;
                orderItem.OtherPrice = Convert.ToDecimal(deliveryItem.Product_price) / 100m;
                orderItem.Price = Convert.ToDecimal(deliveryItem.Product_price) / 100m;
                orderItem.ProductExt = productItem;
                orderItem.ProductId = productItem.Id;
                orderItem.ProductNo = productItem.No;
                orderItem.ProductUnitId = productItem.UnitId;
                orderItem.ProductUnitName = productItem.UnitName;
                orderItem.PromotionFlag = productItem.PromotionFlag;
                // StringUtils.GetDecimal converts Product_amount to a decimal, and the item
                // quantity is taken directly from that value.
                orderItem.Quantity = StringUtils.GetDecimal(deliveryItem.Product_amount) * 1m;
                orderItem.RefundQuantity = 0m;
                orderItem.Remark = "百度外卖单品";
                orderItem.RowState = OrderRowState.普通;
                orderItem.SaleDate = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
                orderItem.SalePrice = Convert.ToDecimal(deliveryItem.Product_price) / 100m;
                orderItem.ShortName = productItem.ShortName;
                orderItem.SpecId = productItem.SpecId;
                orderItem.SpecName = productItem.SpecName;
                orderItem.StockFlag = productItem.StockFlag;
                orderItem.TapleFlag = productItem.TapleFlag;
                orderItem.TenantId = Global.Instance.Authc.TenantId;
                // The item total is the line fee plus the packaging fee. For example, Product_fee
                // 2300 and Package_fee 1000 give 23.00 + 10.00 = 33.00.
                orderItem.TotalAmonut = Convert.ToDecimal(deliveryItem.Product_fee) / 100m + Convert.ToDecimal(deliveryItem.Package_fee) / 100m;//该菜品总价  
                orderItem.TradeNo = "6" + response.OrderBody.OrderData.OrderInfo.Order_id;
                orderItem.TypeId = productItem.TypeId;
                orderItem.TypeName = productItem.TypeName;
                orderItem.WeighFlag = productItem.WeighFlag;
                //外卖打印单和购物车打印单使用
                orderItem.OtherWaimaiPrintMake = deliveryItem.Features == null ? "":"[" + deliveryItem.Features + "]";
                // With a spec, the print name is the product name followed by the bracketed spec.
                // For example, name X with spec "(A)(B)" gives "X[(A)(B)]". Without a spec, the
                // plain name is used.
                if (deliveryItem.Spec!=null && !"".Equals(deliveryItem.Spec))
                {
                    orderItem.OtherWaimaiPrintName = deliveryItem.Product_name + "[" + deliveryItem.Spec + "]";
                }
                else
                {
                    orderItem.OtherWaimaiPrintName =deliveryItem.Product_name ;
                }
                
                items.Add(orderItem);
            }
            orderObject.Items = items;//订单ITem
            orderObject.MacAddress = DeviceUtils.Instance.MacAddress;//MAC地址
            orderObject.MalingAmount = 0m;
            //
            ObservableCollection<POSV.ShoppingCart.OrderItem> itemList=new ObservableCollection<POSV.ShoppingCart.OrderItem>();
            foreach (POSV.ShoppingCart.OrderItem item1 in items)
            {
                itemList.Add(item1);
            }
            orderObject.Maps = itemList;
            orderObject.OrderCount = mapIndex;//品项数
            orderObject.ObjectId = orderObject.Id;  //订单号
            // The displayed order number is Baidu's Order_index converted to a string, separate
            // from the generated Id and from the "6"-prefixed trade number.
            orderObject.OrderNo = string.Format("{0}", StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Order_index));
            // The order is created as finished, paid and printed once, so no further checkout or
            // printing step is implied for it.
            orderObject.OrderStatus = OrderStatus.已完成;
            orderObject.OrderType = OrderType.百度外卖;//外卖类型订单
            orderObject.PaymentStatus = OrderPaymentStatus.已付款;
            //支付方式
            List<PayItem> payList = new List<PayItem>();
            // A single pay item covers the whole order amount, matching Amount and PaidAmount
            // above.
            PayItem payItem = new PayItem();
            payItem.Amount = Total_fee - Send_Fee;
            payItem.ChangeAmount = 0m;
            payItem.CreateDate = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
            payItem.CreateUser = "baidu";
            payItem.Memo = "百度外卖转换";
            payItem.Name = "百度外卖";
            // No "24" links the payment to a payment type by its code.
            payItem.No = "24";  //此处为外卖表里的外卖比单类型
            payItem.PointFlag = 0;
            payItem.Order = 1;
            payItem.OrderId = orderObject.Id; //
            payItem.OutTradeNo = "";
            payItem.OverAmount = 0m;
            payItem.PaidAmount = Total_fee - Send_Fee;
            payItem.PayNo ="6"+response.OrderBody.OrderData.OrderInfo.Order_id ; //外卖单ID前+6
            payItem.PayTime = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
            // The shift comes from Global.Instance.BusinessPlanLog, so a current shift must be
            // open when this runs.
            payItem.ShiftName = Global.Instance.BusinessPlanLog.Name;
            payItem.ShiftNo = Global.Instance.BusinessPlanLog.No;
            payItem.Status = 1 ;
            payItem.StatusDesc = "已支付";
            payItem.TenantId = Global.Instance.Authc.TenantId;
            payItem.TradeNo = "6" + response.OrderBody.OrderData.OrderInfo.Order_id; //外卖单ID前+6，用于在线支付信息关联
            payItem.TradeVoucherNo = "";
            payItem.Id = IdWorkerUtils.Instance.NextId();
            payList.Add(payItem);
            orderObject.Pays = payList;
            orderObject.People = 1;
            orderObject.PosNo = Global.Instance.Authc.PosNo;
            orderObject.PrintStatus = OrderPrintStatus.打印完成;
            orderObject.PrintTimes = 1;
            orderObject.SaleDate = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
            // Sales and worker fields come from the logged-in worker in Global.Instance, not from
            // anything in the Baidu order.
            orderObject.SalesCode = Global.Instance.Worker.No;
            orderObject.SalesName = Global.Instance.Worker.Name;
            orderObject.ShiftName = Global.Instance.BusinessPlanLog.Name;
            orderObject.ShiftNo = Global.Instance.BusinessPlanLog.No;
            orderObject.StoreId = Global.Instance.Authc.StoreId;
            // The store name is read through Worker.StoreInfo, while the store id and store number
            // come from Authc.
            orderObject.StoreName = Global.Instance.Worker.StoreInfo.Name;
            orderObject.StoreNo = Global.Instance.Authc.StoreNo;
            orderObject.SyncStatus = 0;  //同步状态
            orderObject.TableNo = "";
            orderObject.TableName = "";
            orderObject.TenantId = Global.Instance.Authc.TenantId;
            orderObject.TradeNo = "6"+response.OrderBody.OrderData.OrderInfo.Order_id;
            string[] weeks = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            // Formatting DayOfWeek with "d" gives its numeric value, from 0 for Sunday to 6 for
            // Saturday, which indexes the weeks array. The weekday is taken from the current
            // clock, not from the order's Create_time.
            var week = weeks[Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))].ToString().Trim();
            orderObject.Weather = String.Empty;
            orderObject.Weeker = week;
            orderObject.WorkerName = Global.Instance.Worker.Name;
            orderObject.WorkerNo = Global.Instance.Worker.No;
            //
            return orderObject;
        }
    }

   
}
