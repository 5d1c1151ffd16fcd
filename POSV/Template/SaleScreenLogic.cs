/*
 * Holds the sale logic shared by the screens that implement ISaleScreen: suspending and retrieving
 * orders, discounts, bargains, fixed reductions, quick cash checkout, product search and stamp
 * centering. Suspended orders are stored as JSON rows in pos_order_temp under
 * Global.Instance.SyncLock. ProcessGd and ProcessQd follow each table change with UpdateGdNum,
 * which publishes the row count to the 取单 key. Dialogs do not block: ShowDialog wires an accept
 * handler and returns, so promotions reach ApplyPromotion only after the user accepts. Each screen
 * must be both a Control and a Form, because Toast and ShowDialog cast it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using POSV.Business;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.Report;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.Template
{
    /// <summary>
    /// What the shared sale logic needs of a sale screen (DefaultTemplate, TeaTemplate, WeightTemplate).
    /// </summary>
    public interface ISaleScreen
    {
        OrderObject Order { get; }
        OrderItem Item { get; }
        /// <summary>现金输入框的金额</summary>
        decimal CashInput { get; }
        /// <summary>订单或优惠变化后重绘表格和合计</summary>
        void RefreshOrder();
        /// <summary>换上取回的订单; null 为新的空单</summary>
        void ShowOrder(OrderObject order);
        /// <summary>订单已保存结账后的收尾</summary>
        void OrderPaid();
        DialogResult SetDeskNo();
    }

    /// <summary>
    /// 收银界面共用逻辑:挂单/取单、折扣议价立减、快速结账、商品搜索
    /// </summary>
    public static class SaleScreenLogic
    {
        private static void Toast(ISaleScreen screen, string message)
        {
            UiHelper.ShowToastNotify((Control)screen, message, 2000);
        }

        private static void ShowDialog(ISaleScreen screen, BusinessForm form, Action<TransparentEventArgs> accept)
        {
            // Subscribed before the dialog shows; Show does not wait, so accept runs later on the
            // user's confirm, after the caller has returned.
            form.AcceptButtonClick += (o, args) => accept(args);
            new TransparentForm((Control)screen, form).Show((Form)screen);
        }

        #region 挂单/取单

        /// <summary>
        /// 挂单:订单写入pos_order_temp(orderJson),newOrder时界面换成新单
        /// </summary>
        public static void ProcessGd(ISaleScreen screen, bool newOrder)
        {
            var order = screen.Order;
            if (order == null || order.Items.Count == 0)
            {
                Toast(screen, "没有可挂单的商品");
                return;
            }
            // Completed orders and phone-delivery orders awaiting payment count as already settled
            // and cannot be suspended.
            if (order.OrderStatus == OrderStatus.已完成 || (order.OrderType == OrderType.电话外卖 && order.OrderStatus == OrderStatus.等待付款))
            {
                Toast(screen, "不支持的操作,交易已结账");
                return;
            }
            // The count is refreshed after saving; the screen is cleared only when the caller asks
            // for a new order.
            SaveOrderTemp(order);
            UpdateGdNum();
            if (newOrder)
            {
                screen.ShowOrder(null);
            }
        }

        public static void SaveOrderTemp(OrderObject order)
        {
            // Id and OrderId both take the order's Id, so each row is keyed by the order itself.
            // The whole order, items included, is kept in OrderJson, and the other columns copy a
            // few header values.
            var temp = new OrderTemp
            {
                Id = order.Id,
                TenantId = order.TenantId,
                StoreId = order.StoreId,
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                TableNo = order.TableNo,
                TableName = order.TableName,
                Paid = order.ReceivableAmount,
                TotalQuantity = order.TotalQuantity,
                WorkerNo = order.WorkerNo,
                WorkerName = order.WorkerName,
                PosNo = order.PosNo,
                SaleDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                OrderJson = JsonConvert.SerializeObject(order, OrderJsonSettings())
            };
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Delete then insert under the lock, so suspending the same order again
                    // replaces its row instead of adding a second one.
                    db.Delete<OrderTemp>("where orderId = @0", order.Id);
                    db.Insert(temp);
                }
            }
        }

        /// <summary>
        /// 取单:当前无未结订单时打开挂单列表,取回的订单从pos_order_temp删除并显示
        /// </summary>
        public static void ProcessQd(ISaleScreen screen)
        {
            var order = screen.Order;
            // Retrieval is refused while the current order has items and is not completed; an
            // empty or completed order may be replaced.
            if (order != null && order.Items.Count > 0 && order.OrderStatus != OrderStatus.已完成)
            {
                Toast(screen, "请先挂单或结账当前订单");
                return;
            }
            ShowDialog(screen, new QdForm(), args =>
            {
                var json = args.Data as string;
                // An empty or non-string result leaves the screen unchanged.
                if (string.IsNullOrEmpty(json)) return;
                screen.ShowOrder(TakeOrderTemp(json));
                UpdateGdNum();
            });
        }

        public static OrderObject TakeOrderTemp(string json)
        {
            // Deserialized before the row is deleted, so a JSON error throws and the suspended row
            // stays in the table.
            var order = JsonConvert.DeserializeObject<OrderObject>(json, OrderJsonSettings());
            // Maps is rebuilt as a fresh ObservableCollection from the stored Maps, or from Items
            // when Maps is null, so ShowOrder can subscribe to a live collection.
            order.Maps = new ObservableCollection<OrderItem>(order.Maps ?? (IEnumerable<OrderItem>)order.Items);
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Delete<OrderTemp>("where orderId = @0", order.Id);
                }
            }
            return order;
        }

        /// <summary>
        /// 挂单JSON中的金额和数量按原精度写出(1写作1而非1.0),取回后与挂单前一致
        /// </summary>
        private static JsonSerializerSettings OrderJsonSettings()
        {
            // Built anew on each call from the shared defaults plus the decimal writer.
            var settings = JsonUtils.NewJsonSerializerSettings();
            settings.Converters.Add(new DecimalConverter());
            return settings;
        }

        private class DecimalConverter : JsonConverter
        {
            /// <summary>
            /// CanRead is false, so Json.NET never calls ReadJson and reads decimals as usual.
            /// </summary>
            public override bool CanRead => false;
            public override bool CanConvert(Type objectType) => objectType == typeof(decimal);
            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) => throw new NotSupportedException();
            /// <summary>
            /// Writes the decimal unquoted with its own scale and an invariant point, for example
            /// 2.50m as 2.50 and 3m as 3.
            /// </summary>
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => writer.WriteRawValue(((decimal)value).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 取单按钮上显示挂单数量
        /// </summary>
        public static void UpdateGdNum()
        {
            int count;
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Counts every row in pos_order_temp; with three suspended orders the 取单 key
                    // is sent "3".
                    count = db.ExecuteScalar<int>("select count(1) from pos_order_temp");
                }
            }
            MsgEvent.Send("msgCenter", new MsgEntity()
            {
                Subject = "menutitle:notify",
                SubSubject = ModuleKeyCode.取单.ToString(),
                Operate = MsgEntityOperate.发布,
                Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.取单, MenuTileNotifyType.数量, count.ToString())
            }, null);
        }

        #endregion

        #region 折扣/议价/立减

        /// <summary>
        /// 面板或对话框返回的单品(PromotionItem)或整单(PromotionOrder)优惠计入订单
        /// </summary>
        public static void ApplyPromotion(ISaleScreen screen, OrderObject order, OrderItem item, object data, string action)
        {
            if (data is PromotionOrder)
            {
                // A whole-order promotion is refused when any item already has a promotion other
                // than member price (会员价).
                if (order.Items.Exists(x => x.Promotions != null && x.Promotions.Exists(p => p.PromotionType != PromotionType.会员价)))
                {
                    Toast(screen, "有单品享受优惠，操作无效");
                    return;
                }
                PromotionUtils.Calculate(order, data as PromotionOrder);
            }
            else if (data is PromotionItem)
            {
                PromotionUtils.Calculate(order, item, data as PromotionItem);
                PromotionUtils.CalculateSuitShare(order, item);
                // The action text is recorded only for item-level results; whole-order results
                // leave item untouched.
                item.Action = action;
            }
            // Runs whatever the data was, so a null or other type changes nothing but still
            // redraws.
            screen.RefreshOrder();
        }

        public static void ProcessDiscount(ISaleScreen screen, ModuleKeyCode keyCode, OrderObject order, OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            ShowDialog(screen, new DiscountDialogForm(keyCode, item, order, permissionCode, authz), args => ApplyPromotion(screen, order, item, args.Data, "单品折扣操作"));
        }

        public static void ProcessBargain(ISaleScreen screen, ModuleKeyCode keyCode, OrderObject order, OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            ShowDialog(screen, new BargainDialogForm(keyCode, item, order, permissionCode, authz), args => ApplyPromotion(screen, order, item, args.Data, "单品议价操作"));
        }

        /// <summary>
        /// 单品立减/整单立减:输入金额
        /// </summary>
        public static void ProcessErect(ISaleScreen screen, ModuleKeyCode keyCode, ModuleMenu module, OrderObject order, OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            // The item-level action label is passed for every result, but it only takes effect
            // when the dialog returns a PromotionItem.
            ShowDialog(screen, new ErectDialogFrom(keyCode, item, order, permissionCode, authz), args => ApplyPromotion(screen, order, item, args.Data, "单品立减操作"));
        }

        /// <summary>
        /// 单品定额优惠:减去按键数据(KeyData)的金额
        /// </summary>
        public static void ProcessLj(ISaleScreen screen, ModuleMenu module, OrderObject order, OrderItem item, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            decimal amount = StringUtils.GetDecimal(module.KeyData);
            // Must be positive and no more than the line amount: with Amount 20, KeyData "5"
            // passes and "25" is rejected.
            if (amount <= 0 || amount > item.Amount)
            {
                Toast(screen, string.Format("操作失败！优惠金额[{0}]非法!", module.KeyData));
                return;
            }
            var promotion = new PromotionItem()
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = item.TenantId,
                OrderId = item.OrderId,
                TradeNo = item.TradeNo,
                ItemId = item.Id,
                PromotionType = PromotionType.立减,
                DiscountAmount = amount,
                Enabled = false
            };
            // Applied only once Authorize passes; a refused or cancelled authorization leaves the
            // order unchanged.
            Authorize(screen, module, order, amount, authz, () => ApplyPromotion(screen, order, item, promotion, "单品定额优惠操作"));
        }

        /// <summary>
        /// 整单定额优惠:整单减去按键数据(KeyData)的金额
        /// </summary>
        public static void ProcessOrderLj(ISaleScreen screen, ModuleMenu module, OrderObject order, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            decimal amount = StringUtils.GetDecimal(module.KeyData);
            // Same bounds as ProcessLj, but checked against the order total.
            if (amount <= 0 || amount > order.Amount)
            {
                Toast(screen, string.Format("操作失败！优惠金额[{0}]非法!", module.KeyData));
                return;
            }
            // Empty ItemId, because the reduction belongs to the whole order.
            var promotion = new PromotionOrder()
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                ItemId = string.Empty,
                PromotionType = PromotionType.整单立减,
                DiscountAmount = amount,
                Enabled = false
            };
            // A null item goes to ApplyPromotion, which uses the item only for PromotionItem data.
            Authorize(screen, module, order, amount, authz, () => ApplyPromotion(screen, order, null, promotion, "整单定额优惠操作"));
        }

        /// <summary>
        /// 金额超过收银员(或授权人)免单额度时要求授权
        /// </summary>
        private static void Authorize(ISaleScreen screen, ModuleMenu module, OrderObject order, decimal amount, Tuple<decimal, decimal, List<string>, Worker> authz, Action action)
        {
            // A prior authorization's second value replaces the logged-in worker's own limit.
            decimal freeAmount = authz != null ? authz.Item2 : Global.Instance.Worker.MaxFreeAmount;
            // Example: with a limit of 10, an amount of 8 applies at once, while 15 opens the
            // authorization dialog.
            if (amount <= freeAmount)
            {
                action();
                return;
            }
            var form = new AuthDialogForm(module.KeyCode, module.PermissionCode, order);
            form.ExpectValidate(module.PermissionCode, decimal.MaxValue, amount);
            ShowDialog(screen, form, args =>
            {
                // Only a returned authorization tuple counts as granted; any other result leaves
                // the order unchanged.
                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>) action();
            });
        }

        /// <summary>
        /// 单品/整单定率折扣,rate为折扣率(0.85)
        /// </summary>
        public static void DoQuickDiscount(ISaleScreen screen, ModuleMenu module, decimal rate)
        {
            var order = screen.Order;
            var item = screen.Item;
            ModuleKeyCode keyCode;
            // A key code that does not parse leaves keyCode at the enum's default value.
            Enum.TryParse(module.KeyCode, out keyCode);
            // Only 单品定率折扣 targets the current item; every other key code discounts the whole
            // order.
            if (keyCode == ModuleKeyCode.单品定率折扣)
            {
                var promotion = new PromotionItem()
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = item.TenantId,
                    OrderId = item.OrderId,
                    TradeNo = item.TradeNo,
                    ItemId = item.Id,
                    PromotionType = PromotionType.折扣,
                    DiscountRate = rate,
                    Enabled = false
                };
                ApplyPromotion(screen, order, item, promotion, "单品定率折扣操作");
            }
            else
            {
                // Example: a total of 100 at rate 0.85 gives a discount of 15 and, below, a
                // receivable of 85.
                var promotion = new PromotionOrder()
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = order.TenantId,
                    OrderId = order.Id,
                    TradeNo = order.TradeNo,
                    ItemId = string.Empty,
                    PromotionType = PromotionType.整单折扣,
                    DiscountRate = rate,
                    Amount = order.Amount,
                    DiscountAmount = OrderUtils.ToRound(order.Amount * (1 - rate)),
                    Enabled = false
                };
                promotion.ReceivableAmount = order.Amount - promotion.DiscountAmount;
                // Goes through ApplyPromotion, so it is refused when any item carries a
                // non-member-price promotion; neither branch asks for authorization.
                ApplyPromotion(screen, order, item, promotion, "整单定率折扣操作");
            }
        }

        #endregion

        #region 结账

        /// <summary>
        /// 结账时自动弹出录入桌号(CheckAutoOpenDeskNo);取消录入则不结账
        /// </summary>
        public static bool ProcessAutoDeskNo(ISaleScreen screen)
        {
            // Passes straight through when the CheckAutoOpenDeskNo setting is off (its default) or
            // a table number is already set.
            if (!Global.Instance.GlobalConfigBoolValue("CheckAutoOpenDeskNo", false) || !string.IsNullOrEmpty(screen.Order.TableNo))
            {
                return true;
            }
            return screen.SetDeskNo() == DialogResult.OK;
        }

        /// <summary>
        /// 现金快速结账,收款为现金输入框的金额
        /// </summary>
        public static void QuickPay(ISaleScreen screen)
        {
            // A cancelled desk-number entry stops checkout before any payment is attempted.
            if (!ProcessAutoDeskNo(screen)) return;
            // The result pairs a success flag with a message that is shown only on failure.
            var result = BusinessUtils.Instance.QuickPay(screen.Order, screen.CashInput);
            if (result.Item1)
            {
                screen.OrderPaid();
            }
            else
            {
                Toast(screen, result.Item2);
            }
        }

        /// <summary>
        /// 电话外卖挂账
        /// </summary>
        public static void DeliveryPay(ISaleScreen screen)
        {
            // Unlike QuickPay, no desk-number prompt comes first.
            var result = BusinessUtils.Instance.DeliveryPay(screen.Order);
            if (result.Item1)
            {
                screen.OrderPaid();
            }
            else
            {
                Toast(screen, result.Item2);
            }
        }

        #endregion

        #region 商品搜索

        /// <summary>
        /// 搜索框输入:与上次输入间隔小于50毫秒视为扫描枪,等待回车;手工输入即时搜索
        /// </summary>
        public static void SearchTextChanged(ProductControl products, string text, ref bool isScanning, ref DateTime last)
        {
            // Empty text returns before last is updated.
            if (string.IsNullOrEmpty(text)) return;
            var now = DateTime.Now;
            // The interval is measured from the previous change, so the first character after a
            // pause counts as manual. After that, characters 20 ms apart count as scanning, while
            // keys typed 300 ms apart each trigger a search.
            isScanning = now.Subtract(last).TotalMilliseconds < 50;
            last = now;
            if (!isScanning)
            {
                SearchProduct(products, text, false);
            }
        }

        /// <summary>
        /// 回车或搜索按钮:搜索并选中第一个商品下单
        /// </summary>
        public static void SearchSubmit(ProductControl products, string text, ref bool isScanning)
        {
            isScanning = false;
            if (string.IsNullOrEmpty(text)) return;
            // Only the submit path trims the text; live searching uses it as typed.
            SearchProduct(products, text.Trim(), true);
        }

        public static List<ProductExt> SearchProducts(string search)
        {
            // Case-sensitive substring match on Spell, BarCode, No or AssistNo; a product matching
            // any one of them is kept.
            return Global.Product._productList.FindAll(x =>
                    (!string.IsNullOrEmpty(x.Spell) && x.Spell.Contains(search))
                 || (!string.IsNullOrEmpty(x.BarCode) && x.BarCode.Contains(search))
                 || (!string.IsNullOrEmpty(x.No) && x.No.Contains(search))
                 || (!string.IsNullOrEmpty(x.AssistNo) && x.AssistNo.Contains(search)));
        }

        private static void SearchProduct(ProductControl products, string search, bool autoSubmit)
        {
            // Paging restarts at 1 so the new results are shown from the start.
            products.PageNumber = 1;
            products.BindDataSource(SearchProducts(search), KeyboardAction.Search);
            MsgEvent.Send("product:keyboard", KeyboardAction.Search, null);
            if (autoSubmit)
            {
                // Enter is sent only after the new list is bound and Search is announced.
                MsgEvent.Send("product:keyboard", KeyboardAction.Enter, null);
            }
        }

        #endregion

        /// <summary>
        /// "已结账"印章显示时居中于订单区并置顶
        /// </summary>
        public static void CenterStamp(Control stamp)
        {
            if (stamp.Visible && stamp.Parent != null)
            {
                // Integer centering: a 100 by 50 stamp in a 400 by 300 parent lands at (150, 125).
                stamp.Location = new System.Drawing.Point((stamp.Parent.Width - stamp.Width) / 2, (stamp.Parent.Height - stamp.Height) / 2);
                // Brought to front so no sibling control covers it.
                stamp.BringToFront();
            }
        }
    }
}
