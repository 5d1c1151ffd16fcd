/*
 * Main sales screen for the tea layout. The constructor subscribes the cart, payment and
 * study-mode bus listeners and the grid and side-panel events. OnLoad logs the worker in, creates
 * the current order, starts a one-minute timer and runs a chained background start-up sequence.
 * The order being rung up (_orderObject) and the row last clicked (_orderItem) are shared state
 * that the cart, payment, promotion, delivery and member handlers read, change in place or
 * replace. Code on timer and task threads goes through Invoke before it touches controls.
 * Configured serial ports are polled by background reader threads.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.MessageEvent;
using POSV.WaiMai;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using POSV.Card;
using POSV.Bean;
using POSV.ShoppingCart;
using POSV.Entity;
using POSV.Helper;
using POSV.Utils;
using POSV.Component;
using NPoco;
using POSV.Language;
using POSV.HttpApi;

namespace POSV
{
    public partial class TeaTemplate : BaseForm
    {
        /// <summary>
        /// Created and started in OnLoad. No synchronizing object is set, so Elapsed is raised on a
        /// thread-pool thread, which is why TimerElapsed wraps its control updates in Invoke.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// Side panel whose NotifyChanged events are routed to
        /// OnTelephoneHistoryControlNotifyChanged by the subscription made in the constructor.
        /// </summary>
        private TeaHistoryControl historyControl = new TeaHistoryControl();

        /// <summary>
        /// The order currently on screen. Promotion, delivery and member handlers mutate it in
        /// place, and OrderPaymentEventNotify replaces it with the paid copy that arrives on the
        /// bus.
        /// </summary>
        private OrderObject _orderObject;
        /// <summary>
        /// Set only by a left click in the grid. It is passed with the order to MenuOperateValidate
        /// before the delivery form opens. It is null until a row is clicked, or when the clicked
        /// row's Tag is not an OrderItem.
        /// </summary>
        private OrderItem _orderItem;
        /// <summary>
        /// Checkout form built ahead of time by PreLoadBillFormExt. If construction throws, it
        /// keeps its previous value.
        /// </summary>
        private BillFormExt _billForm;
        private object _promLock = new object();
        /// <summary>
        /// 重新计算促销
        /// </summary>
        private bool _PromCalculateIng = false;

        private System.Threading.ReaderWriterLock rwl = new System.Threading.ReaderWriterLock();

        /// <summary>
        /// Tick counter for TimerElapsed. It counts up from 0 and goes back to 0 once it passes 4,
        /// which spaces out the monitor call.
        /// </summary>
        private int monitor;
        private DateTime dtStart = DateTime.Now;
        private string _searchTxt = string.Empty;
        private bool isDoubleHit = false;
        private bool isScanning = false;

        private System.ComponentModel.IContainer components;
        private ControlBox controlBox;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DoubleBufferPanelX bottomPanel;
        private LabelX lblSystemDate;
        private LabelX lblLoginDate;
        private LabelX lblWorkerNo;
        private LabelX lblPosNo;
        private LabelX lblStoreName;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DoubleBufferPanelX leftContainer;
        private SuperGridControl gridControl;
        private GridColumn order;
        private GridColumn name;
        private GridColumn gridColumn1;
        private GridColumn unit;
        private GridColumn price;
        private GridColumn amount;
        private GridColumn discount;
        private GridColumn scheme;
        private POSV.Template.Component.MakeControl makeControl;
        private POSV.Template.Component.SpecControl specControl;
        private DoubleBufferPanelX doubleBufferPanelX8;
        private LabelX labelX1;
        private NumericTextBox txtCash;
        private LabelX labelX5;
        private LabelX lblOddChange;
        private LabelX lblReceivableAmount;
        private MenuControl menuControl1;
        private CategoryControl categoryControl;
        private ProductControl productControl;
        private CheckoutControl checkoutControl;
        private GridColumn flavor;
        private GridColumn underline;
        private GridColumn group;
        private GridColumn parent;
        private DoubleBufferPanelX rightPanel;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private ShortcutControl shortcutControl;
        private DoubleBufferPanelX memberPanel;
        private LabelX lblMemberPoint;
        private LabelX lblMemberAmount;
        private LabelX lblMemberCardNo;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private TouchLabelX touchLabelX2;
        private TouchLabelX touchLabelX1;
        private TouchButtonX btnOrderProm;
        private DoubleBufferPanelX doubleBufferPanelX6;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private CheckoutControl studyModeControl;

        /// <summary>
        /// InitializeComponent has to run first because every later line touches controls it sets
        /// up. Each bus handler is removed before it is added, so it ends up registered only once.
        /// </summary>
        public TeaTemplate()
        {
            //初始化
            InitializeComponent();
            // Keeps the cash amount box to a single line of input.
            txtCash.Multiline = false;
            //购物车变化通知
            MsgEvent.RemoveListener("cart:changed", CartChangedEventNotify);
            // isOnce false keeps the listener alive for every cart change rather than just the
            // first one.
            MsgEvent.Receive("cart:changed", CartChangedEventNotify, isOnce: false);

            //订单支付通知
            MsgEvent.RemoveListener(Constant.ORDER_PAYMENT_NOTIFY, OrderPaymentEventNotify);
            MsgEvent.Receive(Constant.ORDER_PAYMENT_NOTIFY, OrderPaymentEventNotify, isOnce: false);

            //练习模式
            MsgEvent.RemoveListener("studyMode:changed", StudyModeChangedNotify);
            MsgEvent.Receive("studyMode:changed", StudyModeChangedNotify, isOnce: false);

            //初始化控制器
            InitializeControlBox();
            //初始化GRID
            InitializeGrid();

            //分类状态变化通知
            categoryControl.CategoryCheckedChanged += new CategoryEventHandler(OnCategoryCheckedChanged);
            //侧边栏通知
            historyControl.NotifyChanged += new NofityEventHandler(OnTelephoneHistoryControlNotifyChanged);
        }

        /// <summary>
        /// Runs in a fixed order: second screen, worker login and permissions, study-mode state, a
        /// new order and UI refresh, the minute timer, the background start-up chain, and finally
        /// the status-bar labels.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //设计模式下不执行OnLoad
            if (DesignMode)
            {
                return;
            }

            Text = LangUtils.Instance.GetString("Application.Title");
            //网络状态
            controlBox.NetworkStatus = Global.Instance.Online;
            //监听消息中心

            controlBox.ShowMessageCenter = Global.Instance.MessageCenterOnline.Item1;

            // Decides from config and the screen count whether the customer-facing screen opens,
            // and records that in Global.Instance.EnableVice.
            LoadingViceScreen();
            //店员登录
            BusinessUtils.Instance.WorkerLogin();
            //初始化权限
            BusinessUtils.Instance.InitPermission();

            //练习模式变化
            StudyModeChangedNotify(this, null);
          
            //初始化PO对象
            NewOrderObject();
            //刷新页面
            RefreshUi();

            //初始化计时器
            timer = new System.Timers.Timer();
            // 60000 ms means TimerElapsed fires once a minute. AutoReset keeps it repeating until
            // the timer is stopped.
            timer.Interval = 60000;          
            timer.Elapsed += new ElapsedEventHandler(TimerElapsed);
            timer.AutoReset = true;
            timer.Start();

            // Each ContinueWith runs after the previous step ends, whether it completed or
            // faulted, so a failing step does not stop the later ones. Invoke blocks the pool
            // thread until the UI thread has run the delegate. That keeps the order strict:
            // product binding, checkout preload, print image download, caller ports,
            // SaleClearUtils, then the GdNum update and the two MQTT clients.
            Task.Factory.StartNew(() =>
            {
                //查询商品数据
                Invoke(new Action(() =>
                {
                    try
                    {
                        // On first load the shared product list is bound without filtering.
                        // PageNumber is reset to 1 before binding so the control starts on its
                        // first page.
                        List<ProductExt> list = Global.Product._productList;
                        //绑定商品数据
                        productControl.PageNumber = 1;
                        productControl.BindDataSource(list);
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "加载商品信息异常");
                    }
                }));

            }).ContinueWith((task) =>
            {
                Invoke(new Action(() =>
                {
                    PreLoadBillFormExt();
                }));
            }).ContinueWith((task) =>
            {
                // Runs on a pool thread, not the UI thread, so the download does not hold up the
                // form.
                DownloadSorePrintImage.SorePrintImage();
            }).ContinueWith((task) =>
            {
                Invoke(new Action(() =>
                {
                    LoadingTelephoneCat();
                }));

            }).ContinueWith((task) =>
            {
                // Only obtains SaleClearUtils.Instance, so any work done when it is first obtained
                // happens in this background step. TimerElapsed later calls Expired on the same
                // instance.
                var saleClear = SaleClearUtils.Instance;
            }).ContinueWith((task) =>
            {
                UpdateGdNum();
                MqttClientUtils.Instance.Startup();
                MqttUtils.Instance.Startup();
            });

            // Each status label keeps a composite format string in its Tag, and string.Format
            // fills it with the tenant, store, POS and worker values from Global.Instance.
            lblStoreName.Text = string.Format(lblStoreName.Tag.ToString(), Global.Instance.Authc.TenantId, Global.Instance.Authc.StoreNo, Global.Instance.Worker.StoreInfo.Name);
            lblPosNo.Text = string.Format(lblPosNo.Tag.ToString(), Global.Instance.Authc.PosNo);
            lblWorkerNo.Text = string.Format(lblWorkerNo.Tag.ToString(), Global.Instance.Worker.No);

            lblLoginDate.Text = string.Format(lblLoginDate.Tag.ToString(), Global.Instance.Worker.LastDate);
            // Uses the same minute-precision format as TimerElapsed, which rewrites this label on
            // every tick.
            lblSystemDate.Text = string.Format(lblSystemDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
        }

        /// <summary>
        /// Virtual handler for "studyMode:changed". OnLoad also calls it directly with null args to
        /// set the initial state, which works because args is never read. It shows studyModeControl
        /// only while Global.Instance.IsStudyMode() returns true.
        /// </summary>
        protected virtual void StudyModeChangedNotify(object sender, MsgEventArgs args)
        {
            studyModeControl.Text = "练习模式";
            studyModeControl.Visible = Global.Instance.IsStudyMode();
        }

        /// <summary>
        /// 加载来电猫配置
        /// </summary>
        private void LoadingTelephoneCat()
        {
            try
            {
                // An empty setting falls back to a default parameter object. A null Parameter list
                // is replaced with an empty one, so the loop then does nothing.
                string jsonTelephoneCat = Global.Instance.GlobalConfigStringValue("telephone_parameter", string.Empty);
                TelephoneCatParameter tc = null;
                if (string.IsNullOrEmpty(jsonTelephoneCat))
                {
                    tc = new TelephoneCatParameter();
                }
                else
                {
                    tc = JsonUtils.Deserialize<TelephoneCatParameter>(jsonTelephoneCat);
                }
                if (tc.Parameter == null)
                {
                    tc.Parameter = new List<CatParameter>();
                }

                // Only enabled entries open a port. If Open or a later step throws for one entry,
                // the outer catch logs it and the remaining entries in the list are not processed.
                foreach (var item in tc.Parameter)
                {
                    if (item.Enable)
                    {
                        var serialPort = new SerialPort();
                        serialPort.PortName = item.Port;
                        serialPort.BaudRate = item.Baud;
                        // The reader thread calls this with the port as sender and null event
                        // args. The handler only checks that the sender is a SerialPort before
                        // passing both on to sp_DataReceived.
                        SerialDataReceivedEventHandler received = (sender, e) =>
                        {
                            if (sender == null || !(sender is SerialPort))
                            {
                                return;
                            }
                            // The reader thread calls this, so the handler marshals to
                            // the UI thread before touching the control.
                            sp_DataReceived(sender, e);
                        };
                        // RTS and DTR are raised after Open succeeds, and then a reader thread is
                        // started for this port.
                        serialPort.Open();
                        serialPort.RtsEnable = true;
                        serialPort.DtrEnable = true;
                        StartTelephoneCatReader(serialPort, received);
                        if (serialPort.IsOpen)
                        {
                            LOGGER.Info("来电参数<{0},{1},{2}>启动正常", item.Name, item.Port, item.Baud);
                        }
                        else
                        {
                            LOGGER.Warn("来电参数<{0},{1},{2}>启动失败,端口不可用或被占用", item.Name, item.Port, item.Baud);
                        }
                        // The port is added to Global.Instance.Cats whichever log branch ran, and
                        // the logged count covers every port added so far.
                        Global.Instance.Cats.Add(serialPort);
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
            // Polls every 100 ms. When bytes are waiting it calls the handler, otherwise it
            // sleeps. If the handler leaves the bytes unread, BytesToRead stays above zero and the
            // handler is called again at once. The loop ends when the port closes. IsBackground
            // lets the process exit while the thread is still running.
            new System.Threading.Thread(() =>
            {
                while (sp.IsOpen)
                {
                    if (sp.BytesToRead > 0) received(sp, null); else System.Threading.Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Dispatches side-panel notifications by KeyCode: grid paging, delivery calls, order
        /// promotions, flyout close and member actions. Unknown keys fall through and do nothing.
        /// </summary>
        private void OnTelephoneHistoryControlNotifyChanged(object sender, NotifyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case "pageChange":
                    //翻页
                    var ss = e.Data.ToString();
                    if (ss == "up")
                    {
                        // Pages by the grid's height minus 120 pixels. A 600-pixel grid moves 480
                        // pixels per page, so the last rows of the previous page stay in view.
                        gridControl.VScrollOffset -= (gridControl.Height - 120);
                    }
                    else if (ss == "down")
                    {
                        gridControl.VScrollOffset += (gridControl.Height - 120);
                    }

                    break;
                case "waimai":
                    // Accept sets OrderType.堂食. OK validates the 门店外卖 menu and opens the delivery
                    // form. Cancel drops Delivery and sets OrderType.外带. Notify and None leave the
                    // order unchanged.
                    if (e.Data != null && e.Data is TelephoneNotifyObject)
                    {
                        TelephoneNotifyObject tnObject = e.Data as TelephoneNotifyObject;

                        NotifyAction nAction = e.Action;
                        switch (nAction)
                        {
                            case NotifyAction.Accept:
                                _orderObject.OrderType = OrderType.堂食;
                                break;
                            case NotifyAction.OK:

                                // If validation fails, the message is shown and the method returns
                                // before any form opens.
                                var va1 = BusinessUtils.Instance.MenuOperateValidate(this._orderObject, this._orderItem, ModuleKeyCode.门店外卖.ToString());
                                if (!va1.Item1)
                                {
                                    this.ShowToastNotify(this, va1.Item2);
                                    return;
                                }

                                //打开外卖界面
                                this.OpenDeliveryForm(tnObject);

                                break;
                            case NotifyAction.Cancel:
                                //清空配送信息
                                _orderObject.Delivery = null;
                                _orderObject.OrderType = OrderType.外带;
                                break;
                            case NotifyAction.Notify:
                            case NotifyAction.None:
                                break;
                        }
                    }
                    break;
                case "orderPromotion":
                    // A finished order rejects both adding and removing promotions, whatever the
                    // action.
                    if (_orderObject.OrderStatus == OrderStatus.已完成)
                    {
                        this.ShowToastNotify(this, "不支持的操作,交易已结账");
                        return;
                    }
                    if (e.Action == NotifyAction.Accept)
                    {
                        if (e.Data is PromotionEntity)
                        {
                            bool flag = true;
                            // An order that already holds any whole-order promotion refuses
                            // another one, and nothing is applied.
                            if (flag && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                            {
                                this.ShowToastNotify(this, "享受整单优惠，不允许继续优惠");
                                flag = false;
                            }
                            if (!flag) return;

                            PromotionEntity ppp = e.Data as PromotionEntity;
                            // A promotion with VoucherFlag 1 first goes through
                            // CouponCheckDialogForm, and Form_AcceptButtonClickCouponCheck applies
                            // it once a coupon number is accepted. Any other promotion is applied
                            // straight away below.
                            if (ppp.VoucherFlag == 1)
                            {
                                CouponCheckDialogForm cpf = new CouponCheckDialogForm(ppp);
                                cpf.AcceptButtonClick += new TransparentEventHandler(Form_AcceptButtonClickCouponCheck);
                                cpf.ShowDialog();
                            }
                            else
                            {
                                //处理下促销
                                BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, ppp);

                                // Listeners get the promotion with true when it is applied and
                                // false when it is removed. The grid and totals are then refreshed
                                // in that order.
                                MsgEvent.Send("orderPromotion:changed",
                                    new Tuple<PromotionEntity, bool>(ppp, true));

                                UpdateGrid();
                                //处理下加载实时促销节目

                                RefreshUiEx();
                            }
                        }
                    }
                    else if (e.Action == NotifyAction.Cancel)
                    {
                        if (e.Data is PromotionEntity)
                        {
                            PromotionEntity ppp = e.Data as PromotionEntity;
                            // Removal matches by PromotionId only.
                            PromotionUtils.Remove(_orderObject, ppp.PromotionId);

                            MsgEvent.Send("orderPromotion:changed",
                                new Tuple<PromotionEntity, bool>(ppp, false));

                            UpdateGrid();
                            //处理下加载实时促销节目
                            RefreshUiEx();
                        }
                    }
                    break;
                case "flyoutClose":
                    // Closes the promotion flyout attached to btnOrderProm.
                    btnOrderProm.CloseFlyout();
                    break;
                case "memberProm":
                    // Member price and member recharge go through OnMenuMouseDown as if the
                    // matching menu had been pressed, each with its own fixed PermissionCode.
                    if (e.Action == NotifyAction.Accept)
                        OnMenuMouseDown(this, new MenuEventArgs(ModuleKeyCode.会员价.ToString(), null, new ModuleMenu() { PermissionCode = "10017" }));
                    break;
                case "memberRecharge":
                    string COUPONVALID = e.Data.ToString();
                    // For recharge, e.Data is forwarded as a string argument of the menu event.
                    OnMenuMouseDown(this, new MenuEventArgs(ModuleKeyCode.会员卡充值.ToString(), COUPONVALID, new ModuleMenu() { PermissionCode = "20002" }));
                    break;
            }

        }

        /// <summary>
        /// Accept handler of the coupon dialog. It expects a Tuple of coupon number and promotion,
        /// and any other payload is ignored. The number is stored in CouponId before the promotion
        /// is applied, then the same broadcast and refresh steps as the direct path follow.
        /// </summary>
        void Form_AcceptButtonClickCouponCheck(object sender, TransparentEventArgs e)
        {
            if (e.Data is Tuple<string, PromotionEntity>)
            {
                var dDD = e.Data as Tuple<string, PromotionEntity>;
                string smNo = dDD.Item1;
                PromotionEntity ppp = dDD.Item2;
                ppp.CouponId = smNo;
                //处理下促销
                BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, ppp);

                MsgEvent.Send("orderPromotion:changed",
                    new Tuple<PromotionEntity, bool>(ppp, true));
                UpdateGrid();
                //处理下加载实时促销节目

                RefreshUiEx();
            }
        }

        /// <summary>
        /// The delivery form is shown modeless inside a TransparentForm owned by this form. The
        /// method returns at once, and the order changes only in the accept callback.
        /// </summary>
        private void OpenDeliveryForm(TelephoneNotifyObject obj)
        {
            var form = new DeliveryForm(_orderObject, obj.Telephone);
            form.AcceptButtonClick += (Object o, TransparentEventArgs args) =>
            {
                // Only an OrderDelivery payload attaches delivery data, refreshes the grid, calls
                // DeliveryPay and closes the side panel's waimai notice. The cancel callback
                // leaves the order as it was.
                if (args.Data != null && args.Data is OrderDelivery)
                {
                    OrderDelivery orderDelivery = (args.Data as OrderDelivery);
                    _orderObject.Delivery = orderDelivery;
                    UpdateGrid();
                    DeliveryPay();

                    historyControl.CloseWaimaiNotify();

                }
            };
            form.CancelButtonClick += (Object o, TransparentEventArgs args) =>
            {

            };
            TransparentForm tf = new TransparentForm(this, form);
            tf.Show(this);
        }

        private void LoadingViceScreen()
        {
            try
            {
                //检查副屏显示配置
                bool viceEnable = Global.Instance.GlobalConfigBoolValue("vice_enable");
                // With a single screen, viceEnable is reset to false before it is stored, so
                // EnableVice reflects whether the form actually opened.
                if (viceEnable)
                {
                    Screen[] sc = Screen.AllScreens;
                    if (sc.Count() > 1)
                    {
                        ViceScreenForm vsForm = new ViceScreenForm();
                        vsForm.FormBorderStyle = FormBorderStyle.None;
                        vsForm.StartPosition = FormStartPosition.Manual;
                        // Places the form at the top-left corner of the second entry in
                        // Screen.AllScreens, then maximises it on that screen.
                        Point loc = new Point(sc[1].Bounds.Location.X, sc[1].Bounds.Location.Y);
                        vsForm.Location = loc;
                        vsForm.WindowState = FormWindowState.Maximized;
                        vsForm.Show();
                    }
                    else
                    {
                        viceEnable = false;
                        LOGGER.Info("设置启用了副屏，但是当前机器只有一块屏幕，不能启动副屏显示");
                    }
                }
                else
                {
                    LOGGER.Info("未启用副屏");
                }
                //副屏提供共享变量，主要是给主界面提供支付状态的,代码逻辑没有保证单线操作，全局变量最简单实现
                Global.Instance.EnableVice = viceEnable;
            }
            catch (Exception e)
            {
                // When an exception is caught here, the EnableVice assignment above is skipped for
                // this call.
                LOGGER.Error(e, "副屏显示异常");
            }
        }
        /// <summary>
        /// 预加载结账界面
        /// </summary>
        private void PreLoadBillFormExt()
        {
            // Times the construction and logs the elapsed milliseconds in finally, so the time is
            // recorded even when construction fails.
            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            try
            {

                // In OnLoad this runs on the UI thread through Invoke, because it creates a form.
                _billForm = new BillFormExt();
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "预加载结账界面异常");
            }
            finally
            {
                sw.Stop();
                LOGGER.Info("预加载结账界面耗时<{0}>", sw.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Each tick starts three independent tasks that are not awaited, so they may run in any
        /// order and may overlap with the next tick.
        /// </summary>
        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            //execute task periodicity and there are node tasks required to execute in every executing, it can refrence this.
            Task.Factory.StartNew(() =>
            {
                StoreInfo store = Global.StoreInfo._storeInfoMessage;
                if (store != null)
                {
                    // Only CostMode 0 checks the due date; any other mode skips it. Once the day
                    // difference goes negative, AuthLogin is set to false, and this method never
                    // sets it back to true.
                    if (store.CostMode == 0) //0-期间,1-包账
                    {
                        //判断日期是否到期
                        int disDate = DateTimeUtils.DifferentDaysByMillisecond((store.DueDate), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        if (disDate < 0)
                        {
                            Global.Instance.AuthLogin = false;
                        }
                    }
                }

            });

            //线程2
            Task.Factory.StartNew(() =>
            {
                // The label update and the rest of this block run on the UI thread through Invoke,
                // because the task runs on a pool thread.
                Invoke(new Action(() =>
                {
                    //更新系统时间
                    Global.ClearMemory();
                    lblSystemDate.Text = string.Format(lblSystemDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    //监控
                    if (monitor > 4)
                    {
                        monitor = 0;
                    }
                    // Trace: monitor starts at 0, so PosMonitor runs on the first tick and monitor
                    // becomes 1. Ticks two to five raise it to 5 without a call. On the sixth tick
                    // it is reset to 0 and called again, which at one tick a minute is once every
                    // five minutes.
                    if (monitor == 0)
                    {
                        HttpClientUtils.PosMonitor();
                    }
                    monitor = monitor + 1;
                    SaleClearUtils.Instance.Expired();
                }));

            });

            Task.Factory.StartNew(() =>
            {
                //检查服务中心运行状态
                var state = Helper.ServiceHelper.CheckServiceStatus();
                // Logs the service state and then calls StartService on every tick, whatever state
                // was returned.
                LOGGER.Debug("服务中心运行状态:" + state.ToString());
                Helper.ServiceHelper.StartService();
            });

        }

        /// <summary>
        /// 订单支付通知(销售，充值，退款)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void OrderPaymentEventNotify(object sender, MsgEventArgs args)
        {
            // Only OrderObject payloads are handled; anything else is ignored.
            if (args.Data is OrderObject)
            {
                //在结账前的对象
                var oldOrderMemberInfo = _orderObject.Member;
                //结账完成后的对象
                OrderObject newOrderObject = args.Data as OrderObject;
                // When the paid order gained a member that the screen's order did not have, each
                // new item takes the GridRow of the old item with the same Id. That lets
                // RefreshRow redraw the existing rows, and items without a match keep their own
                // GridRow.
                if (newOrderObject.Member != null && oldOrderMemberInfo == null)
                {
                    //销售如果对象为空，转一下订单明细的状态
                    foreach (OrderItem item in newOrderObject.Items)
                    {
                        OrderItem tmpItem = _orderObject.Items.FirstOrDefault(x => x.Id == item.Id);
                        if (tmpItem != null)
                        {
                            item.GridRow = tmpItem.GridRow;
                        }
                    }
                    _orderObject = newOrderObject;
                    // Invoke is synchronous, so the member labels and rows are refreshed before
                    // the finishing block below runs. The card number shown is FaceNo when it is
                    // set, otherwise CardNo, masked through CardNoEncrypt.
                    Invoke(new Action(() =>
                    {
                        string cardNo = string.IsNullOrEmpty(_orderObject.Member.CurrentCard.FaceNo) ? _orderObject.Member.CurrentCard.CardNo : newOrderObject.Member.CurrentCard.FaceNo;
                        lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), CardUtils.CardNoEncrypt(cardNo));
                        lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), _orderObject.Member.CurrentCard.AvailableAmount);
                        lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), _orderObject.Member.CurrentCard.TotalPoint);
                        foreach (OrderItem item in _orderObject.Items)
                        {
                            RefreshRow(item);
                        }
                        RefreshUiEx();

                    }));
                }
                else
                {
                    _orderObject = newOrderObject;
                }
                Invoke(new Action(() =>
                {
                    // Change is written to the label only when it is greater than zero.
                    if (_orderObject.ChangeAmount > 0)
                    {
                        lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), _orderObject.ChangeAmount);
                    }

                    //完成交易
                    Tuple<bool, string> opr = BusinessUtils.Instance.OrderFinished(_orderObject);
                    if (opr.Item1)
                    {
                        DestoryOrderObject(false, true);
                    }
                    else
                    {
                        this.ShowToastNotify(this, opr.Item2);
                    }

                }));
            }
        }

        /// <summary>
        /// 分类改变通知
        /// </summary>
        private void OnCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            ProductType productType = e.Data;
            try
            {
                List<ProductExt> list = Global.Product._productList;
                //默认分类
                List<ProductExt> enableList = new List<ProductExt>(list);
                // For the "__APT__" category, enableList is a copy of the full product list: all
                // products are bound, and the page markers the control inserts stay out of the
                // shared list.
                // Otherwise the match is a prefix match on TypePath, so a type with Path "01" also
                // lists products with TypePath "0102". Products with an empty TypePath never
                // match.
                if (!"__APT__".Equals(productType.No))
                {
                    enableList = list.FindAll(x =>
                    {
                        return !string.IsNullOrEmpty(x.TypePath) && x.TypePath.StartsWith(productType.Path);
                    });
                }
                //绑定商品数据
                productControl.PageNumber = 1;
                // Paging restarts at 1 so a newly chosen category never opens on a page number
                // that fitted only the previous list.
                productControl.BindDataSource(enableList);
            }
            catch (Exception e1)
            {
                LOGGER.Error(e1, "加载商品信息异常");
            }

        }

        protected void CartChangedEventNotify(object sender, MsgEventArgs args)
        {

            // The whole body, including the database query, runs on the UI thread through Invoke.
            Invoke(new Action(() =>
            {
                // Only ShoppingCartItem payloads act. Config is reloaded and the grid is refreshed
                // before the category, product and menu broadcasts go out.
                if (args.Data is ShoppingCartItem)
                {
                    ShoppingCartItem cartObj = args.Data as ShoppingCartItem;

                    //重新加载对象
                    Global.Instance.ReloadConfig("cart");
                    //刷新购物车
                    RefreshGrid(cartObj);
                    // For both templates, an empty config value is replaced by a serialised
                    // default object, so listeners still get an object built from the default.
                    string cjson = Global.Instance.GlobalConfigStringValue("category_json_template");
                    //宣传一刷新
                    if (string.IsNullOrEmpty(cjson))
                    {
                        cjson = JsonUtils.Serialize(new CategoryItem());
                    }
                    MsgEvent.Send("category:changed", JsonUtils.Deserialize<CategoryItem>(cjson));

                    //宣传二刷新
                    string pjson = Global.Instance.GlobalConfigStringValue("product_json_template");
                    if (string.IsNullOrEmpty(pjson))
                    {
                        pjson = JsonUtils.Serialize(new ProductItem());
                    }
                    MsgEvent.Send("product:changed", JsonUtils.Deserialize<ProductItem>(pjson));

                    List<ModuleMenu> mlist = new List<ModuleMenu>();
                    // Database access is serialised through Global.Instance.SyncLock. The
                    // connection is disposed before the menu list is broadcast.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var dbq = Global.Instance.OpenDataBase)
                        {
                            mlist = dbq.Query<ModuleMenu>().ToList();
                        }
                    }
                    MsgEvent.Send("menu:changed", mlist);
                }

            }));

        }

        /// <summary>
        /// 初始化GRID
        /// </summary>
        private void InitializeGrid()
        {
            // Each grid handler is removed before it is added, so calling this again leaves one
            // subscription per event. The starting template comes from cart_json_template, or from
            // a default ShoppingCartItem when that setting is empty.
            try
            {
                gridControl.GetDetailRowHeight -= new EventHandler<GridGetDetailRowHeightEventArgs>(GridControlRowGetDetailHeight);
                gridControl.GetDetailRowHeight += new EventHandler<GridGetDetailRowHeightEventArgs>(GridControlRowGetDetailHeight);
                //指定附加
                gridControl.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(GridControlPostRenderRow);
                gridControl.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(GridControlPostRenderRow);
                //点击行时触发事件，可用于刷新行
                gridControl.RowActivated -= new EventHandler<GridRowActivatedEventArgs>(GridControlRowActivated);
                gridControl.RowActivated += new EventHandler<GridRowActivatedEventArgs>(GridControlRowActivated);

                gridControl.CellClick -= new EventHandler<GridCellClickEventArgs>(GridControlCellClick);
                gridControl.CellClick += new EventHandler<GridCellClickEventArgs>(GridControlCellClick);

                string cjson = Global.Instance.GlobalConfigStringValue("cart_json_template");
                if (string.IsNullOrEmpty(cjson))
                {
                    cjson = JsonUtils.Serialize(new ShoppingCartItem());
                }
                RefreshGrid(JsonUtils.Deserialize<ShoppingCartItem>(cjson));

            }
            catch (Exception o)
            {
                LOGGER.Error(o, "初始化购物车界面异常");
            }
            finally
            {
                //实际刷新出GRID
                leftContainer.Invalidate();
            }
        }
        /// <summary>
        /// 选中行切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlCellClick(object sender, GridCellClickEventArgs e)
        {

            // Only left clicks change the selection; other buttons leave _orderItem as it was. The
            // as-cast yields null when the row's Tag is not an OrderItem.
            switch (e.MouseEventArgs.Button)
            {
                case MouseButtons.Left:
                    OrderItem orderItem = e.GridCell.GridRow.Tag as OrderItem;
                    this._orderItem = orderItem;
                    break;
            }

        }

    }
}
