/*
 * Runs the weighing-scale sales screen of the point-of-sale client. The constructor subscribes the
 * form to cart, payment, study-mode and scale-status messages on MsgEvent. OnLoad logs the worker
 * in, creates the first order and starts a 60-second housekeeping timer. It then chains background
 * steps: bind products, preload the bill form, fetch print images, open caller-ID serial ports and
 * start the MQTT clients. The form keeps the current order in _orderObject. Notification handlers
 * change its type, delivery and promotions, and payment messages replace it whole. Caller-ID ports
 * are polled on their own threads, and their frames are passed to the UI through the
 * history:changed message.
 */
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.HttpApi;
using POSV.Language;
using POSV.MessageEvent;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using POSV.WaiMai;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace POSV
{
    public partial class WeightTemplate : BaseForm
    {
        /// <summary>
        /// Created in OnLoad with a 60-second interval. Its Elapsed handler runs on a thread-pool
        /// thread, so TimerElapsed reaches the controls only through Invoke.
        /// </summary>
        private System.Timers.Timer timer;

        /// <summary>
        /// Current order. OrderPaymentEventNotify replaces it with the paid copy. The telephone,
        /// promotion and delivery handlers read its status and promotions, and write its OrderType
        /// and Delivery.
        /// </summary>
        private OrderObject _orderObject;

        /// <summary>
        /// Passed with _orderObject to MenuOperateValidate before the delivery form is opened.
        /// </summary>
        private OrderItem _orderItem;

        /// <summary>
        /// Built in advance by PreLoadBillFormExt on the UI thread once the product list is bound;
        /// stays null if its constructor throws.
        /// </summary>
        private BillFormExt _billForm;

        private object _promLock = new object();

        private bool _PromCalculateIng = false;

        /// <summary>
        /// Tick counter for TimerElapsed. It cycles through 0..4, and PosMonitor runs only on the
        /// ticks where it is 0, so once every five ticks.
        /// </summary>
        private int monitor = 0;

        ReaderWriterLock rwl = new ReaderWriterLock();

        private bool isDoubleHit = false;

        private DateTime dtStart = DateTime.Now;

        private bool isScanning = false;

        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX topPanel;
        private POSV.Component.ControlBox controlBox;
        private DoubleBufferPanelX bottomPanel;
        private DoubleBufferPanelX leftContainer;
        private DoubleBufferPanelX orderPanel;
        private DoubleBufferPanelX memberPanel;
        private DevComponents.DotNetBar.LabelX lblMemberCardNo;
        private DoubleBufferPanelX modulePanel;
        private DoubleBufferPanelX shortcutPanel;
        private DoubleBufferPanelX mainPanel;
        private ProductControl productControl1;
        private DoubleBufferPanelX categoryPanel;
        private CategoryControl categoryControl;
        private DoubleBufferPanelX operatePanel;
        private ShortcutControl shortcutControl1;
        private MenuControl menuControl;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn order;
        private DevComponents.DotNetBar.SuperGrid.GridColumn name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn unit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn price;
        private DevComponents.DotNetBar.SuperGrid.GridColumn amount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn underline;
        private DevComponents.DotNetBar.SuperGrid.GridColumn flavor;
        private DevComponents.DotNetBar.SuperGrid.GridColumn group;
        private DevComponents.DotNetBar.SuperGrid.GridColumn parent;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DoubleBufferPanelX doubleBufferPanelX3;
        /// <summary>
        /// Several labels here hold a composite format string in their Tag, which the code fills
        /// with string.Format (store, POS number, worker, dates, member card, change). The
        /// placeholders in a Tag must match the arguments passed, or Format throws a
        /// FormatException.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblReceivableAmount;
        private DevComponents.DotNetBar.LabelX lblMemberPoint;
        private DevComponents.DotNetBar.LabelX lblMemberAmount;
        private DevComponents.DotNetBar.LabelX lblOddChange;
        private DevComponents.DotNetBar.LabelX labelX5;
        private NumericTextBox txtCash;
        private HistoryControl historyControl;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell1;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell2;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell3;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell4;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell5;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell6;
        private CheckoutControl checkoutControl;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblPosNo;
        private DevComponents.DotNetBar.LabelX lblStoreName;
        private DevComponents.DotNetBar.LabelX lblLoginDate;
        private DevComponents.DotNetBar.LabelX lblWorkerNo;
        private DevComponents.DotNetBar.LabelX lblSystemDate;
        private NormalTextBox txtSearch;
        /// <summary>
        /// Shown only while Global.Instance.IsStudyMode() is true; StudyModeChangedNotify sets its
        /// text and visibility.
        /// </summary>
        private CheckoutControl studyModeControl;
        /// <summary>
        /// Scale display. LoadingWeight starts its engine once at load, and ChangeSteelyardStatus
        /// later starts or closes it on request.
        /// </summary>
        private WeightShowControl weightShowControl1;

        /// <summary>
        /// Wires the form to the message bus and its child controls. Handlers added here can fire
        /// as soon as another part of the program sends on these channels, even before OnLoad has
        /// run.
        /// </summary>
        public WeightTemplate()
        {
            // Must come first: the Multiline settings and event subscriptions below dereference
            // controls that exist only after InitializeComponent.
            this.InitializeComponent();
            this.txtSearch.Multiline = false;
            this.txtCash.Multiline = false;
            //RemoveListener
            MsgEvent.RemoveListener("cart:changed", new EventHandler<MsgEventArgs>(CartChangedEventNotify));
            // Each channel gets RemoveListener and then Receive with the same handler method and
            // target. This keeps the handler from being registered twice on that channel by this
            // instance.
            MsgEvent.Receive("cart:changed", new EventHandler<MsgEventArgs>(CartChangedEventNotify));

            //RemoveListener
            MsgEvent.RemoveListener(Constant.ORDER_PAYMENT_NOTIFY, new EventHandler<MsgEventArgs>(OrderPaymentEventNotify));
            // Payment results arrive here with a full OrderObject and may replace _orderObject;
            // see OrderPaymentEventNotify.
            MsgEvent.Receive(Constant.ORDER_PAYMENT_NOTIFY, new EventHandler<MsgEventArgs>(OrderPaymentEventNotify));

            //RemoveListener
            MsgEvent.RemoveListener("studyMode:changed", StudyModeChangedNotify);
            // Keeps the study-mode banner in step with later mode switches; OnLoad also calls the
            // handler once directly for the initial state.
            MsgEvent.Receive("studyMode:changed", StudyModeChangedNotify);

            //RemoveListener
            MsgEvent.RemoveListener("currentSteelyardStatus:change", ChangeSteelyardStatus);
            // Lets other parts of the program start or close the scale engine by sending "start"
            // or "close" as the message data.
            MsgEvent.Receive("currentSteelyardStatus:change", ChangeSteelyardStatus);

            this.InitializeControlBox();
            this.InitializeGrid();

            // Child-control events are wired after the grid and control box are initialised, so
            // the handlers find those controls ready.
            this.txtSearch.GotFocus += this.OnInputGotFocus;
            this.categoryControl.CategoryCheckedChanged += OnCategoryCheckedChanged;
            this.historyControl.NotifyChanged += OnTelephoneHistoryControlNotifyChanged;
        }


        #region 界面组件事件
        /// <summary>
        /// Runs once the form is loaded: UI setup, login and the first order happen synchronously,
        /// and slower work goes to a chained background task. The chained Invoke calls cannot run
        /// until this method returns and the message loop resumes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so that login, timers and serial ports are not started while
            // the form is being edited.
            if (this.DesignMode)
            {
                return;
            }
            this.Text = LangUtils.Instance.GetString("Application.Title");
            this.controlBox.NetworkStatus = Global.Instance.Online;
            this.controlBox.ShowMessageCenter = Global.Instance.MessageCenterOnline.Item1;
            //负屏显示
            this.LoadingViceScreen();

            // Login and permissions are set up before the first order is created and the UI
            // refreshed.
            BusinessUtils.Instance.WorkerLogin();
            BusinessUtils.Instance.InitPermission();
            // Called directly with null args; this implementation reads neither argument, so the
            // banner gets its initial state without a message.
            StudyModeChangedNotify(this, null);
            this.NewOrderObject();
            this.RefreshUi();


            timer = new System.Timers.Timer(60000);//实例化Timer类，设置间隔时间为60s
            timer.Elapsed += new System.Timers.ElapsedEventHandler(TimerElapsed);
            timer.AutoReset = true;
            timer.Start();
            // Each ContinueWith starts when the previous step ends, whether it succeeded or
            // faulted. A failure in one step therefore does not stop the later ones. UI work
            // inside the chain goes through Invoke, which blocks the pool thread until the UI
            // thread has run it.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    try
                    {
                        // Binds the full cached product list and resets paging to the first page;
                        // any error is only logged, and the later steps still run.
                        var datas = Global.Product._productList;
                        this.productControl1.PageNumber = 1;
                        this.productControl1.BindDataSource(datas, KeyboardAction.None);
                    }
                    catch (Exception exp)
                    {
                        LOGGER.Error(exp, "加载商品信息异常");
                    }
                }));
            }).ContinueWith(task =>
            {
                this.Invoke(new Action(() =>
                {
                    //预加载结账界面
                    this.PreLoadBillFormExt();
                }));
            }).ContinueWith(task =>
            {
                // Runs on the pool thread without Invoke, so it must not touch controls.
                HttpApi.DownloadSorePrintImage.SorePrintImage();
            }).ContinueWith(task =>
            {
                this.Invoke(new Action(() =>
                {
                    this.LoadingTelephoneCat();
                }));

            }).ContinueWith(task =>
            {
                var clearUtils = POSV.Utils.SaleClearUtils.Instance;

            }).ContinueWith(task =>
            {
                // Runs last in the chain, after the caller-ID ports have been opened; both MQTT
                // clients are started here, off the UI thread.
                UpdateGdNum();
                MqttClientUtils.Instance.Startup();
                MqttUtils.Instance.Startup();
            });

            // Header labels are filled from their Tag format strings. Store uses three arguments
            // (tenant, store number, store name) and the others one each.
            this.lblStoreName.Text = string.Format(lblStoreName.Tag.ToString(), Global.Instance.Authc.TenantId, Global.Instance.Authc.StoreNo, Global.Instance.Worker.StoreInfo.Name);
            this.lblPosNo.Text = string.Format(lblPosNo.Tag.ToString(), Global.Instance.Authc.PosNo);
            this.lblWorkerNo.Text = string.Format(lblWorkerNo.Tag.ToString(), Global.Instance.Worker.No);
            this.lblLoginDate.Text = string.Format(lblLoginDate.Tag.ToString(), Global.Instance.Worker.LastDate);
            this.lblSystemDate.Text = string.Format(lblSystemDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            // Opens the scale port on the UI thread while the background chain may still be
            // running; a failed open shows a message box.
            LoadingWeight();
        }

        /// <summary>
        /// 练习模式变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void StudyModeChangedNotify(object sender, MsgEventArgs args)
        {
            // The text is reassigned on every call; visibility follows the current global
            // study-mode flag. Nothing here marshals to the UI thread, so the sender must be on
            // it.
            this.studyModeControl.Text = "练习模式";
            this.studyModeControl.Visible = Global.Instance.IsStudyMode();
        }

        /**
         * 切换状态
         **/
        protected virtual void ChangeSteelyardStatus(object sender, MsgEventArgs args)
        {
            // A null args or null Data throws inside the try and is only logged. Any status other
            // than "close" or "start" is ignored. Control calls here are not marshalled through
            // Invoke.
            try
            {
                string status = args.Data.ToString();
                switch (status)
                {
                    case "close":
                        {
                            this.weightShowControl1.CloseEngine();
                        }
                        break;
                    case "start":
                        {
                            this.weightShowControl1.StartEngine();
                        }
                        break;
                }
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp, "变更成状态异常");
            }
        }

        /// <summary>
        /// 加载电子秤模块
        /// </summary>
        private void LoadingWeight()
        {
            // A false return from StartEngine shows a message box to the user, while an exception
            // is only logged with no prompt.
            try
            {
                bool f = weightShowControl1.StartEngine();
                if (!f)
                {
                    MessageBox.Show("打开电子秤端口失败！");
                }
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp,"打开电子秤端口异常");
            }
        }

        /// <summary>
        /// 加载来电提醒
        /// </summary>
        private void LoadingTelephoneCat()
        {
            // Reads the caller-ID configuration as JSON. An empty value gives a default object,
            // and a missing Parameter list becomes empty, so the loop below simply does nothing.
            // Any exception, including one from opening a port, leaves the loop, and ports listed
            // after it are not opened.
            try
            {
                string cat = Global.Instance.GlobalConfigStringValue("telephone_parameter", string.Empty);
                TelephoneCatParameter catParam = null;
                if (string.IsNullOrEmpty(cat))
                {
                    catParam = new TelephoneCatParameter();
                }
                else
                {
                    catParam = JsonUtils.Deserialize<TelephoneCatParameter>(cat);
                }
                if (catParam.Parameter == null)
                {
                    catParam.Parameter = new List<CatParameter>();
                }

                foreach (CatParameter param in catParam.Parameter)
                {
                    if (param.Enable)
                    {
                        // Each enabled entry gets its own SerialPort and its own pending buffer.
                        // The handler closure captures both, so partial frames from different
                        // ports never mix.
                        System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort();
                        sp.PortName = param.Port;
                        sp.BaudRate = param.Baud;
                        List<byte> pending = new List<byte>();
                        // Invoked by the polling thread from StartTelephoneCatReader with null
                        // event args, so the handler reads only the captured port, never its own
                        // parameters.
                        SerialDataReceivedEventHandler received = new SerialDataReceivedEventHandler((object o, SerialDataReceivedEventArgs args) =>
                        {
                            LOGGER.Error("串口接收数据....");
                            bool d = false;
                            bool unfinished = false;
                            int i = sp.BytesToRead;//若不加判断，则读取出错。
                            byte[] buffer = new byte[i];
                            try
                            {
                                sp.Read(buffer, 0, i);
                                // A frame can arrive split across several reads: an unfinished one
                                // (fewer than 6 + length bytes, and for a call no 0x0D yet) is kept
                                // and joined with the next read before it is parsed.
                                pending.AddRange(buffer);
                                buffer = pending.ToArray();
                                i = buffer.Length;
                                // unfinished is true when the bytes so far could still become a
                                // frame. They must match the FF 55 AA 00 header, or its first i
                                // bytes if fewer than four arrived. The frame must also not yet be
                                // complete. It is complete once 6 + buffer[4] bytes are present,
                                // or, for command A0, once a 0x0D appears at index 8 or later.
                                // Example: FF 55 AA 00 0C A0 plus 4 bytes without 0x0D is 10 < 18,
                                // so it is kept; 8 more bytes make 18 and it is parsed.
                                unfinished = new byte[] { 0xFF, 0x55, 0xAA, 0x00 }.Take(i).SequenceEqual(buffer.Take(4))
                                    && !(i >= 6 && (i >= 6 + buffer[4] || buffer[5] == 0xA0 && i > 8 && Array.IndexOf(buffer, (byte)0x0D, 8) >= 0));
                                // The pending bytes are dropped once a frame is complete or the
                                // data cannot be a frame. Input that does not start with the
                                // header is therefore logged but never parsed, and it does not
                                // build up.
                                if (!unfinished) pending.Clear();
                            }
                            catch (Exception exp)
                            {
                                // A failed read sets d, so the finally block skips parsing for
                                // this call.
                                d = true;
                                LOGGER.Error(exp, "串口接收数据异常");
                            }
                            finally
                            {
                                // Parsing runs only when the read succeeded and the buffer holds a
                                // whole frame; partial frames wait for the next call.
                                if(!d && !unfinished)
                                {
                                    string rec = BitConverter.ToString(buffer);
                                    LOGGER.Info("Received Data<{0}>:{1} ", buffer.Length,rec);
                                    // Frame layout as read here: four header bytes, a content
                                    // length at index 4, a message type at index 5, and caller
                                    // digits from index 8. Fewer than 8 bytes or a wrong header is
                                    // logged only.
                                    if (buffer.Length >= 8 && buffer[0] == 0xFF && buffer[1] == 0x55 && buffer[2] == 0xAA && buffer[3] == 0x00)
                                    {
                                        //内容长度
                                        int length = Convert.ToInt32(buffer[4]);
                                        LOGGER.Debug("Content Length:{0} ", length);
                                        //消息类型
                                        byte cmd = buffer[5];
                                        switch (cmd)
                                        {
                                            case 0xA0:
                                                {
                                                    LOGGER.Info("检测到来电号码");
                                                    // Collects bytes from index 8 up to the first 0x0D
                                                    // or the end of the buffer and reads them as ASCII.
                                                    // Example: 31 32 33 0D gives "123".
                                                    List<byte> tmp = new List<byte>();
                                                    for (int index = 8; index < i; index++)
                                                    {
                                                        byte inner = buffer[index];
                                                        if (inner == 0x0D)
                                                        {
                                                            break; //遇到回车换行符退出
                                                        }
                                                        tmp.Add(inner);
                                                    }
                                                    string phone = Encoding.ASCII.GetString(tmp.ToArray());
                                                    LOGGER.Info(phone);
                                                    // Runs on the polling thread, so the window is
                                                    // maximised through Invoke, which blocks this thread
                                                    // until the UI thread has done it.
                                                    this.Invoke(new Action(() =>
                                                    {
                                                        //调整窗口为最大化
                                                        this.WindowState = FormWindowState.Maximized;
                                                    }));
                                                    //提示通知事件
                                                    MessageEvent.MsgEvent.Send("history:changed", 
                                                        new Tuple<HistoryMsgType, object>(HistoryMsgType.WaiMai, phone));
                                                }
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
                        });
                        // Open throws when the port is missing or busy. The exception goes to the
                        // outer catch and skips every remaining configured port.
                        sp.Open();
                        sp.RtsEnable = true;
                        sp.DtrEnable = true;
                        // Polling starts only after Open, because the reader loop exits as soon as
                        // it sees the port closed.
                        StartTelephoneCatReader(sp, received);
                        if (sp.IsOpen)
                        {
                            LOGGER.Info("来电参数<{0},{1},{2}>启动正常", param.Name, param.Port, param.Baud);
                        }
                        else
                        {
                            LOGGER.Warn("来电参数<{0},{1},{2}>启动失败,端口不可用或被占用", param.Name, param.Port, param.Baud);
                        }
                        // The port is stored in Global.Instance.Cats whether or not it reports
                        // open.
                        Global.Instance.Cats.Add(sp);
                        LOGGER.Info("来电配置数量:<{0}>", Global.Instance.Cats.Count);
                    }
                    else
                    {
                        LOGGER.Warn("来电参数<{0}>尚未启用", param.Name);
                    }
                }
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp, "加载来电参数异常");
            }
        }

        /// <summary>
        /// Mono不触发DataReceived:后台线程等到串口有数据再交给同一个处理
        /// </summary>
        private static void StartTelephoneCatReader(System.IO.Ports.SerialPort sp, SerialDataReceivedEventHandler received)
        {
            // Background thread that polls the port every 100 ms and calls the handler
            // synchronously on this thread whenever bytes are waiting. It ends once the port is
            // closed, and IsBackground keeps it from holding the process open.
            new System.Threading.Thread(() =>
            {
                while (sp.IsOpen)
                {
                    if (sp.BytesToRead > 0) received(sp, null); else System.Threading.Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }
        #endregion

        #region 事件监听
        /// <summary>
        /// Dispatches history-panel notifications by KeyCode. Unknown keys do nothing. Within
        /// "waimai", data other than a TelephoneNotifyObject ends the handler early.
        /// </summary>
        private void OnTelephoneHistoryControlNotifyChanged(object sender, NotifyEventArgs e)
        {
            string key = e.KeyCode;
            switch (key)
            {
                case "pageChange":
                    {
                        string page = e.Data.ToString();
                        switch (page)
                        {
                            case "up":
                                {
                                    // The grid gets focus first so that the simulated PgUp or PgDn
                                    // key scrolls the order grid rather than the panel that raised
                                    // the event.
                                    this.gridControl.Focus();
                                    InputSimulatorUtils.SendKey(KeyCodes.Map["pgup"]);
                                }
                                break;
                            case "down":
                                {
                                    this.gridControl.Focus();
                                    InputSimulatorUtils.SendKey(KeyCodes.Map["pgdn"]);
                                }
                                break;
                        }
                    }
                    break;
                case "waimai":
                    {
                        if (e.Data == null)
                        {
                            return;
                        }
                        if (!(e.Data is TelephoneNotifyObject))
                        {
                            return;
                        }
                        var data = e.Data as TelephoneNotifyObject;
                        var action = e.Action;
                        switch (action)
                        {
                            case NotifyAction.Accept:
                                {
                                    // Accepting a call only marks the order as 电话外卖; the delivery
                                    // details are filled in when the user confirms with OK.
                                    _orderObject.OrderType = OrderType.电话外卖;
                                }
                                break;
                            case NotifyAction.OK:
                                {
                                    // OK is checked against the 门店外卖 menu permission first. A
                                    // refusal shows its message and the delivery form is not
                                    // opened.
                                    var result = BusinessUtils.Instance.MenuOperateValidate(_orderObject, _orderItem
                                                , ModuleKeyCode.门店外卖.ToString());
                                    if (!result.Item1)
                                    {
                                        this.ShowToastNotify(this, result.Item2);
                                        return;
                                    }
                                    //打开外卖派送窗体
                                    this.OpenDeliveryForm(data);
                                }
                                break;
                            case NotifyAction.Cancel:
                                {
                                    // Cancel undoes Accept: the delivery is cleared and the order
                                    // returns to 堂食.
                                    _orderObject.Delivery = null;
                                    _orderObject.OrderType = OrderType.堂食;
                                }
                                break;
                        }
                    }
                    break;
                case "orderPromotion":
                    {
                        // Promotions can neither be added to nor removed from an order that is
                        // already 已完成.
                        if (_orderObject.OrderStatus == OrderStatus.已完成)
                        {
                            this.ShowToastNotify(this, "不支持的操作,交易已结账");
                            return;
                        }
                        if (e.Action == NotifyAction.Accept && e.Data is PromotionEntity)
                        {
                            bool b = true;
                            if (b)
                            {
                                // An order that already has any whole-order promotion refuses
                                // another one; only a toast is shown and nothing is applied.
                                if (_orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                                {
                                    this.ShowToastNotify(this, "享受整单优惠，不允许继续优惠");
                                    b = false;
                                }
                            }
                            if (b)
                            {
                                var prom = e.Data as PromotionEntity;
                                // Voucher promotions (VoucherFlag 1) are applied later by
                                // Form_AcceptButtonClickCouponCheck, after the user picks a
                                // coupon; the dialog is modal.
                                if (prom.VoucherFlag == 1)
                                {
                                    //弹出选择卡券窗
                                    var ccFrom = new CouponCheckDialogForm(prom);
                                    ccFrom.AcceptButtonClick += Form_AcceptButtonClickCouponCheck;
                                    ccFrom.ShowDialog();
                                    return;
                                }
                                else
                                {
                                    // Applies the promotion, broadcasts it with true (applied),
                                    // and redraws the grid and totals so the new prices show.
                                    BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, prom);
                                    MsgEvent.Send("orderPromotion:changed"
                                                                , new Tuple<PromotionEntity, bool>(prom, true));
                                    this.UpdateGrid();
                                    this.RefreshUiEx();
                                }
                            }
                        }
                        else if (e.Action == NotifyAction.Cancel && e.Data is PromotionEntity)
                        {
                            var prom = e.Data as PromotionEntity;
                            // Removal matches by PromotionId and is broadcast with false so
                            // listeners can drop it.
                            PromotionUtils.Remove(_orderObject, prom.PromotionId);
                            MsgEvent.Send("orderPromotion:changed"
                                                        , new Tuple<PromotionEntity, bool>(prom, false));
                            this.UpdateGrid();
                            this.RefreshUiEx();
                        }
                    }
                    break;
                case "memberProm":
                    {
                        //会员优惠
                        var keyCode = ModuleKeyCode.会员价;
                        // Member pricing goes through the same menu path as a menu click, so the
                        // usual permission checks run with the permission code given.
                        this.OnMenuMouseDown(this, new MenuEventArgs(keyCode.ToString(), null,
                            new ModuleMenu() { PermissionCode = "10017" }));
                    }
                    break;
                case "memberRecharge":
                    {
                        //充值
                        var payTyp = e.Data.ToString();
                        var keyCode = ModuleKeyCode.会员卡充值;
                        this.OnMenuMouseDown(this, new MenuEventArgs(keyCode.ToString(), payTyp
                                    , new ModuleMenu() { PermissionCode = "20002" }));
                    }
                    break;
            }
        }

        /// <summary>
        /// 卡卷核对返回事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_AcceptButtonClickCouponCheck(object sender, TransparentEventArgs e)
        {
            // Only a Tuple of coupon number and promotion is handled; any other data is ignored.
            // The chosen number is stored in CouponId before the promotion is applied.
            if (e.Data is Tuple<string, PromotionEntity>)
            {
                var dic = e.Data as Tuple<string, PromotionEntity>;
                var cardNo = dic.Item1;
                var prom = dic.Item2;
                prom.CouponId = cardNo;
                BusinessUtils.Instance.ApplyOrderPromotion(_orderObject, prom);
                MsgEvent.Send("orderPromotion:changed"
                                            , new Tuple<PromotionEntity, bool>(prom, true));
                this.UpdateGrid();
                this.RefreshUiEx();
            }
        }

        private void OpenDeliveryForm(TelephoneNotifyObject obj)
        {
            // The delivery form opens non-modally inside a TransparentForm owned by this form. The
            // caller's phone number pre-fills it.
            var form = new DeliveryForm(_orderObject, obj.Telephone);
            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
            {
                // Only an OrderDelivery result is taken. It is attached to the order, the grid is
                // redrawn, DeliveryPay runs, and the incoming-call notice is closed.
                if (args.Data != null && args.Data is OrderDelivery)
                {
                    var deliver = args.Data as OrderDelivery;
                    _orderObject.Delivery = deliver;
                    this.UpdateGrid();
                    DeliveryPay();
                    this.historyControl.CloseWaimaiNotify();
                }
            };
            // Cancelling leaves the order as it was, including an OrderType already set to 电话外卖 by
            // Accept.
            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
            {
            };
            var frm = new TransparentForm(this, form);
            frm.Show(this);
        }
        #endregion

        #region  加载副屏开关
        /// <summary>
        /// 加载副屏符合
        /// </summary>
        private void LoadingViceScreen()
        {
            // The customer display opens only when the vice_enable setting is on and more than one
            // screen exists. The result goes to Global.Instance.EnableVice, but an exception
            // before that leaves it unchanged.
            try
            {
                bool viceEnable = Global.Instance.GlobalConfigBoolValue("vice_enable");
                if (viceEnable)
                {
                    var srceens = Screen.AllScreens;
                    if (srceens.Count() > 1)
                    {
                        var vice = new ViceScreenForm();
                        vice.FormBorderStyle = FormBorderStyle.None;
                        vice.StartPosition = FormStartPosition.Manual;
                        // The borderless form is placed at the top-left of the second entry in
                        // Screen.AllScreens and then maximised, so it fills that screen.
                        Point point = new Point(srceens[1].Bounds.Location.X, srceens[1].Bounds.Location.Y);
                        vice.Location = point;
                        vice.WindowState = FormWindowState.Maximized;
                        vice.Show();
                    }
                    else
                    {
                        // Reset so that EnableVice records that no customer display is actually
                        // shown.
                        viceEnable = false;
                        LOGGER.Info("设置启用了副屏，但是当前机器只有一块屏幕，不能启动副屏显示");
                    }
                }
                else
                {
                    LOGGER.Info("未启用副屏");
                }
                Global.Instance.EnableVice = viceEnable;
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp, "副屏显示异常");
            }
        }
        #endregion

        #region 预加载结账界面
        /// <summary>
        /// 预加载结账界面
        /// </summary>
        private void PreLoadBillFormExt()
        {
            // Times the BillFormExt construction. The finally block logs the elapsed milliseconds
            // even when construction fails, and _billForm then stays null.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                _billForm = new BillFormExt();
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp, "预加载结账界面异常");
            }
            finally
            {
                sw.Stop();
                LOGGER.Info("预加载结账界面耗时<{0}>", sw.ElapsedMilliseconds);
            }
        }
        #endregion

        #region 定时刷新
        /// <summary>
        /// 定时刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            //1.如果离线模型 门店到期更改离线状态
            Task.Factory.StartNew(() =>
            {
                // Applies only when store info is loaded and CostMode is 0. If the day difference
                // between the due date and now is negative, AuthLogin is switched off.
                if (Global.StoreInfo._storeInfoMessage != null && Global.StoreInfo._storeInfoMessage.CostMode == 0)
                {
                    if (DateTimeUtils.DifferentDaysByMillisecond(Global.StoreInfo._storeInfoMessage.DueDate, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) < 0)
                    {
                        Global.Instance.AuthLogin = false;
                    }
                }
            });
            //2.刷新时间 posMonitor
            Task.Factory.StartNew(() =>
            {
                // The label update and housekeeping run on the UI thread through Invoke; this pool
                // task waits until they finish.
                this.Invoke(new Action(() =>
                {
                    Global.ClearMemory();

                    this.lblSystemDate.Text = string.Format(lblSystemDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    // Trace: on ticks 1 to 5 monitor is 0,1,2,3,4 and PosMonitor runs only on tick
                    // 1. On tick 6 monitor is 5, is reset to 0, and PosMonitor runs again.
                    if (monitor > 4)
                    {
                        monitor = 0;
                    }

                    if (monitor == 0)
                    {
                        HttpClientUtils.PosMonitor();
                    }
                    monitor++;
                    // Called on every tick, unlike PosMonitor.
                    POSV.Utils.SaleClearUtils.Instance.Expired();
                }));
            });

            // The three tasks of a tick run independently, with no order between them.
            // StartService is called on every tick whatever status the check returned.
            Task.Factory.StartNew(() =>
            {
                // A.判断服务运行状态
                ServiceControllerStatus? scStatus = ServiceHelper.CheckServiceStatus();
                LOGGER.Debug("服务中心运行状态:" + scStatus.ToString());
                // B.启动服务
                ServiceHelper.StartService();
            });
        }
        #endregion

        #region 订单与购物车通知
        /// <summary>
        /// 订单支付通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void OrderPaymentEventNotify(object sender, MsgEventArgs args)
        {
            // Data that is not an OrderObject is ignored. The first part runs on the sender's
            // thread, and label and grid updates are marshalled with Invoke.
            if (args.Data is OrderObject)
            {
                var oldMember = _orderObject.Member;
                var newOrderObject = args.Data as OrderObject;
                // When a member was attached during payment, each new item takes the GridRow of
                // the old item with the same Id. RefreshRow can then update the existing rows
                // instead of losing them.
                if (newOrderObject.Member != null && oldMember == null)
                {
                    foreach (var item in newOrderObject.Items)
                    {
                        var oldItem = _orderObject.Items.FirstOrDefault(x => x.Id == item.Id);
                        if (oldItem != null)
                        {
                            item.GridRow = oldItem.GridRow;
                        }
                    }
                    _orderObject = newOrderObject;
                    this.Invoke(new Action(() =>
                    {
                        // The face number is shown when present and the card number otherwise,
                        // masked by CardNoEncrypt in both cases.
                        string cardNo = string.IsNullOrEmpty(_orderObject.Member.CurrentCard.FaceNo) ? _orderObject.Member.CurrentCard.CardNo : newOrderObject.Member.CurrentCard.FaceNo;
                        this.lblMemberCardNo.Text = string.Format(lblMemberCardNo.Tag.ToString(), CardUtils.CardNoEncrypt(cardNo));
                        this.lblMemberAmount.Text = string.Format(lblMemberAmount.Tag.ToString(), _orderObject.Member.CurrentCard.AvailableAmount);
                        this.lblMemberPoint.Text = string.Format(lblMemberPoint.Tag.ToString(), _orderObject.Member.CurrentCard.TotalPoint);
                        foreach (var row in _orderObject.Items)
                        {
                            RefreshRow(row);
                        }
                        this.RefreshUiEx();
                    }));
                }
                else
                {
                    _orderObject = newOrderObject;
                }
                this.Invoke(new Action(() =>
                {
                    // Change is written only when it is positive, so the label keeps its previous
                    // text for exact payments.
                    if (_orderObject.ChangeAmount > 0)
                    {
                        this.lblOddChange.Text = string.Format(lblOddChange.Tag.ToString(), _orderObject.ChangeAmount);
                    }
                    // If OrderFinished succeeds, the order is torn down through DestoryOrderObject
                    // and the method returns. Otherwise its message is shown and the order stays.
                    var result = BusinessUtils.Instance.OrderFinished(_orderObject);
                    if (result.Item1)
                    {
                        DestoryOrderObject(false, true);
                        return;
                    }
                    this.ShowToastNotify(this, result.Item2);
                }));
            }
        }

        /// <summary>
        /// 品类选择变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCategoryCheckedChanged(object sender, CategoryEventArgs e)
        {
            // The category numbered "__APT__" shows a copy of the whole cached list. Any other
            // category keeps only products whose TypePath starts with the category Path: with Path
            // "01", TypePath "0102" is kept and an empty TypePath is dropped.
            var productType = e.Data;
            try
            {
                var datas = Global.Product._productList;
                List<ProductExt> result = new List<ProductExt>(datas);
                if (!"__APT__".Equals(productType.No))
                {
                    result = datas.FindAll(x => !string.IsNullOrEmpty(x.TypePath) && x.TypePath.StartsWith(productType.Path));
                }
                // Paging is reset to the first page so the new list is not shown from a page that
                // may no longer exist.
                this.productControl1.PageNumber = 1;
                this.productControl1.BindDataSource(result, KeyboardAction.None);
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp, "加载商品信息异常");
            }
        }

        /// <summary>
        /// 购物车配置变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void CartChangedEventNotify(object sender, MsgEventArgs args)
        {
            // Marshalled to the UI thread as a whole. Only ShoppingCartItem data is handled: the
            // cart configuration is reloaded before the grid is redrawn, and then category,
            // product and menu data are broadcast again.
            this.Invoke(new Action(() =>
            {
                if (args.Data is ShoppingCartItem)
                {
                    var cartItem = args.Data as ShoppingCartItem;
                    Global.Instance.ReloadConfig("cart");
                    RefreshGrid(cartItem);

                    // An empty template is replaced by a serialised default CategoryItem, so the
                    // deserialize below always receives JSON; the same holds for products.
                    string categoryJson = Global.Instance.GlobalConfigStringValue("category_json_template");
                    if (string.IsNullOrEmpty(categoryJson))
                    {
                        categoryJson = JsonUtils.Serialize(new CategoryItem());
                    }
                    MsgEvent.Send("category:changed", JsonUtils.Deserialize<CategoryItem>(categoryJson));

                    string productJson = Global.Instance.GlobalConfigStringValue("product_json_template");
                    if (string.IsNullOrEmpty(productJson))
                    {
                        productJson = JsonUtils.Serialize(new ProductItem());
                    }
                    MsgEvent.Send("product:changed", JsonUtils.Deserialize<ProductItem>(productJson));

                    List<ModuleMenu> menus = new List<ModuleMenu>();
                    // The menu query runs under Global.Instance.SyncLock, and the database handle
                    // is disposed before the broadcast, so listeners do not run while the lock is
                    // held.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            menus = db.Query<ModuleMenu>().ToList();
                        }
                    }
                    MsgEvent.Send("menu:changed", menus);
                }
            }));
        }
        #endregion
    }
}
