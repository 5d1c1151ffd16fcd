/*
 * Main sales window. On load it runs the worker login and permission setup, starts a fresh order
 * and refreshes the screen. It then starts a chain of background steps: binding products,
 * preloading the checkout form, downloading the print image, opening caller-ID serial ports and
 * starting the MQTT helpers. A one-minute timer refreshes the clock, checks the store's due date,
 * sends a monitoring report every fifth tick and asks ServiceHelper to start its service.
 * Message-bus topics drive the rest: cart changes rebroadcast category, product and menu data,
 * payment notices replace and finish the order, and study-mode changes toggle a banner. Caller-ID
 * frames and history-control notifications set the order type, open delivery, apply promotions or
 * open member menus. Work from timer and serial threads reaches controls only through Invoke.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using NPoco;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.HttpApi;
using POSV.Language;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using POSV.Utils;
using POSV.WaiMai;
using CheckoutControl = POSV.Component.CheckoutControl;
using GridColumn = DevComponents.DotNetBar.SuperGrid.GridColumn;
using GridRow = DevComponents.DotNetBar.SuperGrid.GridRow;
using Label = DevComponents.DotNetBar.LabelX;
using TextBox = POSV.Component.NormalTextBox;

#endregion

namespace POSV
{
    /// <summary>
    /// 默认模板
    /// </summary>
    public partial class DefaultTemplate : BaseForm
    {
        /// <summary>
        /// One-minute repeating timer created in OnLoad. Its Elapsed handler runs on a thread-pool
        /// thread, so TimerElapsed marshals all control updates.
        /// </summary>
        private System.Timers.Timer timer = null;

        /// <summary>
        /// 订单数据
        /// </summary>
        private OrderObject _orderObject = null;
        /// <summary>
        /// 订单项
        /// </summary>
        private POSV.ShoppingCart.OrderItem _orderItem = null;
        /// <summary>
        /// 全局唯一一个订单窗口
        /// </summary>
        private BillFormExt _billForm = null;

        private object _promLock = new object();
        private bool _PromCalculateIng;
        /// <summary>
        /// Tick counter for TimerElapsed. It cycles 0 to 5, and a monitoring report is sent
        /// whenever it is 0 at the start of a tick, which is once every five ticks.
        /// </summary>
        private int monitor;
        private ReaderWriterLock rwl = new ReaderWriterLock();
        private bool isDoubleHit;
        private DateTime dtStart = DateTime.Now;
        private bool isScanning;

        private IContainer components = null;
        private DoubleBufferPanelX topPanel;
        private ControlBox controlBox;
        private DoubleBufferPanelX bottomPanel;
        private DoubleBufferPanelX leftContainer;
        private DoubleBufferPanelX orderPanel;
        private DoubleBufferPanelX memberPanel;
        private Label lblMemberCardNo;
        private DoubleBufferPanelX modulePanel;
        private DoubleBufferPanelX shortcutPanel;
        private DoubleBufferPanelX mainPanel;
        private ProductControl productControl1;
        private DoubleBufferPanelX categoryPanel;
        private CategoryControl categoryControl;
        private DoubleBufferPanelX operatePanel;
        private ShortcutControl shortcutControl1;
        private MenuControl menuControl;
        private SuperGridControl gridControl;
        private GridColumn order;
        private GridColumn name;
        private GridColumn quantity;
        private GridColumn unit;
        private GridColumn price;
        private GridColumn amount;
        private GridColumn gridColumn1;
        private GridColumn underline;
        private GridColumn flavor;
        private GridColumn group;
        private GridColumn parent;
        private GridColumn gridColumn2;
        private DoubleBufferPanelX doubleBufferPanelX3;
        /// <summary>
        /// These labels keep a format string in Tag. OnLoad and OrderPaymentEventNotify fill it
        /// with string.Format, so each Tag must carry the placeholders for the values passed to it.
        /// </summary>
        private Label lblReceivableAmount;
        private Label lblMemberPoint;
        private Label lblMemberAmount;
        private Label lblOddChange;
        private Label labelX5;
        private NumericTextBox txtCash;
        private HistoryControl historyControl;
        private GridCell gridCell1;
        private GridCell gridCell2;
        private GridCell gridCell3;
        private GridCell gridCell4;
        private GridCell gridCell5;
        private GridCell gridCell6;
        private CheckoutControl checkoutControl;
        private Label labelX1;
        private Label lblPosNo;
        private Label lblStoreName;
        private Label lblLoginDate;
        private Label lblWorkerNo;
        private Label lblSystemDate;
        private TextBox txtSearch;
        /// <summary>
        /// Banner control shown only while the global study mode is on; StudyModeChangedNotify sets
        /// its text and visibility.
        /// </summary>
        private CheckoutControl studyModeControl;


        public DefaultTemplate()
        {
            // Controls must exist before the listeners and event handlers below touch them, so
            // InitializeComponent comes first.
            InitializeComponent();
            txtSearch.Multiline = false;
            txtCash.Multiline = false;
            //初始化提前加载消息侦听
            MsgEvent.RemoveListener("cart:changed", CartChangedEventNotify);
            // Each topic subscription is preceded by a RemoveListener for the same topic and
            // handler.
            MsgEvent.Receive("cart:changed", CartChangedEventNotify);
            MsgEvent.RemoveListener(Constant.ORDER_PAYMENT_NOTIFY, OrderPaymentEventNotify);
            MsgEvent.Receive(Constant.ORDER_PAYMENT_NOTIFY, OrderPaymentEventNotify);
            MsgEvent.RemoveListener("studyMode:changed", StudyModeChangedNotify);
            MsgEvent.Receive("studyMode:changed", StudyModeChangedNotify);
            InitializeControlBox();
            InitializeGrid();
            txtSearch.GotFocus += OnInputGotFocus;
            // Enter in the search box is routed to the same handler as the custom search click.
            txtSearch.OnEnterClick += (o, args) => OnSearchCustomClick(o, args);
            categoryControl.CategoryCheckedChanged += OnCategoryCheckedChanged;
            historyControl.NotifyChanged += OnTelephoneHistoryControlNotifyChanged;
        }

        /// <summary>
        /// 界面加载完毕时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Under the designer, only the base load runs; none of the runtime setup, timer or
            // background chain below is started.
            if (DesignMode) return;
            Text = LangUtils.Instance.GetString("Application.Title");
            controlBox.NetworkStatus = Global.Instance.Online;
            // Item1 of the message-center tuple decides whether the message-center button is
            // shown.
            controlBox.ShowMessageCenter = Global.Instance.MessageCenterOnline.Item1;
            LoadingViceScreen();

            #region 写反复登录日志
            BusinessUtils.Instance.WorkerLogin();
            BusinessUtils.Instance.InitPermission();
            // Called directly with null args to set the banner's initial state. The handler
            // ignores its arguments and reads the study-mode flag itself.
            StudyModeChangedNotify(this, null);
            // The order is created after login and permission setup and before RefreshUi, which
            // displays it.
            NewOrderObject();
            RefreshUi();
            #endregion

            // 60 × 1000 ms = one tick per minute; AutoReset keeps it firing until the form stops
            // it.
            timer = new System.Timers.Timer(60 * 1000);
            timer.Elapsed += TimerElapsed;
            timer.AutoReset = true;
            timer.Start();

            // Each ContinueWith runs after the previous step ends, even if that step faulted,
            // because no continuation options are given. Steps that touch controls go through
            // Invoke, and the others run on pool threads.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    try
                    {
                        var productList = Global.Product._productList;
                        this.productControl1.PageNumber = 1;
                        // Binding starts on page 1 with the full product list. Any failure here is
                        // logged and the chain still continues.
                        this.productControl1.BindDataSource(productList);
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "加载商品信息异常");
                    }
                }));
            }).ContinueWith(task => { this.Invoke(new Action(() => { PreLoadBillFormExt(); })); }).ContinueWith(task =>
            {
                // Runs on a pool thread, not through Invoke, so it must not touch controls.
                DownloadSorePrintImage.SorePrintImage();
            }).ContinueWith(task => { this.Invoke(new Action(() => { LoadingTelephoneCat(); })); }).ContinueWith(task => { var test = SaleClearUtils.Instance; })
              .ContinueWith(task => { 
                    UpdateGdNum();
                    MqttClientUtils.Instance.Startup();
                    // The MQTT helpers start last, after the caller-ID ports have been opened.
                    MqttUtils.Instance.Startup();
              });

            // These labels are filled right away, while the background chain above is still
            // running.
            lblStoreName.Text = string.Format(lblStoreName.Tag.ToString(),           // 自助(001) 
                Global.Instance.Authc.TenantId,
                Global.Instance.Authc.StoreNo,
                Global.Instance.Worker.StoreInfo.Name);
            lblPosNo.Text = string.Format(lblPosNo.Tag.ToString(),              // 收银机: 004 
                                 Global.Instance.Authc.PosNo);
            lblWorkerNo.Text = string.Format(lblWorkerNo.Tag.ToString(),           //收银员: 0000
                                 Global.Instance.Worker.No);
            lblLoginDate.Text = string.Format(lblLoginDate.Tag.ToString(),           //上次登录日期: 0000
                                 Global.Instance.Worker.LastDate);
            lblSystemDate.Text = string.Format(lblSystemDate.Tag.ToString(),          // 当前系统时间 2012年11月08日 15:00
                                 DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
        }

        protected virtual void StudyModeChangedNotify(object sender, MsgEventArgs args)
        {
            // The banner text is set on every notification, and visibility follows IsStudyMode.
            studyModeControl.Text = "练习模式";
            studyModeControl.Visible = Global.Instance.IsStudyMode();
        }

        private void LoadingTelephoneCat()
        {
            try
            {
                // An empty setting gives a default parameter object, and a null Parameter list is
                // replaced by an empty one. Either way the loop below then opens no ports.
                var paramsJson = Global.Instance.GlobalConfigStringValue("telephone_parameter");
                TelephoneCatParameter parameter = null;
                if (string.IsNullOrEmpty(paramsJson))
                {
                    parameter = new TelephoneCatParameter();
                }
                else
                {
                    parameter = JsonUtils.Deserialize<TelephoneCatParameter>(paramsJson);
                }
                if (parameter.Parameter == null)
                {
                    parameter.Parameter = new List<CatParameter>();
                }
                foreach (var item in parameter.Parameter)
                {
                    if (item.Enable)
                    {
                        // One SerialPort is made for each enabled entry. It captures its own
                        // pending buffer, so partial frames of different ports never mix.
                        var sp = new SerialPort();
                        sp.PortName = item.Port;
                        sp.BaudRate = item.Baud;
                        var pending = new List<byte>();
                        SerialDataReceivedEventHandler received = (o, args) =>
                        {
                            LOGGER.Error("串口接收数据....");
                            var isError = false;
                            var unfinished = false;
                            // Only the bytes counted now are read; anything arriving later is
                            // handled on the reader's next call.
                            var bytes = sp.BytesToRead;
                            var readBuffer = new byte[bytes];
                            try
                            {
                                sp.Read(readBuffer, 0, bytes);
                                // A frame can arrive split across several reads: an unfinished one
                                // (fewer than 6 + length bytes, and for a call no carriage return
                                // yet) is kept and joined with the next read before it is parsed.
                                pending.AddRange(readBuffer);
                                readBuffer = pending.ToArray();
                                bytes = readBuffer.Length;
                                // Example: header FF 55 AA 00 with length byte 12 and type A0. The
                                // frame is whole at 6 + 12 = 18 bytes, or sooner once more than 8
                                // bytes are held and a 13 appears at offset 8 or later. Bytes that
                                // do not start with the header prefix are never held back. Fewer
                                // than 4 bytes matching the prefix, such as FF 55, are held.
                                unfinished = new byte[] { 0xff, 0x55, 0xaa, 0x00 }.Take(bytes).SequenceEqual(readBuffer.Take(4))
                                    && !(bytes >= 6 && (bytes >= 6 + readBuffer[4] || readBuffer[5] == 0xA0 && bytes > 8 && Array.IndexOf(readBuffer, (byte)13, 8) >= 0));
                                // Once a frame is whole, or is not a framed message, the buffer is
                                // emptied so the next read starts a new frame.
                                if (!unfinished) pending.Clear();
                                // The return still runs the finally block, so the frame is parsed
                                // there whenever Read did not throw and the frame is whole. After a
                                // read error nothing is parsed.
                                return;
                            }
                            catch (Exception e)
                            {
                                isError = true;
                                LOGGER.Error(e, "串口接收数据异常");
                            }
                            finally
                            {
                                if (!isError && !unfinished)
                                {
                                    var strText = BitConverter.ToString(readBuffer);
                                    LOGGER.Info("Received Data<{0}>:{1} ", readBuffer.Length, strText);
                                    // Anything under 8 bytes, or without the FF 55 AA 00 header,
                                    // is only logged and then dropped.
                                    if (readBuffer.Length >= 8)
                                    {
                                        //消息类型，帧头：“FF 55 AA 00 长度 类型...”
                                        if (readBuffer[0] == 0xff && readBuffer[1] == 0x55 && readBuffer[2] == 0xaa &&
                                            readBuffer[3] == 0x00)
                                        {
                                            // The length byte is read only for logging; parsing of
                                            // the number relies on the carriage return or the end
                                            // of the buffer.
                                            var cl = Convert.ToInt32(readBuffer[4]);
                                            LOGGER.Debug("Content Length:{0} ", cl);
                                            var msgType = readBuffer[5];
                                            LOGGER.Debug("Message Type:{0} ", msgType);
                                            switch (msgType)
                                            {
                                                case 0xA0:
                                                    LOGGER.Info("检测到来电号码");
                                                    // The number starts at offset 8 and ends at the
                                                    // first carriage return (13) or at the end of the
                                                    // bytes read. The length byte at offset 4 is only logged.
                                                    var tel = TelephoneNotifyPanelEx.ParseCallerNumber(readBuffer, bytes);
                                                    LOGGER.Info(tel);
                                                    // The handler runs on the reader thread, so the
                                                    // window change is marshalled to the UI thread.
                                                    Invoke(new Action(() => { WindowState = FormWindowState.Maximized; }));
                                                    // The number is broadcast as a WaiMai history entry;
                                                    // this form reacts later through
                                                    // OnTelephoneHistoryControlNotifyChanged when that
                                                    // control notifies.
                                                    MsgEvent.Send("history:changed", Tuple.Create(HistoryMsgType.WaiMai, (object)tel), null);
                                                    break;
                                                case 0xA1:
                                                    LOGGER.Debug("DTMF按键和电话振铃、摘机和挂机检出数据");
                                                    break;
                                                case 0xA2:
                                                    LOGGER.Debug("语音数据");
                                                    break;
                                                case 0xA3:
                                                    LOGGER.Debug("系统数据");
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        };
                        // If Open throws, the outer catch ends the whole loop, so later entries in
                        // the list are not opened.
                        sp.Open();
                        // RTS and DTR are raised only after the port is open.
                        sp.RtsEnable = true;
                        sp.DtrEnable = true;
                        // Reading is done by the polling thread, which calls the same handler; the
                        // handler is not attached to DataReceived here.
                        StartTelephoneCatReader(sp, received);
                        if (sp.IsOpen)
                        {
                            LOGGER.Info("来电参数<{0},{1},{2}>启动正常", item.Name, item.Port, item.Baud);
                        }
                        else
                        {
                            LOGGER.Warn("来电参数<{0},{1},{2}>启动失败,端口不可用或被占用", item.Name, item.Port, item.Baud);
                        }

                        // The port is kept in the global list so it stays reachable after this
                        // method returns.
                        Global.Instance.Cats.Add(sp);
                        LOGGER.Info("来电配置数量:<{0}>", Global.Instance.Cats.Count);
                    }
                    else
                    {
                        LOGGER.Warn("来电参数<{0}>尚未启用", item.Name);
                    }
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "加载来电参数异常");
            }
        }

        /// <summary>
        /// Mono不触发DataReceived:后台线程等到串口有数据再交给同一个处理
        /// </summary>
        private static void StartTelephoneCatReader(SerialPort sp, SerialDataReceivedEventHandler received)
        {
            // The loop ends on its own when the port closes. Because the thread is a background
            // thread, it does not keep the process alive.
            new System.Threading.Thread(() =>
            {
                while (sp.IsOpen)
                {
                    // Polls every 100 ms while idle. The handler gets null event args, which it
                    // does not read.
                    if (sp.BytesToRead > 0) received(sp, null); else System.Threading.Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }

        private void OnTelephoneHistoryControlNotifyChanged(object sender, NotifyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case "pageChange":
                    {
                        var act = e.Data.ToString();
                        switch (act)
                        {
                            case "up":
                                // The grid takes focus first so the simulated PgUp or PgDn key
                                // scrolls it.
                                gridControl.Focus();
                                InputSimulatorUtils.SendKey(KeyCodes.Map["pgup"]);
                                break;
                            case "down":
                                gridControl.Focus();
                                InputSimulatorUtils.SendKey(KeyCodes.Map["pgdn"]);
                                break;
                        }

                        break;
                    }
                case "waimai":
                    {
                        if (e.Data != null && e.Data is TelephoneNotifyObject)
                        {
                            var o = e.Data as TelephoneNotifyObject;
                            var action = e.Action;
                            switch (action)
                            {
                                case NotifyAction.Accept:
                                    // Accepting the call only marks the order as telephone
                                    // delivery; the delivery details come later through the OK
                                    // action.
                                    _orderObject.OrderType = ShoppingCart.OrderType.电话外卖;
                                    break;
                                case NotifyAction.OK:
                                    {
                                        // Item1 says whether the delivery operation is allowed for
                                        // this order and item, and Item2 is the message shown when
                                        // it is not.
                                        var rs = BusinessUtils.Instance.MenuOperateValidate(_orderObject, _orderItem, ModuleKeyCode.门店外卖.ToString());
                                        if (!rs.Item1)
                                        {
                                            this.ShowToastNotify(this, rs.Item2);
                                            return;
                                        }
                                        OpenDeliveryForm(o);
                                        break;
                                    }
                                case NotifyAction.Cancel:
                                    // Cancelling removes any delivery and returns the order to
                                    // dine-in.
                                    _orderObject.Delivery = null;
                                    _orderObject.OrderType = OrderType.堂食;
                                    break;
                            }
                        }
                        break;
                    }
                case "orderPromotion":
                    {
                        // Promotions cannot be changed once the order is finished.
                        if (_orderObject.OrderStatus == OrderStatus.已完成)
                        {
                            this.ShowToastNotify(this, "不支持的操作,交易已结账");
                            return;
                        }
                        if (e.Action == NotifyAction.Accept)
                        {
                            if (e.Data != null && e.Data is PromotionEntity)
                            {
                                var check = true;
                                if (check)
                                {
                                    // An order that already has a whole-order promotion rejects
                                    // another one.
                                    if (_orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                                    {
                                        this.ShowToastNotify(this, "享受整单优惠，不允许继续优惠");
                                        check = false;
                                    }
                                }
                                if (!check) return;
                                var o = e.Data as PromotionEntity;

                                //需要校验券
                                if (o.VoucherFlag == 1)
                                {
                                    // Promotions that need a coupon are applied only from the
                                    // dialog's accept handler, which sets the coupon id first.
                                    var frm = new CouponCheckDialogForm(o);
                                    frm.AcceptButtonClick += Form_AcceptButtonClickCouponCheck;
                                    frm.ShowDialog();
                                }
                                else
                                {
                                    // After applying, the change is broadcast with true for added,
                                    // then the grid and totals are redrawn.
                                    BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, o);
                                    MsgEvent.Send("orderPromotion:changed", Tuple.Create(o, true));
                                    UpdateGrid();
                                    RefreshUiEx();
                                }
                            }
                        }
                        else if (e.Action == NotifyAction.Cancel)
                        {
                            if (e.Data != null && e.Data is PromotionEntity)
                            {
                                var o = e.Data as PromotionEntity;
                                // Removal matches by PromotionId and is broadcast with false.
                                PromotionUtils.Remove(_orderObject, o.PromotionId);
                                MsgEvent.Send("orderPromotion:changed", Tuple.Create(o, false));
                                UpdateGrid();
                                RefreshUiEx();
                            }
                        }
                        break;
                    }
                case "memberProm":
                    // Only Accept opens the member-price menu, with permission code 10017.
                    if (e.Action == NotifyAction.Accept)
                        OnMenuMouseDown(this, new MenuEventArgs(ModuleKeyCode.会员价.ToString(), null, new ModuleMenu() { PermissionCode = "10017" }));
                    break;
                case "memberRecharge":
                    var mobile = e.Data.ToString();
                    // The mobile number from the notification becomes the menu data for
                    // member-card recharge, which is checked against permission 20002.
                    OnMenuMouseDown(this, new MenuEventArgs(ModuleKeyCode.会员卡充值.ToString(), mobile, new ModuleMenu() { PermissionCode = "20002" }));
                    break;

            }

        }

        private void Form_AcceptButtonClickCouponCheck(object sender, TransparentEventArgs e)
        {
            // Only a (couponId, promotion) tuple is handled; other data leaves the order
            // unchanged.
            if (e.Data is Tuple<string, PromotionEntity>)
            {
                var promObj = e.Data as Tuple<string, PromotionEntity>;
                var couponId = promObj.Item1;
                var promEntity = promObj.Item2;
                // The coupon id is written onto the promotion before it is applied, so the applied
                // promotion carries it.
                promEntity.CouponId = couponId;
                BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, promEntity);
                MsgEvent.Send("orderPromotion:changed", Tuple.Create(promEntity, true));
                UpdateGrid();
                RefreshUiEx();
            }
        }

        private void OpenDeliveryForm(TelephoneNotifyObject obj)
        {
            // The form gets the live order and the caller's number.
            var frm = new DeliveryForm(_orderObject, obj.Telephone);
            frm.AcceptButtonClick += (o, args) =>
            {
                if (args.Data != null && args.Data is OrderDelivery)
                {
                    var delivery = args.Data as OrderDelivery;
                    // The delivery is stored before DeliveryPay runs, so payment sees it. The
                    // waimai notice is closed afterwards.
                    _orderObject.Delivery = delivery;
                    UpdateGrid();
                    DeliveryPay();
                    historyControl.CloseWaimaiNotify();
                }
            };
            frm.CancelButtonClick += (o, args) => { };
            // The dialog is shown modeless inside a TransparentForm owned by this window, so this
            // method returns at once.
            var trans = new TransparentForm(this, frm);
            trans.Show(this);
        }

        private void LoadingViceScreen()
        {
            try
            {
                var enable = Global.Instance.GlobalConfigBoolValue("vice_enable");
                if (enable)
                {
                    var screens = Screen.AllScreens;
                    // A second screen is needed; with one screen the setting is switched off for
                    // this session.
                    if (screens.Count() > 1)
                    {
                        var viceScreenForm = new ViceScreenForm()
                        {
                            FormBorderStyle = FormBorderStyle.None,
                            StartPosition = FormStartPosition.Manual
                        };
                        // The form is placed at the origin of the second screen in AllScreens
                        // order, then maximized there.
                        var p = new Point(screens[1].Bounds.Location.X, screens[1].Bounds.Location.Y);
                        viceScreenForm.Location = p;
                        viceScreenForm.WindowState = FormWindowState.Maximized;
                        viceScreenForm.Show();
                    }
                    else
                    {
                        enable = false;
                        LOGGER.Info("设置启用了副屏，但是当前机器只有一块屏幕，不能启动副屏显示");
                    }
                }
                else
                {
                    LOGGER.Info("未启用副屏");
                }
                // EnableVice records whether the second screen is actually shown, not just the
                // setting. If an exception is thrown first, EnableVice is left unchanged.
                Global.Instance.EnableVice = enable;
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "副屏显示异常");
            }
        }

        /// <summary>
        /// 预加载订单窗口
        /// </summary>
        private void PreLoadBillFormExt()
        {
            var stopWatcher = new System.Diagnostics.Stopwatch();
            stopWatcher.Start();
            try
            {
                // Built once at startup on the UI thread through the background chain. If the
                // constructor throws, _billForm stays null. The elapsed time is logged either way.
                _billForm = new BillFormExt();
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "预加载结账界面异常");
            }
            finally
            {
                stopWatcher.Stop();
                LOGGER.Info("预加载结账界面耗时<{0}>", stopWatcher.ElapsedMilliseconds);
            }
        }

        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                var storeInfo = Global.StoreInfo._storeInfoMessage;
                // Only stores with CostMode 0 are checked; a negative day difference between the
                // due date and now clears AuthLogin.
                if (storeInfo != null && storeInfo.CostMode == 0)
                {
                    var rs = DateTimeUtils.DifferentDaysByMillisecond(storeInfo.DueDate, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    //认证时间小于零天，不用刷新认证
                    if (rs < 0)
                    {
                        Global.Instance.AuthLogin = false;
                    }
                }
            });
            Task.Factory.StartNew(() =>
            {
                // Clearing memory, refreshing the clock label and the monitoring report all run on
                // the UI thread.
                this.Invoke(new Action(() =>
                {
                    Global.ClearMemory();
                    this.lblSystemDate.Text = string.Format(lblSystemDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    //5分钟检查一次上传监控日志
                    if (monitor > 4)
                    {
                        //清空上报状态
                        monitor = 0;
                    }
                    // Trace: ticks 1 to 5 see monitor 0 to 4 and report only on tick 1. Tick 6
                    // sees 5, resets it to 0 and reports again, so a report is sent every five
                    // minutes.
                    if (monitor == 0)
                    {
                        HttpClientUtils.PosMonitor();
                    }

                    ++monitor;
                    // Runs every tick after the counter update.
                    SaleClearUtils.Instance.Expired();
                }));
            });

            Task.Factory.StartNew(() =>
            {
                // The status is only logged; StartService is called on every tick whatever the
                // status is.
                var sst = ServiceHelper.CheckServiceStatus();
                LOGGER.Debug("服务中心运行状态:" + sst);
                ServiceHelper.StartService();
            });
        }
        protected virtual void OrderPaymentEventNotify(object sender, MsgEventArgs args)
        {
            if (args.Data is OrderObject)
            {
                // The old member is read before the order is replaced; it detects a member
                // attached during payment.
                var oldMember = _orderObject.Member;
                var newOrderObject = args.Data as OrderObject;
                if (newOrderObject.Member != null && oldMember == null)
                {
                    //重新加载订单信息、刷新会员数据明细
                    foreach (var item in newOrderObject.Items)
                    {
                        // Grid rows are carried over from items with the same Id, so RefreshRow
                        // can update the existing rows.
                        var oldItem = _orderObject.Items.FirstOrDefault(x => x.Id == item.Id);
                        if (oldItem != null) item.GridRow = oldItem.GridRow;
                    }
                    _orderObject = newOrderObject;
                    this.Invoke(new Action(() =>
                    {
                        // The face number is shown when set, otherwise the card number; either is
                        // masked by CardNoEncrypt.
                        string cardNo = string.IsNullOrEmpty(_orderObject.Member.CurrentCard.FaceNo)
                                                                             ? _orderObject.Member.CurrentCard.CardNo
                                                                             : newOrderObject.Member.CurrentCard.FaceNo;
                        lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(),           //会员卡号: %s
                                                             CardUtils.CardNoEncrypt(cardNo));   //会员卡号
                        lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(),           // 储值余额： %0.2f
                                                             _orderObject.Member.CurrentCard.AvailableAmount);
                        lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(),             // 积分： %d
                                                            _orderObject.Member.CurrentCard.TotalPoint);
                        //更新订单表格记录
                        foreach (var item in _orderObject.Items)
                        {
                            // Each row is redrawn so member prices show before the order is
                            // finished below.
                            RefreshRow(item);
                        }
                        RefreshUiEx();//刷新会员优惠
                    }));
                }
                else
                {
                    _orderObject = newOrderObject;
                }
                this.Invoke(new Action(() =>
                {
                    // The change is read before OrderFinished and DestoryOrderObject run, which
                    // may reset the order.
                    var changeAmount = _orderObject.ChangeAmount;
                    var tuple = BusinessUtils.Instance.OrderFinished(_orderObject);
                    if (tuple.Item1)
                    {
                        // The order is torn down only when finishing succeeds; otherwise the
                        // message from Item2 is shown and the order stays.
                        DestoryOrderObject(false);
                    }
                    else
                    {
                        this.ShowToastNotify(this, tuple.Item2);
                    }
                    // Change is shown only when positive, after the order is cleared (which resets
                    // the label). At zero or below the label keeps its previous text.
                    if (changeAmount > 0)
                    {
                        lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), changeAmount);
                    }
                }));
            }
        }
        private void OnCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            // The checked category decides which products are shown.
            var productType = e.Data;
            try
            {
                var productList = Global.Product._productList;
                // The default is a copy of the full list, used for the all-products category.
                var list = new List<ProductExt>(productList);
                // The "__APT__" category binds all products. Other categories match by TypePath
                // prefix, so sub-categories are included: Path "01" also matches "0102". Products
                // with no TypePath never match.
                if (!"__APT__".Equals(productType.No))
                {
                    list = productList.FindAll(x => !string.IsNullOrEmpty(x.TypePath) && x.TypePath.StartsWith(productType.Path));
                }
                // The list always restarts at page 1 after a category change.
                productControl1.PageNumber = 1;
                productControl1.BindDataSource(list, KeyboardAction.Enter);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载商品信息异常");
            }
        }

        protected void CartChangedEventNotify(object sender, MsgEventArgs args)
        {
            // All work runs on the UI thread, and only ShoppingCartItem payloads are handled.
            this.Invoke(new Action(() =>
            {
                if (args.Data is ShoppingCartItem)
                {
                    var item = args.Data as ShoppingCartItem;
                    // The cart config is reloaded before the grid is redrawn, so the redraw uses
                    // current settings.
                    Global.Instance.ReloadConfig("cart");
                    RefreshGrid(item);
                    // A missing template falls back to a serialized empty CategoryItem.
                    // Deserializing gives listeners a new object each time; products below follow
                    // the same pattern.
                    var category = (Global.Instance.GlobalConfigStringValue("category_json_template"));
                    if (string.IsNullOrEmpty(category))
                    {
                        category = JsonUtils.Serialize(new CategoryItem());
                    }
                    MsgEvent.Send("category:changed", JsonUtils.Deserialize<CategoryItem>(category));

                    var product = (Global.Instance.GlobalConfigStringValue("product_json_template"));
                    if (string.IsNullOrEmpty(product))
                    {
                        product = JsonUtils.Serialize(new ProductItem());
                    }
                    MsgEvent.Send("product:changed", JsonUtils.Deserialize<ProductItem>(product));

                    List<ModuleMenu> rs;
                    // The menu query runs under the shared SyncLock, and the database is disposed
                    // before the list is broadcast.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            rs = db.Query<ModuleMenu>().ToList();
                        }
                    }
                    // Every ModuleMenu row is sent, unfiltered, with the menu:changed topic.
                    MsgEvent.Send("menu:changed", rs);
                }
            }));
        }
    }


}
