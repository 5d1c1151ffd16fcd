/*
 * Collects the delivery details for an order (phone, customer, address, contact, delivery worker,
 * advance amount and memo), and on submit saves the customer and address records in one
 * transaction, then raises OnAcceptButtonClick with an OrderDelivery. Four tab pages with a hidden
 * tab strip act as modes: order entry, customer list, address list and worker tiles. Every switch
 * sets _currentOperator, clears SelectedTab and calls RefreshUi, whose reselection raises
 * OnTabChanged to fill the chosen page. The current visitor, that visitor's address list, the
 * chosen address and the worker live in fields shared by the search, grid and tile handlers, and
 * are read back whenever the entry page returns and at submit. An on-screen keyboard follows the
 * focused box: OnGotFocus ticks one of three radio boxes, and KeyboardChanged swaps the layout and
 * input language.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.Metro;
using NPoco;
using POSV.Component;
using POSV.Common;
using DevComponents.DotNetBar.Controls;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace POSV.WaiMai
{
    /// <summary>
    /// 外送登记
    /// </summary>
    public class DeliveryForm : BusinessForm
    {

        /// <summary>
        /// 外卖类别
        /// </summary>
        private DeliveryOperator _currentOperator = DeliveryOperator.外送登记;

        /// <summary>
        /// 订单对象
        /// </summary>
        private OrderObject _orderObject;

        /// <summary>
        /// 顾客
        /// </summary>
        private Visitor _currentVisitor;

        /// <summary>
        /// 送餐地址
        /// </summary>
        private VisitorAddress _currentAddress;

        /// <summary>
        /// 送餐员工
        /// </summary>
        private Worker _currentWorker;

        /// <summary>
        /// 默认电话
        /// </summary>
        private string _telphone = string.Empty;

        /// <summary>
        /// Set only in OnLoad, when the config flag is on and no order item carries promotions. It
        /// decides which totals OnLoad shows, and whether submit overwrites each item's Price with
        /// OtherPrice.
        /// </summary>
        private bool _useOtherPrice = false;

        /// <summary>
        /// Addresses of the current visitor, newest first when loaded from the database, and bound
        /// as-is to addressGrid. It may be null until a visitor is found; OnTabChanged and submit
        /// replace null with an empty list. At submit every entry is saved.
        /// </summary>
        private List<VisitorAddress> _address;

        /// <param name="orderObject">订单对象</param>
        /// <param name="telphone">默认电话</param>
        public DeliveryForm(OrderObject orderObject, string telphone)
        {
            // Must run first, because every following line touches controls that it creates.
            InitializeComponent();

            this._orderObject = orderObject;
            this._telphone = telphone;

            // InitializeComponent sets Multiline to true on each of these boxes; switching it off
            // here keeps them single-line.
            this.txtTelphone.Multiline = false;
            this.txtCustomer.Multiline = false;
            this.txtAddress.Multiline = false;
            this.txtWorker.Multiline = false;
            this.txtAmount.Multiline = false;
            this.txtMemo.Multiline = false;
            this.txtLinker.Multiline = false;
            this.txtPhone.Multiline = false;

            // With the strip hidden, the user cannot pick a page; pages change only through
            // _currentOperator and RefreshUi.
            this.superTabControl.TabsVisible = false;
            this.Height -= 30;

            // Every input box reports focus to OnGotFocus, so the on-screen keyboard follows the
            // box being edited.
            this.txtTelphone.GotFocus += OnGotFocus;
            this.txtCustomer.GotFocus += OnGotFocus;
            this.txtAddress.GotFocus += OnGotFocus;
            this.txtWorker.GotFocus += OnGotFocus;
            this.txtAmount.GotFocus += OnGotFocus;
            this.txtMemo.GotFocus += OnGotFocus;
            this.txtLinker.GotFocus += OnGotFocus;
            this.txtPhone.GotFocus += OnGotFocus;
        }

        private void OnGotFocus(object sender, EventArgs e)
        {
            var type = KeyboardType.数字;
            // Reflection lets one handler serve both text box classes. InitializeComponent sets
            // Keyboard only on the NormalTextBox fields. Where no such property is found, the
            // numeric default stays in effect.
            PropertyInfo prop = sender.GetType().GetProperty("Keyboard");
            if (prop != null)
            {
                type = (KeyboardType)prop.GetValue(sender, null);
            }
            // Ticking a radio box raises its CheckedChanged, and KeyboardChanged then swaps the
            // layout. For example, focusing txtAddress (Keyboard = 中文) ticks chkChinese. If that
            // box is already ticked, no event fires and the layout is left as it is.
            switch (type)
            {
                case KeyboardType.英文:
                    this.chkEnglish.Checked = true;
                    break;
                case KeyboardType.中文:
                    this.chkChinese.Checked = true;
                    break;
                case KeyboardType.数字:
                    this.chkNumber.Checked = true;
                    break;
            }
        }

        #region 窗口加载时
        /// <summary>
        /// 窗口加载时
        /// </summary>
        /// <param name="e">用于事件的数据</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs before the labels and fields are filled.
            base.OnLoad(e);

            this.controlBox.ForeColor = System.Drawing.Color.White;
            this.controlBox.Text = "外送登记单";
            // _currentOperator starts as 外送登记, so only the entry page is shown.
            this.RefreshUi();

            // The config flag defaults to false, so other prices apply only when the flag is set.
            if (Global.Instance.GlobalConfigBoolValue("CashierWsOrderUseOtherPrice", false))
            {
                bool isHavePromotion = false;
                //检查是否有优惠
                foreach (var item in _orderObject.Items)
                {
                    // The scan stops at the first item with any promotion, so the toast appears
                    // once and the normal prices are kept.
                    if (item.Promotions != null && item.Promotions.Count > 0)
                    {
                        isHavePromotion = true;
                        this.ShowToastNotify(this, "存在优惠，当前使用正常销售价格");
                        break;
                    }
                }

                if (!isHavePromotion)
                {
                    // The labels are filled from a copy whose prices have been replaced, so the
                    // real order keeps its own prices until a successful submit.
                    OrderObject otherPriceOrder = ObjectUtils.Copy<OrderObject>(this._orderObject);
                    foreach (var item in otherPriceOrder.Items) //使用其他价格类型， 设置为其他价格类型的值
                    {
                        item.Price = item.OtherPrice;
                    }
                    // Each label's Tag holds a format string set in InitializeComponent, for
                    // example "消费金额:{0}", so Text becomes the caption followed by the amount.
                    this.lblTotalAmount.Text = string.Format(this.lblTotalAmount.Tag.ToString(), otherPriceOrder.Amount);
                    this.lblConcessionaryAmount.Text = string.Format(this.lblConcessionaryAmount.Tag.ToString(), otherPriceOrder.DiscountAmount);
                    this.lblReceivableAmount.Text = string.Format(this.lblReceivableAmount.Tag.ToString(), otherPriceOrder.ReceivableAmount);
                    this._useOtherPrice = true;
                }
            }
            // Either branch above that leaves the flag false falls through to the real order's
            // totals.
            if (!this._useOtherPrice)
            {
                this.lblTotalAmount.Text = string.Format(this.lblTotalAmount.Tag.ToString(), this._orderObject.Amount);
                this.lblConcessionaryAmount.Text = string.Format(this.lblConcessionaryAmount.Tag.ToString(), this._orderObject.DiscountAmount);
                this.lblReceivableAmount.Text = string.Format(this.lblReceivableAmount.Tag.ToString(), this._orderObject.ReceivableAmount);
            }


            // This replaces the flat renderer assigned in InitializeComponent.
            this.keyboardControl.Renderer = new ThreeDRenderer();

            // With no starting phone, the fields are cleared. Ticking chkNumber raises
            // KeyboardChanged, which loads the numeric layout.
            if (string.IsNullOrEmpty(this._telphone))
            {
                this.txtTelphone.Text = string.Empty;
                this.chkNumber.Checked = true;
                this.txtCustomer.Text = string.Empty;
                this.txtAddress.Text = string.Empty;
                this.txtLinker.Text = string.Empty;
                this.txtPhone.Text = string.Empty;
            }
            else
            {
                this.txtTelphone.Text = this._telphone;

                // This is an exact match on the phone number. The addresses come back newest
                // first, so index 0 is the most recent one. The text boxes are filled later, when
                // OnTabChanged runs for tabNew.
                var result = GetVisitor(this._telphone);
                this._currentVisitor = result.Item1;
                this._address = result.Item2;
                if (_address != null && _address.Count > 0)
                {
                    this._currentAddress = _address[0];
                }
            }
            // This flag defaults to true and presets the logged-in worker as the delivery worker.
            // With a worker set, BuilderOrderDelivery gives the delivery status 1.
            if (Global.Instance.GlobalConfigBoolValue("CashierDeliveryOrderSelf", true))
            {
                this._currentWorker = Global.Instance.Worker;
                string workerNam = string.Empty;
                if (this._currentWorker != null)
                {
                    workerNam = this._currentWorker.Name;
                }
                this.txtWorker.Text = workerNam;
            }
            // Clearing and then reselecting makes SelectedTabChanged fire even when tabNew is
            // already selected, so OnTabChanged copies the visitor, address and worker into the
            // boxes. Every mode switch in this class uses the same pair.
            this.superTabControl.SelectedTab = null;
            this.superTabControl.SelectedTab = this.tabNew;
            this.txtTelphone.Focus();
        }
        #endregion

        #region 刷新界面
        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefreshUi()
        {
            // Exactly one of the four pages is visible in each mode. OnTabChanged recovers the
            // mode by parsing the selected tab's Tag, so each Tag must spell a DeliveryOperator
            // member.
            switch (this._currentOperator)
            {
                case DeliveryOperator.外送登记:
                    this.tabNew.Visible = true;
                    this.tabDelivery.Visible = false;
                    this.tabAddress.Visible = false;
                    this.tabWorker.Visible = false;

                    this.superTabControl.SelectedTab = null;
                    this.superTabControl.SelectedTab = this.tabNew;
                    break;
                case DeliveryOperator.熟客选择:
                    this.tabNew.Visible = false;
                    this.tabDelivery.Visible = true;
                    this.tabAddress.Visible = false;
                    this.tabWorker.Visible = false;

                    this.superTabControl.SelectedTab = null;
                    this.superTabControl.SelectedTab = this.tabDelivery;
                    break;
                case DeliveryOperator.常用地址:
                    this.tabNew.Visible = false;
                    this.tabDelivery.Visible = false;
                    this.tabAddress.Visible = true;
                    this.tabWorker.Visible = false;

                    this.superTabControl.SelectedTab = null;
                    this.superTabControl.SelectedTab = this.tabAddress;
                    break;
                case DeliveryOperator.送餐员工:
                    this.tabNew.Visible = false;
                    this.tabDelivery.Visible = false;
                    this.tabAddress.Visible = false;
                    this.tabWorker.Visible = true;
                    this.superTabControl.SelectedTab = null;
                    this.superTabControl.SelectedTab = this.tabWorker;
                    break;
            }
        }
        #endregion

        #region 输入法改变
        /// <summary>
        /// 输入法改变
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">用于事件的数据</param>
        private void KeyboardChanged(object sender, EventArgs e)
        {
            // All three radio boxes share this handler. Unticking a box also raises
            // CheckedChanged, but only the box that becomes ticked changes the layout; the repaint
            // at the end runs in every case.
            CheckBoxX checkBox = sender as CheckBoxX;
            if (checkBox.Checked)
            {
                KeyboardType type = KeyboardType.中文;
                // The Tag of each box ("中文", "英文", "数字") is parsed as a KeyboardType member name.
                Enum.TryParse(checkBox.Tag.ToString(), out type);
                switch (type)
                {
                    case KeyboardType.中文:
                        this.lblInputLanguage.Visible = true;
                        // This switches the system input language to the zh-CN culture and shows
                        // the label that cycles the input method.
                        System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(CultureInfo.GetCultureInfo("zh-CN"));
                        this.keyboardControl.Keyboard = DevComponents.DotNetBar.Keyboard.Keyboard.CreateDefaultKeyboard();
                        break;
                    case KeyboardType.英文:
                        this.lblInputLanguage.Visible = false;
                        System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(CultureInfo.GetCultureInfo("en-US"));
                        this.keyboardControl.Keyboard = DevComponents.DotNetBar.Keyboard.Keyboard.CreateDefaultKeyboard();
                        break;
                    case KeyboardType.数字:
                        this.lblInputLanguage.Visible = false;
                        // Numeric mode keeps the current system input language and only swaps the
                        // key layout.
                        this.keyboardControl.Keyboard = this.CreateNumericKeyboard();
                        break;
                }
            }
            this.keyboardControl.Invalidate();
        }
        #endregion

        #region 创建数字键盘
        /// <summary>
        /// 创建数字键盘
        /// </summary>
        /// <returns>数字键盘</returns>
        private DevComponents.DotNetBar.Keyboard.Keyboard CreateNumericKeyboard()
        {
            // The layout has four rows: 7 8 9 Backspace, 4 5 6, 1 2 3 Enter, and 0 with the dot.
            // The last two AddKey arguments are width and height, with 10 as the normal key, so
            // Backspace and Enter span two rows and 0 spans two columns.
            DevComponents.DotNetBar.Keyboard.Keyboard keyboard = new DevComponents.DotNetBar.Keyboard.Keyboard();
            DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout layout = new DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout();
            layout.AddKey("7");
            layout.AddKey("8");
            layout.AddKey("9");
            // "{BACKSPACE}" is the key code sent instead of the caption text.
            layout.AddKey("Backspace", "{BACKSPACE}", string.Empty, 10, 21);
            layout.AddLine();
            layout.AddKey("4");
            layout.AddKey("5");
            layout.AddKey("6");
            layout.AddLine();
            layout.AddKey("1");
            layout.AddKey("2");
            layout.AddKey("3");
            layout.AddKey("Enter", "{ENTER}", string.Empty, 10, 21);
            layout.AddLine();
            layout.AddKey("0", null, string.Empty, 21, 10);
            layout.AddKey(".", null, string.Empty, 10, 10);
            keyboard.Layouts.Add(layout);
            return keyboard;
        }
        #endregion

        #region 键盘设置完成
        /// <summary>
        /// 键盘设置完成
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">用于事件的数据</param>
        private void OnChangedLanguage(object sender, EventArgs e)
        {
            // This sends Ctrl+Shift so the operating system cycles to the next input method.
            InputSimulatorUtils.SendCtrlShift();
        }
        #endregion

        #region 窗口关闭点击
        /// <summary>
        /// 窗口关闭点击
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">用于事件的数据</param>
        private void OnControlBoxCloseClick(Object sender, EventArgs e)
        {
            // Closing also closes the owning form. The cancel button and a finished submit both
            // come through here.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        #endregion

        #region 
        private void OnTelphoneEnterClick(object sender, EnterEventArg e)
        {
            // Pressing Enter in the phone box runs the same search as its search button.
            this.OnTelphoneSearchClick(sender, e);
        }
        #endregion


        #region 
        private void OnTelphoneSearchClick(object sender, EventArgs e)
        {
            // A blank phone box lists every address with its visitor. Otherwise the visitor's tel
            // must contain the typed text, so "138" matches any number containing 138. In both
            // cases the newest address comes first.
            List<VisitorAddress> addressList = new List<VisitorAddress>();
            using (IDatabase database = Global.Instance.OpenDataBase)
            {
                if (string.IsNullOrEmpty(this.txtTelphone.Text.Trim()))
                {
                    addressList = database.Query<VisitorAddress>().Include<Visitor>(x => x.Visitor)
                        .OrderByDescending(x => x.CreateDate).ToList();
                }
                else
                {
                    // "vi" is the alias given to the included Visitor table, which the WHERE
                    // clause refers to.
                    addressList = database.Query<VisitorAddress>().Include<Visitor>(x => x.Visitor, "vi")
                         .WhereSql("vi.tel like @0", "%" + this.txtTelphone.Text.Trim() + "%")
                         .OrderByDescending(x => x.CreateDate).ToList();
                }
            }
            // Addresses without a visitor are dropped. The anonymous shape matches the grid's
            // DataPropertyName values: the hidden "id" column reads VisitorId and the hidden
            // "addressId" column reads Id, which OnDeliveryGridRowActivated reads back.
            var result = addressList.Where(x => x.Visitor != null).Select(x => new { x.VisitorId, x.Visitor.Name, x.Visitor.Tel, x.Address, x.Id }).ToArray();
            this.deliveryGrid.PrimaryGrid.DataSource = result;


          

            // One match selects that visitor directly and returns to entry. Several matches open
            // the customer list. No match clears the visitor and address, so submit will create a
            // new customer from the typed text.
            if (addressList.Count > 0)
            {
                if (addressList.Count == 1)
                {
                    this._currentVisitor = addressList[0].Visitor;
                    if (this._currentVisitor != null)
                    {
                        this._currentAddress = addressList[0];
                        using (IDatabase database = Global.Instance.OpenDataBase)
                        {
                            // All of the visitor's addresses are reloaded, so the address page
                            // shows every one of them and not only the matched address.
                            this._address = database.Query<VisitorAddress>("where visitorId = @0 order by createDate desc", this._currentVisitor.Id).ToList();
                        }
                    }
                    this.superTabControl.SelectedTab = null;
                    this._currentOperator = DeliveryOperator.外送登记;
                    this.RefreshUi();
                }
                else
                {
                    this.superTabControl.SelectedTab = null;
                    this._currentOperator = DeliveryOperator.熟客选择;
                    this.RefreshUi();
                }
            }
            else
            {
                this._currentVisitor = null;
                this._currentAddress = null;
                this.superTabControl.SelectedTab = null;
                this._currentOperator = DeliveryOperator.外送登记;
                this.RefreshUi();
            }
        }
        #endregion

        #region 
        private void OnTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // The page is found by parsing the tab Tag, set in InitializeComponent to the
            // DeliveryOperator member names.
            DevComponents.DotNetBar.SuperTabItem tab = this.superTabControl.SelectedTab;
            DeliveryOperator type = DeliveryOperator.外送登记;
            Enum.TryParse(tab.Tag.ToString(), out type);
            switch (type)
            {
                case DeliveryOperator.外送登记:
                    // The customer fields are overwritten only when a visitor is known; otherwise
                    // typed text stays. The worker box is refreshed in every case.
                    if (this._currentVisitor != null)
                    {
                        this.txtTelphone.Text = this._currentVisitor.Tel;
                        this.txtCustomer.Text = this._currentVisitor.Name;
                        string address = string.Empty;
                        string linker = string.Empty;
                        string telephone = string.Empty;
                        if (this._currentAddress != null)
                        {
                            address = this._currentAddress.Address;
                            linker = this._currentAddress.Name;
                            telephone = this._currentAddress.Telephone;
                        }
                        this.txtAddress.Text = address;
                        this.txtLinker.Text = linker;
                        this.txtPhone.Text = telephone;
                    }
                    string workerNam = string.Empty;
                    if (this._currentWorker != null)
                    {
                        workerNam = this._currentWorker.Name;
                    }
                    this.txtWorker.Text = workerNam;
                    break;
                case DeliveryOperator.常用地址:
                    if (this._address == null)
                    {
                        this._address = new List<VisitorAddress>();
                    }
                    // The list is bound directly, so each row's DataItem is a VisitorAddress,
                    // which AddressGridCellDoubleClick reads.
                    this.addressGrid.PrimaryGrid.DataSource = this._address;
                    break;
                case DeliveryOperator.送餐员工:
                    // Workers are queried again each time the page opens. Old tiles are cleared
                    // first so they do not pile up.
                    List<Worker> workers = new List<Worker>();
                    using (IDatabase database = Global.Instance.OpenDataBase)
                    {
                        workers = database.Query<Worker>().ToList();
                    }
                    this.itemPanel.Items.Clear();
                    ItemContainer container = new ItemContainer();
                    container.MultiLine = true;
                    container.ItemSpacing = 2;
                    container.TitleStyle.Class = "MetroTileGroupTitle";

                    foreach (Worker item in workers)
                    {
                        MetroTileItem metroTile = new MetroTileItem();
                        metroTile.TileStyle.PaddingLeft = metroTile.TileStyle.PaddingRight = -2;
                        // All tiles share the "WORKER" radio group, and each Tag holds its Worker
                        // for OnWorkerMouseDown.
                        metroTile.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                        metroTile.Checked = false;
                        metroTile.OptionGroup = "WORKER";
                        metroTile.TileStyle.Font = Constant.BIG_FONT;
                        metroTile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                        metroTile.Text = item.Name;
                        metroTile.TileSize = new System.Drawing.Size(100, 60);
                        metroTile.TileColor = eMetroTileColor.Lime;
                        metroTile.TileStyle.TextColor = System.Drawing.Color.White;
                        metroTile.TileStyle.BorderColor = System.Drawing.Color.Transparent;
                        metroTile.TileStyle.BorderColor2 = System.Drawing.Color.Transparent;

                        metroTile.Tag = item;
                        metroTile.MouseDown += OnWorkerMouseDown;
                        container.SubItems.Add(metroTile);
                    }
                    this.itemPanel.Items.Add(container);
                    this.itemPanel.Invalidate();

                    break;
            }
        }
        #endregion

        #region 
        private void OnWorkerMouseDown(object sender, MouseEventArgs e)
        {
            // The tile is unchecked, its Worker is stored, and the form returns to entry, where
            // OnTabChanged writes the name into txtWorker.
            MetroTileItem metroTile = (MetroTileItem)sender;
            metroTile.Checked = false;
            Worker worker = metroTile.Tag as Worker;
            this._currentWorker = worker;
            this.superTabControl.SelectedTab = null;
            this._currentOperator = DeliveryOperator.外送登记;
            this.RefreshUi();
        }
        #endregion

        #region 
        /// <summary>
        /// Shared by the back and cancel buttons of the list pages. It returns to entry and leaves
        /// the visitor, address and worker fields unchanged.
        /// </summary>
        private void OnButtonBackClick(object sender, EventArgs e)
        {
            this.superTabControl.SelectedTab = null;
            this._currentOperator = DeliveryOperator.外送登记;
            this.RefreshUi();
        }
        #endregion

        #region
        /// <summary>
        /// The address box's button opens the page bound to _address.
        /// </summary>
        private void OnAddressSearchClick(object sender, EventArgs e)
        {
            this.superTabControl.SelectedTab = null;
            this._currentOperator = DeliveryOperator.常用地址;
            this.RefreshUi();
        }
        #endregion

        #region 
        /// <summary>
        /// Activating a row only loads the visitor, that visitor's addresses, and the chosen
        /// address by its id. The page stays open until a double-click or the confirm button
        /// returns to entry.
        /// </summary>
        private void OnDeliveryGridRowActivated(object sender, DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null && e.NewActiveRow is DevComponents.DotNetBar.SuperGrid.GridRow)
            {
                var gridRow = e.NewActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
                // "id" and "addressId" are the hidden grid columns holding the visitor id and the
                // address id.
                string id = gridRow.Cells["id"].Value.ToString();
                String addressId = gridRow.Cells["addressId"].Value.ToString();
                if (!string.IsNullOrEmpty(id))
                {
                    using (IDatabase database = Global.Instance.OpenDataBase)
                    {
                        this._currentVisitor = database.FirstOrDefault<Visitor>("where id = @0", id);
                    }
                    if (this._currentVisitor != null)
                    {
                        using (IDatabase database = Global.Instance.OpenDataBase)
                        {
                            this._address = database.Query<VisitorAddress>("where visitorId = @0 order by createDate desc", this._currentVisitor.Id).ToList();
                            this._currentAddress = database.FirstOrDefault<VisitorAddress>("where id = @0", addressId);
                        }
                    }
                }
            }
        }
        #endregion

        #region 
        /// <summary>
        /// Only a left double-click confirms. The selection itself was already made by
        /// OnDeliveryGridRowActivated.
        /// </summary>
        private void GridControlCellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            if (e.MouseEventArgs.Button != MouseButtons.Left)
            {
                return;//非鼠标左键
            }
            this.superTabControl.SelectedTab = null;
            this._currentOperator = DeliveryOperator.外送登记;
            this.RefreshUi();
        }
        #endregion

        #region 
        /// <summary>
        /// The address object is taken straight from the bound row; the list page itself does not
        /// query the database.
        /// </summary>
        private void AddressGridCellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            if (e.MouseEventArgs.Button != MouseButtons.Left)
            {
                return;//非鼠标左键
            }
            if (e.GridCell.GridRow.DataItem != null && e.GridCell.GridRow.DataItem is VisitorAddress)
            {
                this._currentAddress = e.GridCell.GridRow.DataItem as VisitorAddress;
            }
            this.superTabControl.SelectedTab = null;
            this._currentOperator = DeliveryOperator.外送登记;
            this.RefreshUi();
        }
        #endregion


        #region
        private void OnWorkerSearchClick(object sender, EventArgs e)
        {
            this.superTabControl.SelectedTab = null;
            this._currentOperator = DeliveryOperator.送餐员工;
            this.RefreshUi();
        }
        #endregion

        /// <summary>
        /// Builds an unsaved visitor and its first address with fresh ids, taken from the text
        /// boxes. The contact name falls back to the customer name, and the contact phone to the
        /// order phone. For example, a blank txtLinker with customer "默认" gives address.Name "默认".
        /// The tag slot is null, and the caller does the saving.
        /// </summary>
        private Tuple<Visitor, VisitorAddress, VisitorTag> AddNewCustomer()
        {
            string visitorId = IdWorkerUtils.Instance.NextId();

            Visitor visitor = new Visitor();
            visitor.Id = visitorId;
            visitor.TenantId = Global.Instance.Authc.TenantId;
            visitor.StoreId = Global.Instance.Authc.StoreId;

            visitor.Tel = this.txtTelphone.Text.Trim();
            visitor.Name = this.txtCustomer.Text.Trim();
            visitor.CreateUser = Global.Instance.Worker.No;
            visitor.CreateDate = DateTimeUtils.GetNowFormat();

            VisitorAddress address = new VisitorAddress();
            address.Id = IdWorkerUtils.Instance.NextId();
            address.TenantId = Global.Instance.Authc.TenantId;
            address.VisitorId = visitorId;
            address.Address = this.txtAddress.Text.Trim();
            address.Name = string.IsNullOrEmpty(this.txtLinker.Text.Trim()) ? this.txtCustomer.Text.Trim() : this.txtLinker.Text.Trim();
            address.Telephone = string.IsNullOrEmpty(this.txtPhone.Text.Trim()) ? this.txtTelphone.Text.Trim() : this.txtPhone.Text.Trim();
            return new Tuple<Visitor, VisitorAddress, VisitorTag>(visitor, address, null);
        }

        /// <summary>
        /// Looks up a visitor by exact tel. With no match it returns a null visitor and empty lists
        /// rather than null lists. Addresses and tags come newest first.
        /// </summary>
        private Tuple<Visitor, List<VisitorAddress>, List<VisitorTag>> GetVisitor(string telephone)
        {
            Visitor visitor = null;
            List<VisitorAddress> addressList = null;
            List<VisitorTag> tagList = null;
            using (IDatabase database = Global.Instance.OpenDataBase)
            {
                visitor = database.FirstOrDefault<Visitor>("where tel = @0", telephone);
                if (visitor != null)
                {
                    addressList = database.Query<VisitorAddress>("where visitorId = @0 order by createDate desc", visitor.Id).ToList();
                    tagList = database.Query<VisitorTag>("where visitorId = @0 order by createDate desc", visitor.Id).ToList();
                }
                else
                {
                    addressList = new List<VisitorAddress>();
                    tagList = new List<VisitorTag>();
                }
            }
            return new Tuple<Visitor, List<VisitorAddress>, List<VisitorTag>>(visitor, addressList, tagList);
        }
        #region
        private void OnSubmitOrderClick(object sender, EventArgs e)
        {
            // The phone and the address are required; a blank customer name is stored as "默认".
            if (string.IsNullOrEmpty(this.txtTelphone.Text.Trim()))
            {
                DialogForm form = new DialogForm("错误提醒", "请输入订餐电话!!", MessageBoxIcon.Error, MessageBoxButtons.OK);
                form.ShowDialog();
                this.txtTelphone.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtAddress.Text.Trim()))
            {
                DialogForm form = new DialogForm("错误提醒", "请输入订餐地址!!", MessageBoxIcon.Error, MessageBoxButtons.OK);
                form.ShowDialog();
                this.txtAddress.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txtCustomer.Text.Trim()))
            {
                this.txtCustomer.Text = "默认";
            }
            if (this._address == null)
            {
                this._address = new List<VisitorAddress>();
            }

            bool isEdit = false;
            //有visitor
            if (this._currentVisitor != null && this._currentVisitor.Tel.Equals(this.txtTelphone.Text.Trim()))
            {
                this._currentVisitor.TenantId = Global.Instance.Authc.TenantId;
                this._currentVisitor.StoreId = Global.Instance.Authc.StoreId;
                // isEdit becomes true when the name changed or the typed address is not yet in the
                // list. It later resets Upload and stamps the modify fields.
                if (this._currentVisitor.Tel != this.txtTelphone.Text.Trim() ||
                    this._currentVisitor.Name != this.txtCustomer.Text.Trim() ||
                    !this._address.Exists(x => x.Address.Equals(this.txtAddress.Text.Trim())))
                {
                    isEdit = true;
                }
                this._currentVisitor.Tel = this.txtTelphone.Text.Trim();
                this._currentVisitor.Name = this.txtCustomer.Text.Trim();
            }
            else
            {
                // The new customer's first address is added to _address here, so the address check
                // below finds it and creates no second one.
                var tuple = AddNewCustomer();
                this._currentVisitor = tuple.Item1;
                this._currentAddress = tuple.Item2;
                this._address.Add(this._currentAddress);
            }
            //有visitor address
            if (!this._address.Exists(x => x.Address.Equals(this.txtAddress.Text.Trim())))
            {
                VisitorAddress address = new VisitorAddress();
                address.Id = IdWorkerUtils.Instance.NextId();
                address.TenantId = Global.Instance.Authc.TenantId;
                address.VisitorId = this._currentVisitor.Id;
                address.Address = this.txtAddress.Text.Trim();
                address.Name = string.IsNullOrEmpty(this.txtLinker.Text.Trim()) ? this.txtCustomer.Text.Trim() : this.txtLinker.Text.Trim();
                address.Telephone = string.IsNullOrEmpty(this.txtPhone.Text.Trim()) ? this.txtTelphone.Text.Trim() : this.txtPhone.Text.Trim();
                this._address.Add(address);
                this._currentAddress = address;
            }
            else
            {
                // For a known address, the matching entry becomes current if it differs from the
                // one selected. Find returns the first entry with that text. The contact name and
                // phone are then refreshed from the boxes.
                if (this._currentAddress == null || !this.txtAddress.Text.Trim().Equals(this._currentAddress.Address))
                {
                    this._currentAddress = this._address.Find(x => x.Address.Equals(this.txtAddress.Text.Trim()));
                }
                this._currentAddress.Name = string.IsNullOrEmpty(this.txtLinker.Text.Trim()) ? this.txtCustomer.Text.Trim() : this.txtLinker.Text.Trim();
                this._currentAddress.Telephone = string.IsNullOrEmpty(this.txtPhone.Text.Trim()) ? this.txtTelphone.Text.Trim() : this.txtPhone.Text.Trim();
                this._address.Add(this._currentAddress);
            }

            if (isEdit)
            {
                // Upload 0 and the modify stamps are set only when something changed.
                this._currentVisitor.Upload = 0;
                this._currentVisitor.ModifyUser = Global.Instance.Worker.No;
                this._currentVisitor.ModifyDate = DateTimeUtils.GetNowFormat();
            }

            // The visitor and every address in _address are saved in one transaction. Complete
            // commits it; if a save throws first, the transaction is disposed without Complete and
            // NPoco rolls it back.
            using (IDatabase database = Global.Instance.OpenDataBase)
            {
                using (ITransaction trans = database.GetTransaction())
                {
                    database.Save<Visitor>(this._currentVisitor);
                    foreach (var addres in this._address)
                    {
                        database.Save<VisitorAddress>(addres);
                    }
                    trans.Complete();
                }
            }
            // This global flag signals that visitor data is waiting to be uploaded.
            Global.isHaveUpLoadVisitor = true;
            this.LOGGER.Info("有需要上传的熟客数据,isHaveUpLoadVisitor=true");

            if (this._useOtherPrice)
            {
                // The real order's prices are replaced only now, after the records are saved, to
                // match the totals shown in OnLoad.
                foreach (var item in this._orderObject.Items) //使用其他价格类型， 设置为其他价格类型的值
                {
                    item.Price = item.OtherPrice;
                }
            }

            // The delivery is built from the final visitor, address and worker, handed on through
            // OnAcceptButtonClick, and then both this form and its owner are closed.
            var orderDelivery = this.BuilderOrderDelivery(this._currentVisitor, this._currentAddress,this._currentWorker);
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "accept", orderDelivery));
            this.OnControlBoxCloseClick(sender, EventArgs.Empty);
        }
        #endregion

        #region
        /// <summary>
        /// Copies the order ids and the visitor and address details; Peoples is always 1. With a
        /// worker, the status is 1, SendDate is now, the advance amount comes from txtAmount and
        /// the fee is 0. Without one, the status is 0 and the worker fields stay unset. The address
        /// must not be null; submit always assigns one.
        /// </summary>
        private OrderDelivery BuilderOrderDelivery(Visitor visitor, VisitorAddress address,Worker worker)
        {
            OrderDelivery orderDelivery = new OrderDelivery()
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = Global.Instance.Authc.TenantId,
                OrderId = this._orderObject.Id,
                TradeNo = this._orderObject.TradeNo,
                ShiftNo = this._orderObject.ShiftNo,
                ShiftName = this._orderObject.ShiftName,
                VisitorId = visitor.Id,
                VisitorName = visitor.Name,
                VisitorTelephone = visitor.Tel,
                Peoples = 1,
                AddressId = address.Id,
                Customer = address.Name,
                Address = address.Address,
                Telephone = address.Telephone,
                ExpectDate = string.Empty
            };
            if (worker!=null)
            {
                orderDelivery.WorkerId = worker.Id;
                orderDelivery.WorkerNo = worker.No;
                orderDelivery.WorkerName = worker.Name;
                orderDelivery.AdvanceAmount = this.txtAmount.DecimalValue;
                orderDelivery.DistributionFee = 0;
                orderDelivery.SendDate =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                orderDelivery.Status = 1;
            }
            else
            {
                orderDelivery.Status = 0;
            }

            orderDelivery.SettlementDate = string.Empty;
            orderDelivery.Description = this.txtMemo.Text.Trim();

            return orderDelivery;
        }
        #endregion
        #region 
        /// <summary>
        /// The confirm button of the customer list returns to entry, where OnTabChanged shows the
        /// visitor chosen by row activation.
        /// </summary>
        private void OnVisitorSelectClick(object sender, EventArgs e)
        {
            this.superTabControl.SelectedTab = null;
            this._currentOperator = DeliveryOperator.外送登记;
            this.RefreshUi();
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">释放标志</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, if any, before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Builds and wires the controls. The tab and radio-box Tags hold enum names parsed by
        /// OnTabChanged and KeyboardChanged, and the amount labels' Tags hold the format strings
        /// used in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.Keyboard.FlatStyleRenderer flatStyleRenderer1 = new DevComponents.DotNetBar.Keyboard.FlatStyleRenderer();
            this.controlBox = new POSV.Component.ControlBox();
            this.lblTotalAmount = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableAmount = new DevComponents.DotNetBar.LabelX();
            this.lblConcessionaryAmount = new DevComponents.DotNetBar.LabelX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtAmount = new POSV.Component.NumericTextBox();
            this.txtTelphone = new POSV.Component.NumericTextBox();
            this.txtMemo = new POSV.Component.NormalTextBox();
            this.txtAddress = new POSV.Component.NormalTextBox();
            this.txtWorker = new POSV.Component.NormalTextBox();
            this.txtCustomer = new POSV.Component.NormalTextBox();
            this.superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.deliveryGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.Id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tel = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.address = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.tabDelivery = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtPhone = new POSV.Component.NormalTextBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtLinker = new POSV.Component.NormalTextBox();
            this.keyboardControl = new DevComponents.DotNetBar.Keyboard.KeyboardControl();
            this.topPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonAccept = new DevComponents.DotNetBar.ButtonX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblInputLanguage = new POSV.Component.TouchLabelX();
            this.chkChinese = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkEnglish = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNumber = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabNew = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.addressGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tabAddress = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.tabWorker = new DevComponents.DotNetBar.SuperTabItem();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).BeginInit();
            this.superTabControl.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox
            // 
            this.controlBox.BackColor = System.Drawing.Color.Maroon;
            this.controlBox.CloseBox = true;
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.ForeColor = System.Drawing.Color.White;
            this.controlBox.Location = new System.Drawing.Point(2, 2);
            this.controlBox.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox.MessageCenterStatus = false;
            this.controlBox.MinimizeBox = false;
            this.controlBox.Name = "controlBox";
            this.controlBox.NetworkStatus = false;
            this.controlBox.NewForeColor = System.Drawing.Color.White;
            this.controlBox.SettingsBox = false;
            this.controlBox.ShowApplicationVersion = false;
            this.controlBox.ShowKeyboard = false;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.Size = new System.Drawing.Size(616, 32);
            this.controlBox.TabIndex = 1;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTotalAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalAmount.Location = new System.Drawing.Point(12, 11);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(204, 25);
            this.lblTotalAmount.TabIndex = 37;
            this.lblTotalAmount.Tag = "消费金额:{0}";
            this.lblTotalAmount.Text = "消费金额:";
            // 
            // lblReceivableAmount
            // 
            this.lblReceivableAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblReceivableAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceivableAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivableAmount.ForeColor = System.Drawing.Color.Black;
            this.lblReceivableAmount.Location = new System.Drawing.Point(420, 11);
            this.lblReceivableAmount.Name = "lblReceivableAmount";
            this.lblReceivableAmount.Size = new System.Drawing.Size(184, 25);
            this.lblReceivableAmount.TabIndex = 38;
            this.lblReceivableAmount.Tag = "应收金额:{0}";
            this.lblReceivableAmount.Text = "应收金额:";
            // 
            // lblConcessionaryAmount
            // 
            this.lblConcessionaryAmount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblConcessionaryAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConcessionaryAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConcessionaryAmount.ForeColor = System.Drawing.Color.Black;
            this.lblConcessionaryAmount.Location = new System.Drawing.Point(222, 11);
            this.lblConcessionaryAmount.Name = "lblConcessionaryAmount";
            this.lblConcessionaryAmount.Size = new System.Drawing.Size(192, 25);
            this.lblConcessionaryAmount.TabIndex = 39;
            this.lblConcessionaryAmount.Tag = "优惠金额:{0}";
            this.lblConcessionaryAmount.Text = "优惠金额:";
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.Transparent;
            this.line1.Location = new System.Drawing.Point(12, 40);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(604, 13);
            this.line1.TabIndex = 40;
            this.line1.Text = "line1";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelX1.Location = new System.Drawing.Point(12, 60);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(85, 25);
            this.labelX1.TabIndex = 41;
            this.labelX1.Tag = "";
            this.labelX1.Text = "订餐电话:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelX2.Location = new System.Drawing.Point(358, 60);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 25);
            this.labelX2.TabIndex = 42;
            this.labelX2.Tag = "";
            this.labelX2.Text = "订餐人:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelX3.Location = new System.Drawing.Point(12, 103);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(85, 25);
            this.labelX3.TabIndex = 43;
            this.labelX3.Tag = "";
            this.labelX3.Text = "送餐地址:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.Location = new System.Drawing.Point(12, 178);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(604, 13);
            this.line2.TabIndex = 44;
            this.line2.Text = "line2";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(12, 198);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(85, 25);
            this.labelX4.TabIndex = 45;
            this.labelX4.Tag = "";
            this.labelX4.Text = "送餐人:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(358, 198);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(85, 25);
            this.labelX5.TabIndex = 46;
            this.labelX5.Tag = "";
            this.labelX5.Text = "预支金额:";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(12, 243);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(85, 25);
            this.labelX6.TabIndex = 47;
            this.labelX6.Tag = "";
            this.labelX6.Text = "外送单注:";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowDecimalSeparator = true;
            this.txtAmount.AllowNegativeSign = false;
            this.txtAmount.AllowSpace = false;
            this.txtAmount.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAmount.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtAmount.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtAmount.Border.Class = "TextBoxBorder";
            this.txtAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmount.DisabledBackColor = System.Drawing.Color.White;
            this.txtAmount.Font = new System.Drawing.Font("宋体", 15F);
            this.txtAmount.ForeColor = System.Drawing.Color.Black;
            this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAmount.Location = new System.Drawing.Point(449, 195);
            this.txtAmount.MaxDecimalDigit = 2;
            this.txtAmount.MaxLength = 12;
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PreventEnterBeep = true;
            this.txtAmount.Size = new System.Drawing.Size(158, 30);
            this.txtAmount.TabIndex = 49;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTelphone
            // 
            this.txtTelphone.AllowDecimalSeparator = false;
            this.txtTelphone.AllowNegativeSign = false;
            this.txtTelphone.AllowSpace = false;
            this.txtTelphone.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTelphone.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtTelphone.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtTelphone.Border.Class = "TextBoxBorder";
            this.txtTelphone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTelphone.ButtonCustom.Checked = true;
            this.txtTelphone.ButtonCustom.SymbolColor = System.Drawing.Color.DarkGray;
            this.txtTelphone.ButtonCustom.Text = "查找";
            this.txtTelphone.ButtonCustom.Visible = true;
            this.txtTelphone.DisabledBackColor = System.Drawing.Color.White;
            this.txtTelphone.Font = new System.Drawing.Font("宋体", 15F);
            this.txtTelphone.ForeColor = System.Drawing.Color.Black;
            this.txtTelphone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTelphone.Location = new System.Drawing.Point(104, 57);
            this.txtTelphone.MaxDecimalDigit = 0;
            this.txtTelphone.MaxLength = 24;
            this.txtTelphone.Multiline = true;
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.PreventEnterBeep = true;
            this.txtTelphone.Size = new System.Drawing.Size(219, 30);
            this.txtTelphone.TabIndex = 1;
            this.txtTelphone.OnEnterClick += new NumericTextBox.EventHandler(this.OnTelphoneEnterClick);
            this.txtTelphone.ButtonCustomClick += new System.EventHandler(this.OnTelphoneSearchClick);
            // 
            // txtMemo
            // 
            this.txtMemo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMemo.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtMemo.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtMemo.Border.Class = "TextBoxBorder";
            this.txtMemo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMemo.DisabledBackColor = System.Drawing.Color.White;
            this.txtMemo.Font = new System.Drawing.Font("宋体", 15F);
            this.txtMemo.ForeColor = System.Drawing.Color.Black;
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtMemo.Keyboard = KeyboardType.中文;
            this.txtMemo.Location = new System.Drawing.Point(104, 240);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PreventEnterBeep = true;
            this.txtMemo.Size = new System.Drawing.Size(503, 30);
            this.txtMemo.TabIndex = 54;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAddress.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtAddress.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.ButtonCustom.Checked = true;
            this.txtAddress.ButtonCustom.Text = "选地址";
            this.txtAddress.ButtonCustom.Visible = true;
            this.txtAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("宋体", 15F);
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAddress.Keyboard = KeyboardType.中文;
            this.txtAddress.Location = new System.Drawing.Point(104, 100);
            this.txtAddress.MaxLength = 128;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(503, 30);
            this.txtAddress.TabIndex = 55;
            this.txtAddress.ButtonCustomClick += new System.EventHandler(this.OnAddressSearchClick);
            // 
            // txtWorker
            // 
            this.txtWorker.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWorker.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtWorker.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtWorker.Border.Class = "TextBoxBorder";
            this.txtWorker.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWorker.ButtonCustom.Checked = true;
            this.txtWorker.ButtonCustom.Text = "选择";
            this.txtWorker.ButtonCustom.Visible = true;
            this.txtWorker.DisabledBackColor = System.Drawing.Color.White;
            this.txtWorker.Font = new System.Drawing.Font("宋体", 15F);
            this.txtWorker.ForeColor = System.Drawing.Color.Black;
            this.txtWorker.Keyboard = KeyboardType.英文;
            this.txtWorker.Location = new System.Drawing.Point(104, 195);
            this.txtWorker.MaxLength = 128;
            this.txtWorker.Multiline = true;
            this.txtWorker.Name = "txtWorker";
            this.txtWorker.PreventEnterBeep = true;
            this.txtWorker.ReadOnly = true;
            this.txtWorker.Size = new System.Drawing.Size(218, 30);
            this.txtWorker.TabIndex = 56;
            this.txtWorker.ButtonCustomClick += new System.EventHandler(this.OnWorkerSearchClick);
            // 
            // txtCustomer
            // 
            this.txtCustomer.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCustomer.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtCustomer.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtCustomer.Border.Class = "TextBoxBorder";
            this.txtCustomer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustomer.ButtonCustom.Text = "选择";
            this.txtCustomer.DisabledBackColor = System.Drawing.Color.White;
            this.txtCustomer.Font = new System.Drawing.Font("宋体", 15F);
            this.txtCustomer.ForeColor = System.Drawing.Color.Black;
            this.txtCustomer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCustomer.Keyboard = KeyboardType.中文;
            this.txtCustomer.Location = new System.Drawing.Point(449, 57);
            this.txtCustomer.MaxLength = 128;
            this.txtCustomer.Multiline = true;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.PreventEnterBeep = true;
            this.txtCustomer.Size = new System.Drawing.Size(158, 30);
            this.txtCustomer.TabIndex = 57;
            // 
            // superTabControl
            // 
            this.superTabControl.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.superTabControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl.ControlBox.MenuBox.Name = "";
            this.superTabControl.ControlBox.Name = "";
            this.superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl.ControlBox.MenuBox,
            this.superTabControl.ControlBox.CloseBox});
            this.superTabControl.ControlBox.Visible = false;
            this.superTabControl.Controls.Add(this.superTabControlPanel2);
            this.superTabControl.Controls.Add(this.superTabControlPanel1);
            this.superTabControl.Controls.Add(this.superTabControlPanel3);
            this.superTabControl.Controls.Add(this.superTabControlPanel4);
            this.superTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl.ForeColor = System.Drawing.Color.Black;
            this.superTabControl.Location = new System.Drawing.Point(2, 34);
            this.superTabControl.Name = "superTabControl";
            this.superTabControl.ReorderTabsEnabled = true;
            this.superTabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl.SelectedTabIndex = 0;
            this.superTabControl.Size = new System.Drawing.Size(616, 583);
            this.superTabControl.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl.TabIndex = 66;
            this.superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabNew,
            this.tabDelivery,
            this.tabAddress,
            this.tabWorker});
            this.superTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            this.superTabControl.TabsVisible = false;
            this.superTabControl.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.OnTabChanged);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.deliveryGrid);
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX1);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.superTabControlPanel2.Size = new System.Drawing.Size(616, 557);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabDelivery;
            // 
            // deliveryGrid
            // 
            this.deliveryGrid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.deliveryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deliveryGrid.DefaultVisualStyles.CellStyles.Selected.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.Moccasin, System.Drawing.Color.Moccasin);
            this.deliveryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.deliveryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.Moccasin, System.Drawing.Color.Moccasin);
            this.deliveryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.deliveryGrid.DefaultVisualStyles.GridPanelStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            this.deliveryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deliveryGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.deliveryGrid.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deliveryGrid.ForeColor = System.Drawing.Color.Black;
            this.deliveryGrid.HScrollBarVisible = false;
            this.deliveryGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.deliveryGrid.Location = new System.Drawing.Point(2, 2);
            this.deliveryGrid.Name = "deliveryGrid";
            // 
            // 
            // 
            this.deliveryGrid.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.None;
            this.deliveryGrid.PrimaryGrid.AllowEdit = false;
            this.deliveryGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.deliveryGrid.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.Immediate;
            this.deliveryGrid.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Flat;
            this.deliveryGrid.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.deliveryGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Immediate;
            this.deliveryGrid.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.deliveryGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.deliveryGrid.PrimaryGrid.Columns.Add(this.Id);
            this.deliveryGrid.PrimaryGrid.Columns.Add(this.name);
            this.deliveryGrid.PrimaryGrid.Columns.Add(this.tel);
            this.deliveryGrid.PrimaryGrid.Columns.Add(this.address);
            this.deliveryGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.deliveryGrid.PrimaryGrid.DefaultRowHeight = 40;
            // 
            // 
            // 
            this.deliveryGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deliveryGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deliveryGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.deliveryGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.deliveryGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            ((DevComponents.DotNetBar.SuperGrid.GridTextRow)(this.deliveryGrid.PrimaryGrid.Footer)).RowHeight = 40;
            ((DevComponents.DotNetBar.SuperGrid.GridTextRow)(this.deliveryGrid.PrimaryGrid.Footer)).Text = "";
            ((DevComponents.DotNetBar.SuperGrid.GridElement)(this.deliveryGrid.PrimaryGrid.Footer)).Visible = false;
            this.deliveryGrid.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.First;
            this.deliveryGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.DisplayArea;
            this.deliveryGrid.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.Edit;
            this.deliveryGrid.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.DoubleClick;
            this.deliveryGrid.PrimaryGrid.MultiSelect = false;
            this.deliveryGrid.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.deliveryGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.deliveryGrid.PrimaryGrid.RowHeaderWidth = 40;
            this.deliveryGrid.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.deliveryGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.deliveryGrid.PrimaryGrid.ShowInsertRowImage = false;
            this.deliveryGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.deliveryGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.deliveryGrid.PrimaryGrid.VirtualMode = true;
            this.deliveryGrid.PrimaryGrid.VirtualRowHeight = 40;
            this.deliveryGrid.Size = new System.Drawing.Size(612, 499);
            this.deliveryGrid.TabIndex = 78;
            this.deliveryGrid.Text = "                     ";
            this.deliveryGrid.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.GridControlCellDoubleClick);
            this.deliveryGrid.RowActivated += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs>(this.OnDeliveryGridRowActivated);
            // 
            // Id
            // 
            this.Id.AllowEdit = false;
            this.Id.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Id.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.Id.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.Id.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.Id.DataPropertyName = "VisitorId";
            this.Id.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.Id.FillWeight = 40;
            this.Id.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.Id.HeaderText = "ID";
            this.Id.MinimumWidth = 40;
            this.Id.Name = "id";
            this.Id.ReadOnly = true;
            this.Id.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.Id.Visible = false;
            this.Id.Width = 40;
            // 
            // name
            // 
            this.name.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Cells;
            this.name.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.name.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.name.DataPropertyName = "Name";
            this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.name.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.name.HeaderText = "姓名";
            this.name.MinimumWidth = 100;
            this.name.Name = "name";
            this.name.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            // 
            // tel
            // 
            this.tel.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Cells;
            this.tel.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.tel.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.tel.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.tel.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.tel.DataPropertyName = "Tel";
            this.tel.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.tel.FillWeight = 150;
            this.tel.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.tel.HeaderText = "电话号码";
            this.tel.MinimumWidth = 150;
            this.tel.Name = "tel";
            this.tel.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.tel.Width = 150;
            // 
            // address
            // 
            this.address.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.address.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.address.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.address.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.address.CellStyles.Default.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.address.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.address.DataPropertyName = "Address";
            this.address.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.address.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.address.HeaderText = "配送地址";
            this.address.MinimumWidth = 100;
            this.address.Name = "address";
            this.address.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            // 
            // doubleBufferPanelX1
            // 
            // 
            // 
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(2, 501);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(612, 54);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 70;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Chocolate;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX2.Location = new System.Drawing.Point(482, 2);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(128, 50);
            this.buttonX2.TabIndex = 36;
            this.buttonX2.Text = "确定选择";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.OnVisitorSelectClick);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.Maroon;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX4.Location = new System.Drawing.Point(360, 3);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(114, 50);
            this.buttonX4.TabIndex = 35;
            this.buttonX4.Text = "取消";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.OnButtonBackClick);
            // 
            // tabDelivery
            // 
            this.tabDelivery.AttachedControl = this.superTabControlPanel2;
            this.tabDelivery.GlobalItem = false;
            this.tabDelivery.Name = "tabDelivery";
            this.tabDelivery.Tag = "熟客选择";
            this.tabDelivery.Text = "熟客选择";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.labelX8);
            this.superTabControlPanel1.Controls.Add(this.txtPhone);
            this.superTabControlPanel1.Controls.Add(this.labelX7);
            this.superTabControlPanel1.Controls.Add(this.txtLinker);
            this.superTabControlPanel1.Controls.Add(this.keyboardControl);
            this.superTabControlPanel1.Controls.Add(this.topPanel);
            this.superTabControlPanel1.Controls.Add(this.lblTotalAmount);
            this.superTabControlPanel1.Controls.Add(this.lblReceivableAmount);
            this.superTabControlPanel1.Controls.Add(this.lblConcessionaryAmount);
            this.superTabControlPanel1.Controls.Add(this.line1);
            this.superTabControlPanel1.Controls.Add(this.labelX1);
            this.superTabControlPanel1.Controls.Add(this.labelX2);
            this.superTabControlPanel1.Controls.Add(this.txtCustomer);
            this.superTabControlPanel1.Controls.Add(this.labelX3);
            this.superTabControlPanel1.Controls.Add(this.txtWorker);
            this.superTabControlPanel1.Controls.Add(this.line2);
            this.superTabControlPanel1.Controls.Add(this.txtAddress);
            this.superTabControlPanel1.Controls.Add(this.labelX4);
            this.superTabControlPanel1.Controls.Add(this.txtMemo);
            this.superTabControlPanel1.Controls.Add(this.labelX5);
            this.superTabControlPanel1.Controls.Add(this.txtTelphone);
            this.superTabControlPanel1.Controls.Add(this.labelX6);
            this.superTabControlPanel1.Controls.Add(this.txtAmount);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(616, 557);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabNew;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(358, 147);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(85, 25);
            this.labelX8.TabIndex = 73;
            this.labelX8.Tag = "";
            this.labelX8.Text = "联系人:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPhone.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtPhone.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtPhone.Border.Class = "TextBoxBorder";
            this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhone.ButtonCustom.Text = "选择";
            this.txtPhone.DisabledBackColor = System.Drawing.Color.White;
            this.txtPhone.Font = new System.Drawing.Font("宋体", 15F);
            this.txtPhone.ForeColor = System.Drawing.Color.Black;
            this.txtPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPhone.Keyboard = KeyboardType.数字;
            this.txtPhone.Location = new System.Drawing.Point(104, 144);
            this.txtPhone.MaxLength = 128;
            this.txtPhone.Multiline = true;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.PreventEnterBeep = true;
            this.txtPhone.Size = new System.Drawing.Size(219, 30);
            this.txtPhone.TabIndex = 74;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(12, 147);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(85, 25);
            this.labelX7.TabIndex = 71;
            this.labelX7.Tag = "";
            this.labelX7.Text = "联系电话:";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtLinker
            // 
            this.txtLinker.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtLinker.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtLinker.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtLinker.Border.Class = "TextBoxBorder";
            this.txtLinker.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLinker.ButtonCustom.Text = "选择";
            this.txtLinker.DisabledBackColor = System.Drawing.Color.White;
            this.txtLinker.Font = new System.Drawing.Font("宋体", 15F);
            this.txtLinker.ForeColor = System.Drawing.Color.Black;
            this.txtLinker.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtLinker.Keyboard = KeyboardType.中文;
            this.txtLinker.Location = new System.Drawing.Point(449, 144);
            this.txtLinker.MaxLength = 128;
            this.txtLinker.Multiline = true;
            this.txtLinker.Name = "txtLinker";
            this.txtLinker.PreventEnterBeep = true;
            this.txtLinker.Size = new System.Drawing.Size(158, 30);
            this.txtLinker.TabIndex = 72;
            // 
            // keyboardControl
            // 
            this.keyboardControl.CaptionHeight = 0;
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(28)))), ((int)(((byte)(33)))));
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(161)))), ((int)(((byte)(81)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.Green;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.White;
            this.keyboardControl.ColorTable = virtualKeyboardColorTable1;
            this.keyboardControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.keyboardControl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.keyboardControl.IsTopBarVisible = false;
            this.keyboardControl.Location = new System.Drawing.Point(0, 287);
            this.keyboardControl.Name = "keyboardControl";
            flatStyleRenderer1.ColorTable = virtualKeyboardColorTable1;
            flatStyleRenderer1.ForceAntiAlias = false;
            this.keyboardControl.Renderer = flatStyleRenderer1;
            this.keyboardControl.Size = new System.Drawing.Size(616, 216);
            this.keyboardControl.TabIndex = 67;
            // 
            // topPanel
            // 
            // 
            // 
            // 
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.topPanel.Controls.Add(this.ButtonAccept);
            this.topPanel.Controls.Add(this.ButtonCancel);
            this.topPanel.Controls.Add(this.lblInputLanguage);
            this.topPanel.Controls.Add(this.chkChinese);
            this.topPanel.Controls.Add(this.chkEnglish);
            this.topPanel.Controls.Add(this.chkNumber);
            this.topPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.topPanel.Location = new System.Drawing.Point(0, 503);
            this.topPanel.Name = "topPanel";
            this.topPanel.Padding = new System.Windows.Forms.Padding(2);
            this.topPanel.Size = new System.Drawing.Size(616, 54);
            // 
            // 
            // 
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.Alpha = ((byte)(0));
            this.topPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.BackColor2.Alpha = ((byte)(0));
            this.topPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.topPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 66;
            // 
            // ButtonAccept
            // 
            this.ButtonAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonAccept.BackColor = System.Drawing.Color.Chocolate;
            this.ButtonAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.ButtonAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAccept.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonAccept.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonAccept.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonAccept.Location = new System.Drawing.Point(486, 2);
            this.ButtonAccept.Name = "ButtonAccept";
            this.ButtonAccept.Size = new System.Drawing.Size(128, 50);
            this.ButtonAccept.TabIndex = 34;
            this.ButtonAccept.Text = "提交外送单";
            this.ButtonAccept.TextColor = System.Drawing.Color.White;
            this.ButtonAccept.Click += new System.EventHandler(this.OnSubmitOrderClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonCancel.Location = new System.Drawing.Point(361, 2);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(119, 50);
            this.ButtonCancel.TabIndex = 33;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.OnControlBoxCloseClick);
            // 
            // lblInputLanguage
            // 
            this.lblInputLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lblInputLanguage.BackColor1 = System.Drawing.Color.Transparent;
            this.lblInputLanguage.BackColor2 = System.Drawing.Color.Tan;
            this.lblInputLanguage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.lblInputLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInputLanguage.BackgroundStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInputLanguage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblInputLanguage.EnableMarkup = false;
            this.lblInputLanguage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInputLanguage.ForeColor = System.Drawing.Color.Black;
            this.lblInputLanguage.ImageTextSpacing = 0;
            this.lblInputLanguage.Location = new System.Drawing.Point(194, 2);
            this.lblInputLanguage.Name = "lblInputLanguage";
            this.lblInputLanguage.PaddingLeft = 2;
            this.lblInputLanguage.PaddingRight = 2;
            this.lblInputLanguage.PaddingTop = 5;
            this.lblInputLanguage.Size = new System.Drawing.Size(126, 50);
            this.lblInputLanguage.TabIndex = 16;
            this.lblInputLanguage.Text = "点击更换输入法";
            this.lblInputLanguage.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblInputLanguage.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblInputLanguage.Visible = false;
            this.lblInputLanguage.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.OnChangedLanguage);
            // 
            // chkChinese
            // 
            // 
            // 
            // 
            this.chkChinese.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChinese.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChinese.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkChinese.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkChinese.Location = new System.Drawing.Point(130, 2);
            this.chkChinese.Name = "chkChinese";
            this.chkChinese.Size = new System.Drawing.Size(64, 50);
            this.chkChinese.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkChinese.TabIndex = 15;
            this.chkChinese.Tag = "中文";
            this.chkChinese.Text = "中文";
            this.chkChinese.CheckedChanged += new System.EventHandler(this.KeyboardChanged);
            // 
            // chkEnglish
            // 
            // 
            // 
            // 
            this.chkEnglish.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEnglish.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkEnglish.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkEnglish.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkEnglish.Location = new System.Drawing.Point(66, 2);
            this.chkEnglish.Name = "chkEnglish";
            this.chkEnglish.Size = new System.Drawing.Size(64, 50);
            this.chkEnglish.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkEnglish.TabIndex = 14;
            this.chkEnglish.Tag = "英文";
            this.chkEnglish.Text = "英文";
            this.chkEnglish.CheckedChanged += new System.EventHandler(this.KeyboardChanged);
            // 
            // chkNumber
            // 
            // 
            // 
            // 
            this.chkNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNumber.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNumber.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkNumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNumber.Location = new System.Drawing.Point(2, 2);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.Size = new System.Drawing.Size(64, 50);
            this.chkNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkNumber.TabIndex = 13;
            this.chkNumber.Tag = "数字";
            this.chkNumber.Text = "数字";
            this.chkNumber.CheckedChanged += new System.EventHandler(this.KeyboardChanged);
            // 
            // tabNew
            // 
            this.tabNew.AttachedControl = this.superTabControlPanel1;
            this.tabNew.GlobalItem = false;
            this.tabNew.Name = "tabNew";
            this.tabNew.Tag = "外送登记";
            this.tabNew.Text = "外送登记";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.addressGrid);
            this.superTabControlPanel3.Controls.Add(this.doubleBufferPanelX2);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(616, 557);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.tabAddress;
            // 
            // addressGrid
            // 
            this.addressGrid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.addressGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addressGrid.DefaultVisualStyles.CellStyles.Selected.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.Moccasin, System.Drawing.Color.Moccasin);
            this.addressGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.addressGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.Moccasin, System.Drawing.Color.Moccasin);
            this.addressGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.addressGrid.DefaultVisualStyles.GridPanelStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            this.addressGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.addressGrid.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addressGrid.ForeColor = System.Drawing.Color.Black;
            this.addressGrid.HScrollBarVisible = false;
            this.addressGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.addressGrid.Location = new System.Drawing.Point(0, 0);
            this.addressGrid.Name = "addressGrid";
            // 
            // 
            // 
            this.addressGrid.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.None;
            this.addressGrid.PrimaryGrid.AllowEdit = false;
            this.addressGrid.PrimaryGrid.AllowRowHeaderResize = true;
            this.addressGrid.PrimaryGrid.AllowRowResize = true;
            this.addressGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.addressGrid.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.Immediate;
            this.addressGrid.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Flat;
            this.addressGrid.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.addressGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Immediate;
            this.addressGrid.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.addressGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.addressGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.addressGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.addressGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.addressGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.addressGrid.PrimaryGrid.DefaultRowHeight = 0;
            // 
            // 
            // 
            this.addressGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addressGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addressGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.addressGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.addressGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            ((DevComponents.DotNetBar.SuperGrid.GridTextRow)(this.addressGrid.PrimaryGrid.Footer)).RowHeight = 40;
            ((DevComponents.DotNetBar.SuperGrid.GridTextRow)(this.addressGrid.PrimaryGrid.Footer)).Text = "";
            ((DevComponents.DotNetBar.SuperGrid.GridElement)(this.addressGrid.PrimaryGrid.Footer)).Visible = false;
            this.addressGrid.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.First;
            this.addressGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.DisplayArea;
            this.addressGrid.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.Edit;
            this.addressGrid.PrimaryGrid.MaxRowHeight = 100;
            this.addressGrid.PrimaryGrid.MinRowHeight = 50;
            this.addressGrid.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.DoubleClick;
            this.addressGrid.PrimaryGrid.MultiSelect = false;
            this.addressGrid.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.addressGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.addressGrid.PrimaryGrid.RowHeaderWidth = 40;
            this.addressGrid.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.addressGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.addressGrid.PrimaryGrid.ShowInsertRowImage = false;
            this.addressGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.addressGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.addressGrid.PrimaryGrid.VirtualRowHeight = 50;
            this.addressGrid.Size = new System.Drawing.Size(616, 503);
            this.addressGrid.TabIndex = 83;
            this.addressGrid.Text = "                     ";
            this.addressGrid.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.AddressGridCellDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn1.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.gridColumn1.DataPropertyName = "Id";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn1.FillWeight = 40;
            this.gridColumn1.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gridColumn1.HeaderText = "ID";
            this.gridColumn1.MinimumWidth = 40;
            this.gridColumn1.Name = "id";
            this.gridColumn1.ReadOnly = true;
            this.gridColumn1.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn1.Visible = false;
            this.gridColumn1.Width = 40;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Cells;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.gridColumn3.DataPropertyName = "Name";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn3.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gridColumn3.HeaderText = "姓名";
            this.gridColumn3.MinimumWidth = 100;
            this.gridColumn3.Name = "name";
            this.gridColumn3.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Cells;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn2.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.gridColumn2.DataPropertyName = "Telephone";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn2.FillWeight = 150;
            this.gridColumn2.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gridColumn2.HeaderText = "联系电话";
            this.gridColumn2.MinimumWidth = 150;
            this.gridColumn2.Name = "telphone";
            this.gridColumn2.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridColumn4.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.Automatic;
            this.gridColumn4.DataPropertyName = "Address";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn4.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gridColumn4.HeaderText = "配送地址";
            this.gridColumn4.MinimumWidth = 100;
            this.gridColumn4.Name = "address";
            this.gridColumn4.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            // 
            // doubleBufferPanelX2
            // 
            // 
            // 
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX2.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 503);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(616, 54);
            // 
            // 
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 74;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Maroon;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX1.Location = new System.Drawing.Point(497, 2);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(117, 50);
            this.buttonX1.TabIndex = 33;
            this.buttonX1.Text = "返回";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.OnButtonBackClick);
            // 
            // tabAddress
            // 
            this.tabAddress.AttachedControl = this.superTabControlPanel3;
            this.tabAddress.GlobalItem = false;
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Tag = "常用地址";
            this.tabAddress.Text = "常用地址";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.itemPanel);
            this.superTabControlPanel4.Controls.Add(this.doubleBufferPanelX3);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(616, 557);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tabWorker;
            // 
            // itemPanel
            // 
            // 
            // 
            // 
            this.itemPanel.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(616, 503);
            this.itemPanel.TabIndex = 78;
            // 
            // doubleBufferPanelX3
            // 
            // 
            // 
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX3.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 503);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(616, 54);
            // 
            // 
            // 
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 74;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Maroon;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010WithBackground;
            this.buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX3.Location = new System.Drawing.Point(497, 2);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(117, 50);
            this.buttonX3.TabIndex = 33;
            this.buttonX3.Text = "返回";
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Click += new System.EventHandler(this.OnButtonBackClick);
            // 
            // tabWorker
            // 
            this.tabWorker.AttachedControl = this.superTabControlPanel4;
            this.tabWorker.GlobalItem = false;
            this.tabWorker.Name = "tabWorker";
            this.tabWorker.Tag = "送餐员工";
            this.tabWorker.Text = "送餐员工";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "Id";
            this.gridColumn5.Name = "addressId";
            this.gridColumn5.Visible = false;
            // 
            // DeliveryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 619);
            this.Controls.Add(this.superTabControl);
            this.Controls.Add(this.controlBox);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "DeliveryForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "DeliveryForm";
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).EndInit();
            this.superTabControl.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container disposed in Dispose; it is not assigned anywhere in this class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private POSV.Component.ControlBox controlBox;
        private DevComponents.DotNetBar.LabelX lblTotalAmount;
        private DevComponents.DotNetBar.LabelX lblReceivableAmount;
        private DevComponents.DotNetBar.LabelX lblConcessionaryAmount;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// Allows at most two decimals and no minus sign; its DecimalValue becomes the advance
        /// amount.
        /// </summary>
        private POSV.Component.NumericTextBox txtAmount;
        /// <summary>
        /// Allows no decimals and at most 24 characters; its search button and Enter key both run
        /// OnTelphoneSearchClick.
        /// </summary>
        private POSV.Component.NumericTextBox txtTelphone;
        private POSV.Component.NormalTextBox txtMemo;
        private POSV.Component.NormalTextBox txtAddress;
        /// <summary>
        /// Read-only; it is filled only from _currentWorker, through OnLoad and OnTabChanged.
        /// </summary>
        private POSV.Component.NormalTextBox txtWorker;
        private POSV.Component.NormalTextBox txtCustomer;
        private DevComponents.DotNetBar.SuperTabControl superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        /// <summary>
        /// Its Keyboard is swapped by KeyboardChanged, and OnLoad replaces its renderer.
        /// </summary>
        private DevComponents.DotNetBar.Keyboard.KeyboardControl keyboardControl;
        private POSV.Component.DoubleBufferPanelX topPanel;
        private DevComponents.DotNetBar.ButtonX ButtonAccept;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private POSV.Component.TouchLabelX lblInputLanguage;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChinese;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEnglish;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNumber;
        private DevComponents.DotNetBar.SuperTabItem tabNew;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabDelivery;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabAddress;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabWorker;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Bound to the anonymous rows built in OnTelphoneSearchClick; RowActivated and
        /// CellDoubleClick drive customer selection.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl deliveryGrid;
        /// <summary>
        /// Named "id" and bound to VisitorId; OnDeliveryGridRowActivated reads it by that name.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn Id;
        private DevComponents.DotNetBar.SuperGrid.GridColumn tel;
        private DevComponents.DotNetBar.SuperGrid.GridColumn name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn address;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        /// <summary>
        /// Bound to _address in OnTabChanged; its rows carry VisitorAddress objects.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl addressGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.LabelX labelX7;
        private POSV.Component.NormalTextBox txtLinker;
        private DevComponents.DotNetBar.LabelX labelX8;
        private POSV.Component.NormalTextBox txtPhone;
        /// <summary>
        /// Rebuilt with one tile per worker each time the worker page opens.
        /// </summary>
        private DevComponents.DotNetBar.ItemPanel itemPanel;
        /// <summary>
        /// Named "addressId" and bound to the address Id, hidden from view; read when a customer
        /// row is activated.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
    }
}
