/*
 * Turns each first-level menu tap on the cashier form into the action bound to its key.
 * OnMenuMouseDown refuses everything while Global.Instance.AuthLogin is false, drops a tap that
 * arrives while an earlier one is still being handled, and lets BusinessUtils veto the key against
 * the current order and selected item. It then parses the key code and switches on it: keypad keys
 * type into txtCash, and most other keys wrap their work in a delegate that runs through
 * AuthzUtils.CheckAuthz or, when the operator lacks the right, through an AuthDialogForm's accept
 * event. The order-changing actions read and modify the shared _orderObject and _orderItem fields.
 */
namespace POSV 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using POSV.Bean;
    using POSV.Bill;
    using POSV.Card;
    using POSV.Component;
    using POSV.Business;
    using POSV.Entity;
    using POSV.Helper;
    using POSV.Member;
    using POSV.Report;
    using POSV.Shift;
    using POSV.ShoppingCart;
    using POSV.Stock;
    using POSV.Utils;

    public partial class WeightTemplate : BaseForm
    {       
        /// <summary>
        /// 一级菜单按钮点击事件处理
        /// </summary>
        /// <param name="sender">事件发送者,一般是具体的菜单项，具体子类可以自行扩展，转型成想要的菜单项即可</param>
        /// <param name="e">事件参数</param>
        private void OnMenuMouseDown(object sender, MenuEventArgs e)
        {
            // The licence gate sits before the double-hit guard and before the try block, so a
            // refused tap never sets isDoubleHit and needs no finally to undo anything; the next
            // tap simply shows the same dialog again. While the flag is false no key works at all,
            // the keypad and quick-cash keys included, because the switch is never reached.
            if (false == Global.Instance.AuthLogin)
            {
                LOGGER.Info("客户端到期禁止使用");
                // The dialog is modal and offers only an OK button. Whatever it returns, control
                // reaches the return below and the tap is dropped; a result other than OK adds one
                // more log line and changes nothing else.
                DialogForm df = new DialogForm("特别提示", "您的POS使用权限已过期,请联系代理商续费!", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                if (DialogResult.OK != df.ShowDialog())
                {
                    LOGGER.Info("到期自动退出系统");
                }

                return;
            }
            // isDoubleHit is true only while this method is still running for an earlier tap. A
            // tap delivered by re-entry, for example while a modal dialog opened inside the switch
            // is pumping messages, is logged with its raw key code and ignored rather than run a
            // second time on top of the first.
            if (this.isDoubleHit)
            {
                // The raw e.KeyCode string is logged, not the parsed enum, so a dropped tap can be
                // traced even for a code that names no ModuleKeyCode member.
                LOGGER.Info("<{0}>连击事件,忽略本次点击", e.KeyCode);
                return;
            }
            // The flag is raised just before the try so that the finally block is the single place
            // that lowers it. Every exit from the try, including the early return after a failed
            // validation, every break in the switch and any exception caught below, makes the form
            // accept taps again.
            this.isDoubleHit = true;

            // This is read once for the whole click. The give and sale-clear branches continue only
            // for an operator with the key's right or when CashierAutoLockDisable is true.
            var isCloseCashier = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false) || Global.Instance.HasPermission(e.PermissionCode);
            try
            {
                // MenuOperateValidate gets the order, the selected item and the raw key string
                // before the key is parsed, so it can refuse any key, known to the enum or not.
                // Item1 false stops the tap before any handler, permission check or dialog runs,
                // and Item2 is the text shown in the toast.
                Tuple<bool, string> result = BusinessUtils.Instance.MenuOperateValidate(_orderObject, _orderItem, e.KeyCode);
                if (!result.Item1)
                {
                    ShowToastNotify(this, result.Item2);
                    // This return still passes through finally, so isDoubleHit is cleared even
                    // though no handler ran and the next tap is accepted normally.
                    return;
                }

                        
                ModuleKeyCode keyCode;
                // Only keyCode is used from TryParse. When the string names no member, TryParse
                // leaves keyCode at default(ModuleKeyCode), the value 0, and the switch dispatches
                // on that value. A purely numeric string such as "7" parses to the value 7 whether
                // or not a member has it, and member names match case-sensitively, so "vk_1" would
                // not select VK_1.
                Enum.TryParse(e.KeyCode, out keyCode);                
                switch (keyCode)
                {
                    #region 数字键操作
                    // All eleven keypad cases share one body. The character to type comes from
                    // e.KeyData, not from keyCode, so each keypad menu item must carry its
                    // character there; KeyCodes.Map turns that text into the key the simulator
                    // sends. A null KeyData would throw at ToString and end in the catch below
                    // with nothing typed.
                    case ModuleKeyCode.VK_0:
                    case ModuleKeyCode.VK_1:
                    case ModuleKeyCode.VK_2:
                    case ModuleKeyCode.VK_3:
                    case ModuleKeyCode.VK_4:
                    case ModuleKeyCode.VK_5:
                    case ModuleKeyCode.VK_6:
                    case ModuleKeyCode.VK_7:
                    case ModuleKeyCode.VK_8:
                    case ModuleKeyCode.VK_9:
                    case ModuleKeyCode.DOT:
                        {
                            // Focus must reach txtCash before the key is sent, because simulated
                            // input goes to whichever control has focus; sending first would
                            // deliver the key to the menu or whatever else was focused. Going
                            // through real key input keeps txtCash's own key handling, such as
                            // caret position and selection, in force for taps as for the physical
                            // keyboard.
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyData.ToString()]);
                            break;
                        }
                    #endregion

                    #region 快捷支付操作
                    case ModuleKeyCode.VK_10:
                        {
                            // Each quick-amount key replaces rather than adds to the tendered
                            // figure. The text is emptied first so the digits cannot append to an
                            // earlier entry, then the amount's digits are sent one key at a time,
                            // for example VK_10 sends 1 then 0 and VK_100 sends 1, 0, 0, and
                            // SelectAll is called last on the box.
                            txtCash.Text = string.Empty;
                            txtCash.Focus();
                            // KeyCodes.Map is indexed here by literal digit text, the same kind of
                            // key the keypad case takes from KeyData, so both paths depend on the
                            // map holding an entry for each digit.
                            InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                            break;
                        }
                    case ModuleKeyCode.VK_20:
                        {
                            txtCash.Text = string.Empty;
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["2"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                            break;
                        }
                    // VK_20, VK_50 and VK_100 repeat the VK_10 steps and differ only in the digit
                    // keys they send. Nothing derives the digits from the key name, so a new quick
                    // amount needs its own case listing each digit to send.
                    case ModuleKeyCode.VK_50:
                        {
                            txtCash.Text = string.Empty;
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["5"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                            break;
                        }
                    case ModuleKeyCode.VK_100:
                        {
                            txtCash.Text = string.Empty;
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                            break;
                        }
                    case ModuleKeyCode.CLEAR:
                        {
                            // CLEAR empties the box directly instead of sending keys, then gives
                            // it focus so that the next keypad digit lands in txtCash; SelectAll
                            // on an empty box selects nothing but keeps the same ending as the
                            // quick-amount keys.
                            txtCash.Text = string.Empty;
                            txtCash.Focus();
                            txtCash.SelectAll();
                            break;
                        }
                    #endregion
                    #region 头部菜单操作
                    case ModuleKeyCode.桌号:
                        // Keys written this way check the permission here. An operator holding it
                        // runs the action at once; anyone else gets an AuthDialogForm primed by
                        // ExpectValidate with the same permission code and shown inside a
                        // TransparentForm. The action then runs only from AcceptButtonClick and
                        // only when args.Data is a Tuple<decimal, decimal, List<string>, Worker>;
                        // any other payload, or cancel, leaves the order unchanged.
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // SetDeskNo takes no arguments, so the direct path and the approved
                            // path below make exactly the same call and cannot set the desk number
                            // differently.
                            SetDeskNo();
                        }
                        else
                        {
                            // The dialog is opened with Show, not ShowDialog, so this method
                            // carries on to its finally block before the operator answers. The
                            // accept handler runs later as its own event, outside this method's
                            // try/catch, and isDoubleHit is already cleared by then.
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    SetDeskNo();
                                }
                            };
                            // Cancel is wired to an empty handler, so dismissing the dialog leaves
                            // the desk number as it was and shows no message.
                            adf.CancelButtonClick += delegate(object o, TransparentEventArgs args) { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;
                    // Keys written this way leave the permission decision to
                    // AuthzUtils.CheckAuthz, passing this form, the parsed key, the permission
                    // code, the current order and the delegate to run. Here only a false Item1 is
                    // acted on: Item2 is shown as a toast, and the delegate itself is never called
                    // from this method.
                    case ModuleKeyCode.现金结账:
                        {
                            // The tuple handed to this delegate is ignored; QuickPay takes no
                            // arguments and works from the form's own state.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> quickPayAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                QuickPay();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, quickPayAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.支付宝扫码:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // Each payment key first calls ProcessAutoDeskNo, and a false
                                // result ends the action before the bill form is refreshed, so no
                                // payment overlay appears and the order keeps its state.
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                // RefreshUi gets a code string chosen per key together with the
                                // order: "04" here, "05", "02", "01" and "00" for the other fixed
                                // payment keys. It is called before the overlay is shown, so the
                                // bill form is updated before it becomes visible.
                                _billForm.RefreshUi("04", _orderObject);
                                // The overlay is looked up by form Name in Application.OpenForms
                                // and reused when found; otherwise a new TransparentFormExt
                                // wrapping _billForm is created. Visible is set false before
                                // Show(this) because Form.Show with an owner refuses a form that
                                // is already visible; hiding a reused overlay first lets it be
                                // shown and owned again without an exception.
                                var f = Application.OpenForms["TransparentFormExt"];
                                if (f == null)
                                {
                                    f = new TransparentFormExt(this, _billForm);        
                                }
                                f.Visible = false;
                                f.Show(this);
                            };
                             
                            // authorAct captures this form, e and the order fields, so whenever
                            // CheckAuthz calls it the delegate reads their values at that moment
                            // rather than at the tap.
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.微信扫码:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                // Same flow as the key above with the code "05". The overlay and
                                // the single _billForm instance are shared by all payment keys, so
                                // the last RefreshUi call before Show decides what the bill form
                                // holds.
                                _billForm.RefreshUi("05", _orderObject);
                                var f = Application.OpenForms["TransparentFormExt"];
                                if (f == null)
                                {
                                    f = new TransparentFormExt(this, _billForm);
                                }
                                f.Visible = false;
                                f.Show(this);
                            };

                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                        
                    case ModuleKeyCode.会员卡:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                bool flag = false;
                                // The direct card-payment path is taken only when every test
                                // holds: ReceivableAmount is above zero, the order has a member
                                // with a current card, the configured cashier card setting has
                                // PaymentType 1, the card has IsNoPwd 1, NpAmount and
                                // AvailableAmount each cover PaidAmount, and the member's GetWay
                                // is not 手机号. Failing any test falls through to the general bill
                                // overlay with "02".
                                if (_orderObject.ReceivableAmount > 0 && _orderObject.Member != null && _orderObject.Member.CurrentCard != null)
                                {
                                    MemberCard mc = _orderObject.Member.CurrentCard;
                                    // The card setting is read from the CashierMemberCard config
                                    // string and deserialised again each time this delegate runs;
                                    // mci is then dereferenced without a null test, so the setting
                                    // must deserialise to an object for this key to work.
                                    MemberCardItem mci = JsonUtils.Deserialize<MemberCardItem>(Global.Instance.GlobalConfigStringValue("CashierMemberCard"));
                                    // For example, with NpAmount 200 and AvailableAmount 150, a
                                    // PaidAmount of 120 passes both amount tests and the card form
                                    // opens, while 180 fails the AvailableAmount test and goes to
                                    // the bill overlay even though it is within NpAmount. The
                                    // tests compare PaidAmount, not ReceivableAmount.
                                    if (mci.PaymentType == 1 && mc.IsNoPwd == 1
                                        && (mc.NpAmount >= _orderObject.PaidAmount)
                                        && _orderObject.Member.GetWay != MemberCardNoType.手机号
                                        && _orderObject.PaidAmount <= mc.AvailableAmount)
                                    {
                                        flag = true;
                                    }
                                }
                                if (flag)
                                {
                                    // CardPayForm receives the order itself and a new one is built
                                    // each time, wrapped in a TransparentForm made with the 0.01
                                    // argument, unlike the bill overlay, which goes through the
                                    // shared TransparentFormExt.
                                    TransparentForm tf = new TransparentForm(this, 0.01, new POSV.Bill.CardPayForm(this._orderObject));
                                    tf.Show(this);
                                }
                                else
                                {
                                    // The fallback uses the same find-or-hide-then-show sequence
                                    // as the other payment keys, with "02" as the code given to
                                    // RefreshUi.
                                    _billForm.RefreshUi("02", _orderObject);
                                    var f = Application.OpenForms["TransparentFormExt"];
                                    if (f == null)
                                    {
                                        f = new TransparentFormExt(this, _billForm);
                                    }
                                    f.Visible = false;
                                    f.Show(this);
                                }
                            };

                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    // 其他支付 and 扫码支付 follow the same flow as the keys above and differ only in the
                    // code passed to RefreshUi, "01" and "00" respectively; both still stop early
                    // when ProcessAutoDeskNo returns false.
                    case ModuleKeyCode.其他支付:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                _billForm.RefreshUi("01", _orderObject);
                                var f = Application.OpenForms["TransparentFormExt"];
                                if (f == null)
                                {
                                    f = new TransparentFormExt(this, _billForm);
                                }
                                f.Visible = false;
                                f.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.扫码支付:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                _billForm.RefreshUi("00", _orderObject);
                                var f = Application.OpenForms["TransparentFormExt"];
                                if (f == null)
                                {
                                    f = new TransparentFormExt(this, _billForm);
                                }
                                f.Visible = false;
                                f.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.自定义支付:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                // Here the code comes from the menu item: e.KeyData.ToString() is
                                // passed to RefreshUi, so each custom-pay menu entry must carry
                                // its own code in KeyData. The delegate captures e, so KeyData is
                                // read when the action runs, and a null KeyData would throw inside
                                // the action instead of showing the overlay.
                                _billForm.RefreshUi(e.KeyData.ToString(), _orderObject);
                                var f = Application.OpenForms["TransparentFormExt"];
                                if (f == null)
                                {
                                    f = new TransparentFormExt(this, _billForm);
                                }
                                f.Visible = false;
                                f.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    #endregion

                    #region 订单属性操作
                    // 挂单 and 取单 use the check-here pattern with no data taken from the dialog:
                    // after approval the same ProcessGd(true) or ProcessQd call runs as for an
                    // operator holding the right, so the two paths cannot diverge.
                    case ModuleKeyCode.挂单:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            ProcessGd(true);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            // ExpectValidate receives the same code that HasPermission just
                            // failed, so the dialog asks for exactly the right this key needs.
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        ProcessGd(true);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                    case ModuleKeyCode.取单:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            ProcessQd();
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        ProcessQd();
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                    case ModuleKeyCode.外带:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> orderTypeAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // The key toggles between two states only: 堂食 becomes 外带, and any
                                // other order type, 外带 included, becomes 堂食. After each change one
                                // message with Subject menutitle:notify is sent on the msgCenter
                                // channel, with this key's name as SubSubject and a 名称 update
                                // carrying the new type's name.
                                if (_orderObject.OrderType == OrderType.堂食)
                                {
                                    _orderObject.OrderType = OrderType.外带;
                                    // For example, two approved taps on a 堂食 order send 外带 and
                                    // then 堂食 as the tuple's string, and the order ends where it
                                    // started; each tap publishes exactly one message.
                                    MessageEvent.MsgEvent.Send("msgCenter", new MsgCenter.MsgEntity()
                                    {
                                        Subject = "menutitle:notify",
                                        SubSubject = ModuleKeyCode.外带.ToString(),
                                        Operate = MsgCenter.MsgEntityOperate.发布,
                                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.外带.ToString())
                                    }, null);
                                }
                                else
                                {
                                    _orderObject.OrderType = OrderType.堂食;
                                    MessageEvent.MsgEvent.Send("msgCenter", new MsgCenter.MsgEntity()
                                    {
                                        Subject = "menutitle:notify",
                                        SubSubject = ModuleKeyCode.外带.ToString(),
                                        Operate = MsgCenter.MsgEntityOperate.发布,
                                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.堂食.ToString())
                                    }, null);
                                }
                            };
                            // The toggle lives inside the delegate, so a refused CheckAuthz leaves
                            // OrderType as it was and publishes nothing.
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, orderTypeAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    #endregion

                    #region 外卖操作
                    case ModuleKeyCode.门店外卖:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> openDeliveryAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // The phone number is read from historyControl when the delegate
                                // runs and handed to OpenDeliveryForm inside a new
                                // TelephoneNotifyObject whose MessageId is set to -1.
                                string phone = historyControl.GetPhoneNo();
                                POSV.Bean.TelephoneNotifyObject tnotify = new POSV.Bean.TelephoneNotifyObject();
                                tnotify.Telephone = phone;
                                tnotify.MessageId = -1;
                                OpenDeliveryForm(tnotify);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, openDeliveryAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.饿了么:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // Each order window here is looked up by form Name and created
                                // only when none is open, so repeated taps bring back a single
                                // window. It is shown with Show() and no owner, which on an
                                // already visible form changes nothing and does not throw, so no
                                // hide step is needed; Maximized and BringToFront bring an
                                // existing window forward.
                                Form f = System.Windows.Forms.Application.OpenForms["EleMeForm"];
                                if (f == null)
                                {
                                    f = new POSV.WaiMai.EleMeForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.美团外卖:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["MeituanForm"];
                                if (f == null)
                                {
                                    f = new POSV.WaiMai.MeituanForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.百度外卖:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct=delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f =System.Windows.Forms.Application.OpenForms["BaiduForm"];
                                if (f == null)
                                {
                                    f = new POSV.WaiMai.BaiduForm();                               
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();                            
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;                        
                    case ModuleKeyCode.微信订单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["WeiXinForm"];
                                if (f == null)
                                {
                                    f = new POSV.WeiXin.WeiXinForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();                             
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    #endregion

                    #region 会员操作
                    case ModuleKeyCode.会员卡开户:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> arg)
                            {
                                // A new CardOpenForm is built each time the delegate runs and
                                // shown inside a TransparentForm owned by this form. Its
                                // OnRechargeClick event is routed to this form's
                                // OnTelephoneHistoryControlNotifyChanged handler.
                                CardOpenForm c = new CardOpenForm();

                                c.OnRechargeClick += OnTelephoneHistoryControlNotifyChanged;

                                c.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    // A registration slip is printed only when the accept payload
                                    // is a MemberInfoQueryResponse; any other payload does nothing
                                    // in this handler.
                                    if (args.Data is MemberInfoQueryResponse)
                                    {
                                        MemberInfoQueryResponse response = args.Data as MemberInfoQueryResponse;

                                        // Printing runs on a thread-pool task so the UI thread
                                        // does not wait on the printer. Store number, print name,
                                        // POS number and worker number and name are read from
                                        // Global inside the task, at print time, not when the card
                                        // was opened.
                                        System.Threading.Tasks.Task<Tuple<bool, string>>.Factory.StartNew(
                                             () =>
                                             {
                                                 String storeNo = Global.Instance.Authc.StoreNo; //门店号
                                                 string storeName = Global.Instance.Worker.StoreInfo.PrintName; //门店名称
                                                 string posNo = Global.Instance.Authc.PosNo; //posNo
                                                 string workerNo = Global.Instance.Worker.No;
                                                 string workerName = Global.Instance.Worker.Name;

                                                 // BuilderMemberRegisterVariable takes its values in
                                                 // the order storeNo, storeName, workerNo,
                                                 // workerName, posNo, response; posNo is read third
                                                 // above but passed fifth, so the argument order must
                                                 // be kept when editing.
                                                 List<POSV.Printer.VariableValue> variables = PrintHelper.BuilderMemberRegisterVariable(storeNo, storeName, workerNo, workerName, posNo, response);

                                                 // CashierTicketAllowCutPager defaults to false when
                                                 // unset, and the task's result is the Tuple<bool,
                                                 // string> returned by PrinterMemberRegister.
                                                 bool isCutPager = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowCutPager", false);
                                                 LOGGER.Info("开始打印会员登记小票");
                                                 return PrintHelper.PrinterMemberRegister("会员登记单", variables, isCutPager);
                                             }).ContinueWith(task =>
                                             {
                                                 // The continuation only logs. A fault is logged
                                                 // through GetBaseException, the innermost exception,
                                                 // and a success by the two parts of the returned
                                                 // tuple. Nothing is shown to the operator either
                                                 // way, and since no scheduler is given the
                                                 // continuation does not marshal back to the UI
                                                 // thread.
                                                 if (task.IsFaulted)
                                                 {
                                                     LOGGER.Error(task.Exception.GetBaseException());
                                                 }
                                                 else
                                                 {
                                                     LOGGER.Info("会员登记小票打印结果<{0},{1}>", task.Result.Item1, task.Result.Item2);
                                                 }
                                             });
                                    }
                                };

                                c.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                                TransparentForm tf = new TransparentForm(this, c);
                                tf.Show(this);
                            };

                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.会员卡充值:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // The test runs inside the delegate against the captured e: with
                                // no KeyData the recharge form opens with its parameterless
                                // constructor, otherwise the menu item's KeyData text is handed to
                                // CardRechargeForm.
                                if (e.KeyData == null)
                                {
                                    TransparentForm tf = new TransparentForm(this, new CardRechargeForm());
                                    tf.Show(this);
                                }
                                else
                                {
                                    TransparentForm tf = new TransparentForm(this, new CardRechargeForm(e.KeyData.ToString()));
                                    tf.Show(this);
                                }
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    // Many keys from here on open a fresh form inside a TransparentForm owned by
                    // this form each time their delegate runs. Nothing is cached between taps, so
                    // each approved tap gets a new instance and its own state.
                    case ModuleKeyCode.礼品卡销售:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new GiftCardForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.礼品卡销售记录:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate (Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new GiftCardFormTicket());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.会员查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new CardMessageForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.修改卡密码:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new CardEditPwdForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.会员退卡:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new CardAccountDestroyForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.积分兑换:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new PointExchangeForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.积分合并:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Console.WriteLine("这里开始替换");
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.门店消费查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this,  new CardConsumeHistoryForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.金额变动历史:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this,  new CardAmountChangeForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.积分变动历史:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new CardPointChangeForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.会员换卡:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this ,  new CardExchangeForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.门店会员查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this,  new MemberInfoListForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.会员日志:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this,  new MemberHistoryForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.密码重置:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new CardPwdResetForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.卡券核销记录:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new CouponConsumeRecordForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.代金券:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // CouponForm receives the current order and its CouponClick is
                                // handled by this form's OnMemberCouponClick. A new CouponForm is
                                // built on every approved tap, so each subscription belongs to its
                                // own instance and does not pile up on one.
                                var f = new CouponForm(this._orderObject);
                                f.CouponClick += this.OnMemberCouponClick;
                                TransparentForm tf = new TransparentForm(this, f);
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    #endregion

                    #region 折扣促销
                    case ModuleKeyCode.会员价:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> useMemberPriceAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                bool flag = true;
                                // Member price is applied only when the order has no promotions; a
                                // null Promotions list counts as none. With one or more promotions
                                // the delegate ends silently, with no recalculation, no redraw and
                                // no toast.
                                if (flag && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                                {
                                    flag = false;
                                }
                                if (flag)
                                {
                                    // IsUserMemberPrice is set before any recalculation runs. Each
                                    // item goes through CalItemPromEngine and then
                                    // CalculateSuitShare, and CalOrderPromEngine runs only after
                                    // every item is done, so the order-level pass follows the
                                    // updated item results; RefreshUiEx redraws after that.
                                    this._orderObject.IsUserMemberPrice = true;
                                    foreach (OrderItem oki in this._orderObject.Items)
                                    {
                                        CalItemPromEngine(oki);
                                        PromotionUtils.CalculateSuitShare(this._orderObject, oki);
                                    }
                                    CalOrderPromEngine();
                                    RefreshUiEx();
                                    // The toast appears only on the success path, so an operator
                                    // sees no message when existing promotions block member price.
                                    ShowToastNotify(this, "使用会员价");
                                }
                            };

                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, useMemberPriceAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                            break;
                        }
                    case ModuleKeyCode.云参数上传:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> posSetAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // SettingsForm opens through the authorised delegate like the
                                // other system forms, as a new instance each time.
                                TransparentForm tf = new TransparentForm(this, new SettingsForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, posSetAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;      
                    #endregion

                    #region 采购配送
                    // Stock and purchasing keys split two ways: StoreStorageInListForm,
                    // StoreStorageLossListForm and StoreStorageConsumeListForm are looked up by
                    // Name, reused and shown maximised without an owner, while the other forms
                    // here open new inside a TransparentForm owned by this form.
                    case ModuleKeyCode.要货单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new AskGoodsListForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.入库单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["StoreStorageInListForm"];
                                if (f == null)
                                {
                                    f = new StoreStorageInListForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.配送验收:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new DispatchTicketListForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.库存盘点:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this,  new StoreStockCheckForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.库存查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this,  new ProductStockForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.商品耗料:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new ProductStockOutSummaryForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.报损单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["StoreStorageLossListForm"];
                                if (f == null)
                                {
                                    f = new StoreStorageLossListForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.耗料单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["StoreStorageConsumeListForm"];
                                if (f == null)
                                {
                                    f = new StoreStorageConsumeListForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.要货账户:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                                {
                                    Console.WriteLine("这里开始替换");
                                };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.要货充值:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                                {
                                    Console.WriteLine("这里开始替换");
                                };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.账单查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                                {
                                    Console.WriteLine("这里开始替换");
                                };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.发票申请:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                                {
                                    Console.WriteLine("这里开始替换");
                                };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    #endregion

                    #region 收银操作
                    case ModuleKeyCode.取消优惠:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // Both the direct-permission and authorised paths clear
                            // IsUserMemberPrice before promotions are removed.
                            this._orderObject.IsUserMemberPrice = false;
                            // OrderRemovePromotion receives the menu item that raised the tap. The
                            // dialog path captures the same sender, so it gets the original menu
                            // item even when approval arrives after this method has returned.
                            OrderRemovePromotion(sender);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        this._orderObject.IsUserMemberPrice = false;
                                        OrderRemovePromotion(sender);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;
                    case ModuleKeyCode.单品赠送:
                        {
                            // Three gates run in order and stop at the first that fails, each with
                            // its own toast: the CashierNotAllowGive setting forbids giving
                            // outright, then isCloseCashier must be true, and only then does the
                            // permission choose between giving at once and asking through
                            // AuthDialogForm.
                            bool flag = true;
                            bool flag1 = Global.Instance.GlobalConfigBoolValue("CashierNotAllowGive", false);
                            if (flag && flag1)
                            {
                                ShowToastNotify(this, "禁止收银前台赠送!");
                                flag = false;
                            }
                            // For example, with CashierNotAllowGive false, CashierAutoLockDisable
                            // true and no right for this key, the second gate passes because
                            // isCloseCashier is true, and the operator is sent to the approval
                            // dialog rather than refused outright.
                            if (flag && !isCloseCashier)
                            {
                                ShowToastNotify(this, "您目前没有操作该功能的权限!");
                                flag = false;
                            }
                            if (flag)
                            {
                                if (Global.Instance.HasPermission(e.PermissionCode))
                                {
                                    OrderItemGive(sender);
                                }
                                else
                                {
                                    AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                    adf.ExpectValidate(e.PermissionCode);
                                    adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                        {
                                            if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                            {
                                                var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                                OrderItemGive(sender);
                                            }
                                        };
                                    adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                                    TransparentForm tf = new TransparentForm(this, adf);
                                    tf.Show(this);
                                }
                            }
                        }
                        break;    
                //折让
                case ModuleKeyCode.整单折扣:    case ModuleKeyCode.单品折扣: 
                        // 整单折扣 and 单品折扣 share one handler. ProcessDiscount receives keyCode to tell
                        // them apart.
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // The direct path passes null as the last argument, while the dialog
                            // path passes the accepted tuple, so ProcessDiscount receives approval
                            // data only after a dialog. The dialog's handler reads this._orderItem
                            // when accept fires, not when the key was tapped, so changing the
                            // selected item while the dialog is open changes which item is passed.
                            ProcessDiscount(keyCode, this._orderObject, this._orderItem, e.PermissionCode, null);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            // keyCode and e are captured by the handler; keyCode is assigned only
                            // by TryParse, so the handler sees the key that opened the dialog.
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessDiscount(keyCode, this._orderObject, this._orderItem, e.PermissionCode, data);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                case ModuleKeyCode.整单议价: case ModuleKeyCode.单品议价:
                    if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // Bargaining mirrors the discount case: both keys share one body,
                            // keyCode tells ProcessBargain which was tapped, and null or the
                            // accepted tuple is passed the same way.
                            ProcessBargain(keyCode, this._orderObject, this._orderItem, e.PermissionCode, null);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessBargain(keyCode, this._orderObject, this._orderItem, e.PermissionCode, data);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                case ModuleKeyCode.单品立减:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // 单品立减 and 整单立减 use the same ProcessErect call and are told apart by
                            // keyCode and the menu.
                            ProcessErect(keyCode, e.ModuleMenu, this._orderObject, this._orderItem, e.PermissionCode, null);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessErect(keyCode, e.ModuleMenu,  this._orderObject, this._orderItem, e.PermissionCode, data);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;
                    case ModuleKeyCode.整单立减:
                        {
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                // 整单立减 repeats the 单品立减 body in its own case; both pass keyCode
                                // and e.ModuleMenu, so ProcessErect also receives the tapped menu
                                // item along with the order and selected item.
                                ProcessErect(keyCode, e.ModuleMenu, this._orderObject, this._orderItem, e.PermissionCode, null);
                            }
                            else
                            {
                                AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                adf.ExpectValidate(e.PermissionCode);
                                adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessErect(keyCode, e.ModuleMenu, this._orderObject, this._orderItem, e.PermissionCode, data);
                                    }
                                };
                                adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                                TransparentForm tf = new TransparentForm(this, adf);
                                tf.Show(this);
                            }
                        }
                        break;

                    case ModuleKeyCode.单品定额优惠:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // ProcessLj gets the menu, the order and the selected item but no
                            // keyCode, with null on the direct path or the accepted tuple after
                            // approval.
                            ProcessLj(e.ModuleMenu, this._orderObject, this._orderItem, null);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessLj(e.ModuleMenu, this._orderObject, this._orderItem, data);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                    case ModuleKeyCode.整单定额优惠:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // ProcessOrderLj is given no item, only the menu, the order and the
                            // optional approval tuple.
                            ProcessOrderLj(e.ModuleMenu, this._orderObject, null);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessOrderLj(e.ModuleMenu, this._orderObject, data);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                case ModuleKeyCode.单品定率折扣: case ModuleKeyCode.整单定率折扣:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // Both keys share one body, and ProcessQuickDiscount gets neither
                            // keyCode nor _orderItem, so the only per-key input it receives is
                            // e.ModuleMenu.
                            ProcessQuickDiscount(e.ModuleMenu, this._orderObject, null);
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessQuickDiscount(e.ModuleMenu, this._orderObject, data);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                case ModuleKeyCode.免单:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // ProcessMd gets the menu, the order and null or the approval tuple,
                            // the same argument shape as the order-level cases above.
                            ProcessMd(e.ModuleMenu, this._orderObject, null);

                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        ProcessMd(e.ModuleMenu, this._orderObject, data);
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;

                    case ModuleKeyCode.优惠券:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // SelectProductCouponDialog takes no arguments and the approval tuple
                            // is not passed on, so after approval it runs exactly as for an
                            // operator holding the right.
                            this.SelectProductCouponDialog();
                        }
                        else
                        {
                            AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            adf.ExpectValidate(e.PermissionCode);
                            adf.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var data = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                            this.SelectProductCouponDialog();
                                    }
                                };
                            adf.CancelButtonClick += (object o, TransparentEventArgs args) => { };
                            TransparentForm tf = new TransparentForm(this, adf);
                            tf.Show(this);
                        }
                        break;
                    #endregion

                    #region 系统操作
                    case ModuleKeyCode.登录密码:
                        {
                            bool flag = true;
                            // The online check runs before CheckAuthz, so an offline terminal gets
                            // its toast without anyone being asked for approval;
                            // Global.Instance.Online is read once, at the tap.
                            if (!Global.Instance.Online)
                            {
                                ShowToastNotify(this, "登录密码只支持联网状态修改！");
                                flag = false;
                            }
                            if (flag)
                            {
                                Action<Tuple<decimal, decimal, List<string>, Worker>> changePasswdAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                                    {
                                        TransparentForm tf = new TransparentForm(this,  new EditUserPasswdForm());
                                        tf.Show(this);
                                    };
                                Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, changePasswdAction);
                                if (!checkResult.Item1)
                                {
                                    ShowToastNotify(this, checkResult.Item2);
                                }
                            }
                        }
                        break;

                    case ModuleKeyCode.交班:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> shiftAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                                {
                                    // CashierShiftMode is read when the delegate runs: true opens
                                    // ShiftBlindForm, while false or an unset value, which
                                    // defaults to false, opens ShiftForm.
                                    bool flag = Global.Instance.GlobalConfigBoolValue("CashierShiftMode", false);
                                    if (flag)
                                    {
                                        TransparentForm tf = new TransparentForm(this,  new ShiftBlindForm());
                                        tf.Show(this);
                                    }
                                    else
                                    {
                                        TransparentForm tf = new TransparentForm(this, new ShiftForm());
                                        tf.Show(this);
                                    }
                                };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, shiftAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.非营业支出:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                                {
                                    TransparentForm tf = new TransparentForm(this,  new StoreCostForm());
                                    tf.Show(this);
                                };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.非营业收入:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new StoreRevenueForm());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.备用金:
                        // This key calls neither HasPermission nor CheckAuthz; once
                        // MenuOperateValidate passes, a new WorkerImprestForm opens at once inside
                        // a TransparentForm owned by this form.
                        TransparentForm workerImprestScheduling = new TransparentForm(this,  new WorkerImprestForm());
                        workerImprestScheduling.Show(this);
                        break;
                    #endregion

                    #region 报表查询操作
                    case ModuleKeyCode.销售流水:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // Report windows use the find-or-create pattern: a window whose
                                // Name matches is reused, otherwise a new one is made, and either
                                // way it is maximised, brought forward and shown without an owner,
                                // so it stays open independently of this form.
                                Form f = System.Windows.Forms.Application.OpenForms["SaleDetail"];
                                if (f == null)
                                {
                                    f = new SaleDetail();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        } break;

                    case ModuleKeyCode.销售汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> saleSummaryAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["SaleSummary"];
                                if (f == null)
                                {
                                    f = new SaleSummary();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, saleSummaryAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        } break;

                    case ModuleKeyCode.收银报表:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> paySummaryAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["PaySummary"];
                                if (f == null)
                                {
                                    f = new PaySummary();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, paySummaryAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.时段报表:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> timeSummaryAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["TimeSummary"];
                                if (f == null)
                                {
                                    f = new TimeSummary();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, timeSummaryAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.营业日报:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["DaySaleReport"];
                                if (f == null)
                                {
                                    f = new DaySaleReport();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.交班查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> shiftDetailAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["ShiftDetail"];
                                if (f == null)
                                {
                                    f = new ShiftDetail();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, shiftDetailAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.外卖汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> otherWaiMaiSummaryAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["OtherWaiMaiSummaryForm"];
                                if (f == null)
                                {
                                    f = new OtherWaiMaiSummaryForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, otherWaiMaiSummaryAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.外送汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> deliveryManagerAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["DeliveryManager"];
                                if (f == null)
                                {
                                    f = new POSV.WaiMai.DeliveryManager();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, deliveryManagerAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    #endregion

                    #region 功能操作

                    case ModuleKeyCode.开钱箱:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> openCashBoxAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // The cash drawer is opened only from inside the delegate; when
                                // Item1 is false this method shows the toast and makes no drawer
                                // call itself.
                                PrintHelper.OpenCashBox();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, openCashBoxAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.沽清:
                        {
                            bool flag = true;
                            // Unlike 单品赠送, this key has no CashierNotAllowGive test;
                            // isCloseCashier is the only gate before the permission check.
                            if (flag && !isCloseCashier)
                            {
                                ShowToastNotify(this, "您目前没有操作该功能的权限!");
                                flag = false;
                            }
                            if (flag)
                            {
                                // One SaleClearForm is created before the permission check and set
                                // to Maximized, so the dialog path shows that same instance after
                                // approval. Both paths call Show() on the wrapping TransparentForm
                                // with no owner, unlike most keys here, which pass this.
                                SaleClearForm scf = new SaleClearForm();
                                scf.WindowState = FormWindowState.Maximized;
                                if (Global.Instance.HasPermission(e.PermissionCode))
                                {
                                    TransparentForm tf = new TransparentForm(this, scf);
                                    tf.Show();
                                }
                                else
                                {
                                    AuthDialogForm adf = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                    adf.ExpectValidate(e.PermissionCode);
                                    adf.AcceptButtonClick += (object o, TransparentEventArgs args1) =>
                                        {
                                            if (args1.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                            {
                                                // this.Invoke runs the wrapping and Show on this
                                                // form's UI thread and waits for them to finish;
                                                // when the accept event is already on that thread,
                                                // Invoke simply runs the delegate inline.
                                                this.Invoke(new Action(() =>
                                                {
                                                    TransparentForm clearForm = new TransparentForm(this, scf);
                                                    clearForm.Show();
                                                }));
                                            }
                                        };
                                    // The parameter names args1 and args2 keep these handlers'
                                    // arguments apart; the cancel handler does nothing and the
                                    // prepared SaleClearForm is never shown.
                                    adf.CancelButtonClick += (object o, TransparentEventArgs args2) => { };
                                    TransparentForm tf = new TransparentForm(this, adf);
                                    tf.Show(this);
                                }
                            }
                        }
                        break;
                    #endregion

                    case ModuleKeyCode.微信商品管理:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                // WeiXinProductForm uses the same find-or-create pattern as the
                                // report windows, reused by Name and shown maximised without an
                                // owner.
                                Form f = System.Windows.Forms.Application.OpenForms["WeiXinProductForm"];
                                if (f == null)
                                {
                                    f = new POSV.WeiXin.WeiXinProductForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, authorAct);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;

                    case ModuleKeyCode.卡消费汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> cardConsumeSummaryAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                Form f = System.Windows.Forms.Application.OpenForms["CardConsumeSummaryForm"];
                                if (f == null)
                                {
                                    // CardConsumeSummaryForm is reused by Name like the report
                                    // windows, whereas CardUpdateFrom in the next case opens fresh
                                    // inside a TransparentForm owned by this form.
                                    f = new Member.CardConsumeSummaryForm();
                                }
                                f.WindowState = FormWindowState.Maximized;
                                f.BringToFront();
                                f.Show();
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, cardConsumeSummaryAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.会员信息变更:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> cardUpdateFromAction = delegate(Tuple<decimal, decimal, List<string>, Worker> args)
                            {
                                TransparentForm tf = new TransparentForm(this, new Member.CardUpdateFrom());
                                tf.Show(this);
                            };
                            Tuple<bool, string> checkResult = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, _orderObject, cardUpdateFromAction);
                            if (!checkResult.Item1)
                            {
                                ShowToastNotify(this, checkResult.Item2);
                            }
                        }
                        break;
                    default:
                        // Any key with no case, including a parse that fell back to a value with
                        // no case, ends here with the not-yet-available toast; isDoubleHit is
                        // still cleared in finally.
                        ShowToastNotify(this, "暂不可用,敬请期待!");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while this method runs are logged and swallowed, so the
                // operator sees no message. Accept handlers and the print task run outside this
                // method, and their exceptions do not reach this catch.
                LOGGER.Error(ex, "OnMenuMouseDown异常");
            }
            finally
            {
                // Because approval dialogs are opened with Show, the flag drops as soon as such a
                // dialog appears, so another key can be tapped while an approval is still waiting.
                this.isDoubleHit = false;

            }
        }
    }
}
