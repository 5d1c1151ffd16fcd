/*
 * Reacts to choices on the tea ordering screen: spec and preparation picks, flavor edits, product
 * search, grid paging and the order promotion flyout. The order-changing handlers first ask
 * MenuOperateValidate whether the operation is allowed. They then change the current _orderItem
 * and finish with UpdateGridRow and RefreshUi so the grid and totals show the change. Search
 * starts in the on-screen keyboard callback, which times each keystroke against dtStart to set
 * isScanning. It then calls SearchProduct, which filters the global product list, binds the
 * results on the UI thread and broadcasts keyboard actions over the message bus. The fields
 * _searchTxt, isScanning and dtStart are shared state between the callback and SearchProduct.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace POSV
{
    partial class TeaTemplate
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, and components stays null when
            // the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnProductSpecCheckedChanged(object sender, Template.Component.ProductSpecEventArgs e)
        {
            // 验证权限
            var validResult = ShoppingCart.BusinessUtils.Instance.MenuOperateValidate(this._orderObject, _orderItem, ModuleKeyCode.规格.ToString());
            // Item1 false means the operation is denied; Item2 is the message shown, and the item
            // is left unchanged.
            if (!validResult.Item1)
            {
                ShowToastNotify(this, validResult.Item2);
                return;
            }

            var spec = e.ProductSpec;
            // Every price field of the chosen spec replaces the product's own, so a spec switch
            // reprices the item completely.
            this._orderItem.ProductExt.Price = spec.Price;
            this._orderItem.ProductExt.CostPrice = spec.CostPrice;
            this._orderItem.ProductExt.MinPrice = spec.MinPrice;
            this._orderItem.ProductExt.MemberPrice = spec.MemberPrice;
            this._orderItem.ProductExt.PurchasePrice = spec.PurchasePrice;
            this._orderItem.ProductExt.OtherPrice = spec.OtherPrice;
            this._orderItem.ProductExt.DispatchPrice = spec.DispatchPrice;
            this._orderItem.ProductExt.SpecId = spec.Id;
            this._orderItem.ProductExt.SpecName = spec.Name;

            // The order item copies from ProductExt after ProductExt is updated, so both hold the
            // same values; SalePrice is reset to the spec price, overwriting any earlier sale
            // price.
            this._orderItem.Price = this._orderItem.ProductExt.Price;
            this._orderItem.MemberPrice = this._orderItem.ProductExt.MemberPrice;
            this._orderItem.SalePrice = this._orderItem.ProductExt.Price;
            this._orderItem.MinPrice = this._orderItem.ProductExt.MinPrice;
            this._orderItem.SpecId = this._orderItem.ProductExt.SpecId;
            this._orderItem.SpecName = this._orderItem.ProductExt.SpecName;

            // 改规格时，有些优惠会失效，
            var list = POSV.ShoppingCart.BusinessUtils.Instance.RemoveOrderItemPromotion(this._orderObject, this._orderItem);
            // Each item returned by RemoveOrderItemPromotion has its grid row redrawn before the
            // whole UI is refreshed.
            foreach (var item in list)
            {
                UpdateGridRow(item);
            }
            RefreshUi();
        }

        private void OnProductMakeCheckedChanged(object sender, Template.Component.ProductMakeEventArgs e)
        {
            // 验证权限
            var validResult = ShoppingCart.BusinessUtils.Instance.MenuOperateValidate(this._orderObject, _orderItem, ModuleKeyCode.要求.ToString());
            if (!validResult.Item1)
            {
                ShowToastNotify(this, validResult.Item2);
                return;
            }

            var spec = e.ProductMakeDetail;
            
            // 做法类型
            var type = POSV.ShoppingCart.BusinessUtils.Instance.GetMakeTypeById(spec.TypeId);
            // A make whose TypeId resolves to no type is rejected and nothing is added.
            if (type == null)
            {
                ShowToastNotify(this, "系统设置错误，做法没有归属分类，操作失败！");
                return;
            }

            var flavor = new POSV.ShoppingCart.FlavorItem();
            flavor.Id = Utils.IdWorkerUtils.Instance.NextId();
            // Radio types group by TypeId, so picking another option of the same type replaces the
            // previous one; multi-select types group by the make's own Id, so tapping it again
            // raises its count. Example: tapping a multi-select make twice gives BaseQuantity 1,
            // then 2, in a single entry.
            if (type.IsRadio == 1)
            {
                flavor.Group = spec.TypeId; // 单选时,按分类分组
            }
            else
            {
                flavor.Group = spec.Id;          // 多选是，按节点分组
            }
            flavor.TenantId = this._orderItem.TenantId;
            flavor.TradeNo = this._orderItem.TradeNo;
            flavor.OrderId = this._orderItem.OrderId;
            flavor.ItemId = this._orderItem.Id;
            flavor.Name = spec.Memo;
            flavor.MakeId = spec.Id;
            flavor.Code = spec.No;
            flavor.QtyFlag = spec.QtyFlag;
            flavor.Price = spec.AddPrice;
            flavor.Type = type.Type;
            flavor.IsRadio = type.IsRadio;

            // The default index is the end of the list; when the group already has an entry, its
            // index is reused so the replacement keeps the same position.
            int index = this._orderItem.Flavors.Count;
            if (this._orderItem.Flavors.Exists(x => x.Group == flavor.Group)) {
                // Find returns the first match, and at most one entry per group exists because
                // every insert first removes the previous entry.
                var prev = this._orderItem.Flavors.Find(x => x.Group == flavor.Group);
                index = this._orderItem.Flavors.IndexOf(prev);
                if (flavor.IsRadio == 1)
                {
                    // 做法为单选时，切换不累加
                    flavor.BaseQuantity = 1;
                }
                else
                {
                    flavor.BaseQuantity = prev.BaseQuantity + 1;
                }
                this._orderItem.Flavors.Remove(prev);
            }
            else
            {    
                flavor.BaseQuantity = 1;
            }

            // The flavor records the item quantity at the time it is chosen.
            flavor.OrderItemQuantity = this._orderItem.Quantity;
            this._orderItem.Flavors.Insert(index, flavor);
            // UpdateSuitMain receives the item after its flavors change and before the grid and UI
            // are refreshed.
            this.UpdateSuitMain(this._orderItem);
            UpdateGridRow();
            RefreshUi();
        }

        #region 键盘事件
        /// <summary>
        /// 搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchCustomClick(object sender, EventArgs e)
        {
            // Pressing search while the keyboard is open closes it instead of reopening it.
            if (SimpleKeyboard.Showing())
            {
                SimpleKeyboard.CloseKeyboard();
                return;
            }
            var location = this.menuControl1.PointToScreen(Point.Empty);
            var size = this.menuControl1.Size;
            Action<string> SearchKeyboardChanged = delegate(string args)
            {
                string txt = args != null ? args.ToString() : string.Empty;
                // For "Enter" after scanner input, the search runs with autoSubmit on the stored
                // _searchTxt; otherwise Enter is forwarded to the product list over the message
                // bus.
                if (txt == "Enter")
                {
                    if (isScanning)
                    {
                        SearchProduct(_searchTxt, true);
                        isScanning = false;
                    }
                    else
                    {
                        MessageEvent.MsgEvent.Send("product:keyboard", KeyboardAction.Enter, null);
                    }
                    return;
                }

                // _searchTxt is stored before the empty check, so clearing the text also clears
                // the pending scan text.
                _searchTxt = txt;

                if (string.IsNullOrEmpty(txt))
                {
                    return;
                }
                // 扫描枪进入的，DateTime.Now间隔毫秒最多为40msec 
                // 经测试，必须设置50毫秒作为监听的毫秒，实际情况可能有出入
                var dt = DateTime.Now;
                var ts = dt.Subtract(this.dtStart);
                if (ts.TotalMilliseconds < 50)
                {
                    isScanning = true;
                    this.LOGGER.Info("扫描枪;ts:" + ts.Milliseconds + " Text:" + txt.Trim());
                }
                else
                {
                    isScanning = false;
                    this.LOGGER.Info("扫描枪;ts:" + ts.Milliseconds + " Text:" + txt.Trim());
                    SearchProduct(txt, false);
                }
                this.dtStart = dt;
            };
            SimpleKeyboard.ShowKeyboard(this, location, size, true, SearchKeyboardChanged);
        }

        /// <summary>
        /// 搜素商品信息
        /// </summary>
        /// <param name="search"></param>
        /// <param name="autoSubmit"></param>
        private void SearchProduct(string search, bool autoSubmit)
        {
            // The task returns false when the search is skipped, which suppresses the follow-up
            // broadcasts.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                if (!autoSubmit)
                {
                    // A manual search waits 10 ms and gives up if a later keystroke has meanwhile
                    // marked the input as scanning, so a partial scanned code is not searched.
                    System.Threading.Thread.Sleep(10);
                    if (isScanning)
                    {
                        return false;
                    }
                }

                // Invoke runs the filtering and binding on the UI thread and blocks this task
                // until it finishes.
                this.Invoke(new Action(() =>
                {
                    try
                    {
                        var products = Global.Product._productList;
                        List<POSV.Entity.ProductExt> searchProductList = new List<POSV.Entity.ProductExt>();
                        // Matching is a case-sensitive substring test on Spell, BarCode, No and
                        // AssistNo, and empty fields are skipped.
                        searchProductList = products.FindAll(x =>
                                (!string.IsNullOrEmpty(x.Spell) && x.Spell.Contains(search))
                             || (!string.IsNullOrEmpty(x.BarCode) && x.BarCode.Contains(search))
                             || (!string.IsNullOrEmpty(x.No) && x.No.Contains(search))
                             || (!string.IsNullOrEmpty(x.AssistNo) && x.AssistNo.Contains(search))
                            );
                        // The page resets to 1 so new results are shown from their first page.
                        this.productControl.PageNumber = 1;
                        this.productControl.BindDataSource(searchProductList, KeyboardAction.Search);
                    }
                    catch (Exception ex)
                    {
                        // A failure is only logged, and the task still returns true.
                        this.LOGGER.Error(ex, "加载商品信息异常");
                    }

                }));

                this.LOGGER.Info("搜索：{0}", autoSubmit ? "扫枪" : "手动");

                return true;
            }).ContinueWith(task =>
                {
                    // After a search that ran, Search is broadcast; a scanner search also sends
                    // Enter so the matched product is submitted without a key press.
                    if (task.Result)
                    {
                        this.Invoke(new Action(() =>
                        {
                            MessageEvent.MsgEvent.Send("product:keyboard", KeyboardAction.Search, null);
                            if (autoSubmit)
                            {
                                MessageEvent.MsgEvent.Send("product:keyboard", KeyboardAction.Enter, null);
                            }
                        })); 
                    }
                });
        }
        #endregion

        private void OnOrderPromotionTouchClick(object sender, POSV.Component.TouchEventArgs e)
        {
            // Any open flyout is closed before it is reopened with new bounds.
            btnOrderProm.CloseFlyout();
            int height = 290;
            this.historyControl.Size = new Size(this.gridControl.Width - 4, height);
            Point loc = this.gridControl.PointToScreen(Point.Empty);
            // The flyout's bottom lines up with the grid's bottom. Example: a grid at screen Y 100
            // with height 600 places the 290-pixel flyout's top at 410.
            Point basedPoint = new Point(loc.X, loc.Y + this.gridControl.Height - height);
            Rectangle targetBounds = new Rectangle(basedPoint,
                new Size(this.gridControl.Width - 3, height));
            btnOrderProm.FlyoutContent = this.historyControl;
            btnOrderProm.ShowFlyout(targetBounds, DevComponents.DotNetBar.Controls.ePointerSide.Bottom, 50, btnOrderProm);
        }
        
        /// <summary>
        /// 上页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPageUpClick(object sender, EventArgs e)
        {
            // The grid takes focus first so the simulated Page Up key reaches it.
            this.gridControl.Focus();
            Utils.InputSimulatorUtils.SendKey(Utils.KeyCodes.Map["pgup"]);
        }

        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPageDownClick(object sender, EventArgs e)
        {
            this.gridControl.Focus();
            Utils.InputSimulatorUtils.SendKey(Utils.KeyCodes.Map["pgdn"]);
        }


        /// <summary>
        /// 删除整单做法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteAllFlavorClick(object sender, EventArgs e)
        {
            // 验证权限
            var validResult = ShoppingCart.BusinessUtils.Instance.MenuOperateValidate(this._orderObject, _orderItem, ModuleKeyCode.要求.ToString());
            if (!validResult.Item1)
            {
                ShowToastNotify(this, validResult.Item2);
                return;
            }

            // Only the current item's flavors are cleared; the permission check runs before the
            // null test.
            if (_orderItem != null)
            {
                _orderItem.Flavors.Clear();
                this.UpdateSuitMain(_orderItem);
                UpdateGridRow();
                RefreshUi();
            }
        }

        /// <summary>
        /// 手工做法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHandFlavorClick(object sender, EventArgs e)
        {
            var validResult = ShoppingCart.BusinessUtils.Instance.MenuOperateValidate(this._orderObject, _orderItem, ModuleKeyCode.要求.ToString());
            if (!validResult.Item1)
            {
                ShowToastNotify(this, validResult.Item2);
                return;
            }

            // Only the Accept action adds a flavor; any other action leaves the item unchanged.
            Template.TxtKeyboardForm formKeybard = new Template.TxtKeyboardForm(string.Empty);
            formKeybard.NotifyChanged += delegate(object o, NotifyEventArgs args)
            {
                switch (args.Action)
                {
                    case NotifyAction.Accept:
                        string data = args.Data as string;
                        BuildHandFlavor(data);
                        break;
                }
            };
            // ShowDialog blocks until the keyboard form closes.
            formKeybard.ShowDialog();
        }

        private void BuildHandFlavor(string name)
        {
            // Empty text, or Data that is not a string, adds nothing.
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            var flavor = ShoppingCart.BusinessUtils.Instance.BuildHandFlavor(_orderItem, name);
            // Hand flavors are always appended and never grouped, so the same text entered twice
            // gives two entries.
            int index = this._orderItem.Flavors.Count;
            this._orderItem.Flavors.Insert(index, flavor);
            this.UpdateSuitMain(_orderItem);
            UpdateGridRow();
            RefreshUi();
        }
  
    }
}
