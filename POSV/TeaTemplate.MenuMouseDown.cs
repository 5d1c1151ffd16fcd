/*
 * Routes a press on one of this form's menu tiles to the action behind its key code.
 * OnMenuMouseDown first stops every key while Global.Instance.AuthLogin is false, and drops a
 * press that comes in while the shared isDoubleHit flag is still set. It then lets
 * ShoppingCart.BusinessUtils veto the key for the current _orderObject and _orderItem, parses the
 * key into ModuleKeyCode and switches on it. Branches either type into txtCash, run an order
 * action at once or after an AuthDialogForm approves, or wrap a form-opening action in a listener
 * that AuthzUtils.CheckAuthz decides whether to run. Failures inside the switch are logged, and
 * finally lowers isDoubleHit again.
 */
using NLog;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Utils;
using POSV.WaiMai;
using POSV.WeiXin;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Bean;
using POSV.Common;
using POSV.Helper;
using POSV.MsgCenter;
using POSV.Template;
using DevComponents.DotNetBar.Rendering;
using OnAuthorizeListener = System.Action<System.Tuple<decimal, decimal, System.Collections.Generic.List<string>, POSV.Entity.Worker>>;

namespace POSV
{
    public partial class TeaTemplate
    {
        /// <summary>
        /// Handles a press on any menu tile. e carries the key code string, the permission code,
        /// the tile's KeyData and its ModuleMenu. Most branches take one of two shapes. In the
        /// first, an order action runs at once when Global.Instance.HasPermission(e.PermissionCode)
        /// is true; otherwise it waits for an AuthDialogForm whose accept handler makes the call
        /// again, in some branches with the approving tuple added. In the second, the work is
        /// wrapped in an OnAuthorizeListener and AuthzUtils.CheckAuthz decides whether it runs; a
        /// false Item1 from that call is shown as a toast.
        /// </summary>
        void OnMenuMouseDown(object sender, MenuEventArgs e)
        {
            // The login authorization is checked before the re-entry flag and outside the try. A
            // press refused here therefore neither sets isDoubleHit nor passes through the finally
            // block at the end.
            if (!Global.Instance.AuthLogin)
            {
                LOGGER.Info("客户端到期禁止使用");
                // The notice is shown modally with ShowDialog, so this handler waits at the next
                // line until the cashier closes it.
                DialogForm form = new DialogForm("特别提示", "您的POS使用权限已过期,请联系代理商续费!",
                    MessageBoxIcon.Warning, MessageBoxButtons.OK);
                DialogResult result = form.ShowDialog();
                // A result other than OK only adds a second log line. In both cases control
                // reaches the return below, so no tile does anything while AuthLogin is false,
                // digit keys and the cash drawer included.
                if (DialogResult.OK != result)
                {
                    LOGGER.Info("到期自动退出系统");
                }
                return;
            } if (isDoubleHit)
            {
                // A press that arrives while isDoubleHit is still set is logged with its key code
                // and dropped. No branch runs and the flag is left as it is, because this return
                // comes before the try whose finally would clear it.
                LOGGER.Info("<{0}>连击事件,忽略本次点击", e.KeyCode);
                return;
            }
            // The flag is raised here and lowered in the finally block. Once the try below is
            // entered, it is cleared again whichever branch runs, returns early or throws.
            isDoubleHit = true;
            // The give key (单品赠送) and the clear-sales key (沽清) refuse a worker without the
            // key's permission unless this setting (default false) is on.
            bool disableAutoLock = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false) || Global.Instance.HasPermission(e.PermissionCode);
            try
            {
                // MenuOperateValidate sees the raw key code string together with the current order
                // and the selected item, before the key is parsed. It can therefore veto any key,
                // digits included. When Item1 is false, Item2 is shown as a toast and the method
                // returns; the finally block still clears isDoubleHit.
                Tuple<bool, string> opret = ShoppingCart.BusinessUtils.Instance.MenuOperateValidate(
                    _orderObject, _orderItem, e.KeyCode);
                if (!opret.Item1)
                {
                    ShowToastNotify(this, opret.Item2);
                    return;
                }
                ModuleKeyCode _keyCode;
                // The bool returned by TryParse is ignored. When e.KeyCode names no member and is
                // not numeric, _keyCode keeps default(ModuleKeyCode), the enum's zero value. The
                // switch then runs whichever case has that value, or default if none does.
                // Enum.TryParse also accepts a numeric string and converts it even when no member
                // has that value. Member names are matched case-sensitively.
                Enum.TryParse<ModuleKeyCode>(e.KeyCode, out _keyCode);
                switch (_keyCode)
                {
                    // Digit and dot keys type one character into txtCash. The character is looked
                    // up in KeyCodes.Map using the tile's KeyData as a string, not the key code. A
                    // digit tile whose KeyData is null therefore throws on ToString, and the
                    // exception ends up in the catch below.
                    case ModuleKeyCode.VK_1://"1"
                    case ModuleKeyCode.VK_2://"2"
                    case ModuleKeyCode.VK_3://"3"
                    case ModuleKeyCode.VK_4://"4"
                    case ModuleKeyCode.VK_5://"5"
                    case ModuleKeyCode.VK_6://"6"
                    case ModuleKeyCode.VK_7://"7"
                    case ModuleKeyCode.VK_8://"8"
                    case ModuleKeyCode.VK_9://"9"
                    case ModuleKeyCode.VK_0://"0"
                    case ModuleKeyCode.DOT://"."
                        {
                            // Focus must move to txtCash before the simulated key is sent.
                            // Synthesized keyboard input goes to whichever control holds the
                            // focus, so without this line the digit would reach some other control
                            // on the form.
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyData.ToString()]);
                        }

                        break;
                    // The preset amount keys empty txtCash first, so the simulated digits build a
                    // new amount instead of being appended to the old one. Example: with 35 in the
                    // box, this key sends 1 and then 0, and the box ends up with 10 rather than
                    // 3510.
                    case ModuleKeyCode.VK_10://"10"
                        {
                            txtCash.Text = "";
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                        }
                        break;
                    // Same sequence as the 10 key, with the digits 2 and 0 sent through
                    // KeyCodes.Map one at a time.
                    case ModuleKeyCode.VK_20://"20"
                        {
                            txtCash.Text = "";
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["2"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                        }
                        break;
                    // Same sequence with the digits 5 and 0. Each preset key sends one simulated
                    // keystroke per digit of its amount instead of setting Text directly, so the
                    // field's own key handling sees the input.
                    case ModuleKeyCode.VK_50://"50"
                        {
                            txtCash.Text = "";
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["5"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                        }
                        break;
                    // Three keystrokes, 1, 0 and 0, give 100. This is the only preset here with a
                    // three-digit amount.
                    case ModuleKeyCode.VK_100://"100"
                        {
                            txtCash.Text = "";
                            txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            txtCash.SelectAll();
                        }
                        break;
                    // CLEAR only empties and focuses txtCash. Unlike the preset keys, it sends no
                    // simulated keystroke afterwards.
                    case ModuleKeyCode.CLEAR://"0.00"
                        {
                            txtCash.Text = "";
                            txtCash.Focus();
                            txtCash.SelectAll();
                        }
                        break;
                    case ModuleKeyCode.桌号://挂单
                        {
                            // This is the first instance of the direct-or-authorize shape. A
                            // worker who holds e.PermissionCode gets SetDeskNo at once. Anyone
                            // else gets an AuthDialogForm inside a TransparentForm, and SetDeskNo
                            // runs only from its accept handler. Cancel has an empty handler, so
                            // closing the dialog that way changes nothing.
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                //直接执行
                                SetDeskNo();
                            }
                            else
                            {
                                // AuthDialogForm receives the key's enum name, the permission code
                                // and the current order. ExpectValidate is then given the same
                                // permission code before any handler is attached or the dialog is
                                // shown.
                                AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                                form.ExpectValidate(e.PermissionCode);
                                // The accept handler acts only on a payload of type Tuple<decimal,
                                // decimal, List<string>, Worker>. Any other args.Data, including
                                // null, fails the type test and nothing runs.
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                            SetDeskNo();
                                        }
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                };
                                TransparentForm trans = new TransparentForm(this, form);
                                trans.Show(this);
                            }
                        }
                        break;
                    // QuickPay is not called directly here but wrapped in a listener. CheckAuthz
                    // receives the key code, the permission code and the order, and it is the only
                    // route from this key to QuickPay. A false Item1 means the press was refused,
                    // and its message is shown as a toast.
                    case ModuleKeyCode.现金结账://提门
                        {
                            // curr form use
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                QuickPay();
                            });
                            Tuple<bool, string> res = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!res.Item1)
                            {
                                ShowToastNotify(this, res.Item2);
                            }
                        }
                        break;
                    // Charge flow for this key. ProcessAutoDeskNo must succeed first. A member
                    // card may then take the payment directly, and only when it cannot is the
                    // shared bill form refreshed and opened.
                    case ModuleKeyCode.会员卡://现金找零
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                // A false result from ProcessAutoDeskNo ends the listener before
                                // any payment screen appears. The same gate opens each of the six
                                // listeners that show the bill form.
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                bool isMemberPay = false;
                                // Direct card payment is considered only when ReceivableAmount is
                                // above zero and the order carries a member whose CurrentCard is
                                // set. With nothing receivable or no member, the checks below are
                                // skipped and isMemberPay stays false.
                                if (_orderObject.ReceivableAmount > decimal.Zero && _orderObject.Member != null && _orderObject.Member.CurrentCard != null)
                                {
                                    Card.MemberCard memberCard = _orderObject.Member.CurrentCard;
                                    // The CashierMemberCard setting is deserialized from JSON into
                                    // a MemberCardItem each time the listener runs. A change to
                                    // that setting therefore applies from the next press on.
                                    MemberCardItem mci = JsonUtils.Deserialize<MemberCardItem>(
                                        Global.Instance.GlobalConfigStringValue("CashierMemberCard"));
                                    // All five conditions must hold: the setting's PaymentType is
                                    // 1, the card's IsNoPwd is 1, NpAmount is at least PaidAmount,
                                    // the member was not found via 手机号, and PaidAmount does not
                                    // exceed AvailableAmount. Example: PaidAmount 30, NpAmount 50
                                    // and AvailableAmount 100 give card payment; with
                                    // AvailableAmount 20 the last test fails and the bill form
                                    // opens instead.
                                    if (mci.PaymentType == 1
                                        && memberCard.IsNoPwd == 1
                                        && memberCard.NpAmount >= _orderObject.PaidAmount
                                        && _orderObject.Member.GetWay != MemberCardNoType.手机号
                                        && _orderObject.PaidAmount <= memberCard.AvailableAmount)
                                    {
                                        isMemberPay = true;
                                    }
                                }
                                if (isMemberPay)
                                {
                                    // Card payment goes to a Bill.CardPayForm built on the same
                                    // order and hosted in a TransparentForm created with the value
                                    // 0.01. The listener then returns, so the bill form is not
                                    // opened on top of it.
                                    TransparentForm f = new TransparentForm(this, 0.01, new Bill.CardPayForm(_orderObject));
                                    f.Show(this);
                                    return;
                                }
                                // All payment keys share one _billForm and differ only in the code
                                // passed here: 02 for this key, 05, 04, 01 and 00 for the others,
                                // and the raw KeyData string for 自定义支付. The form is refreshed
                                // against the current order before it is shown.
                                _billForm.RefreshUi("02", _orderObject);

                                // Application.OpenForms finds an open form by its Name. Reuse
                                // depends on the host's Name being exactly TransparentFormExt;
                                // when no open form has that name, a new host is built around
                                // _billForm.
                                Form form = Application.OpenForms["TransparentFormExt"];
                                if (form == null)
                                {
                                    form = new TransparentFormExt(this, _billForm);
                                }
                                // Hiding the host first lets one Show(this) call serve both a new
                                // host and a reused one. WinForms' Form.Show(owner) throws for a
                                // form that is already visible, so a reused host has to be made
                                // invisible before it is shown again.
                                form.Visible = false;
                                ((TransparentFormExt)form).Show(this);
                            });
                            Tuple<bool, string> res = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!res.Item1)
                            {
                                ShowToastNotify(this, res.Item2);
                            }
                        }
                        break;
                    // This key follows the same flow as the previous one: the ProcessAutoDeskNo
                    // gate, a refresh of _billForm against the current order, and then the shared
                    // host is found or created, hidden and shown. No member-card shortcut is tried
                    // on this key.
                    case ModuleKeyCode.微信扫码://电子外卖
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                _billForm.RefreshUi("05", _orderObject);

                                Form form = Application.OpenForms["TransparentFormExt"];
                                if (form == null)
                                {
                                    form = new TransparentFormExt(this, _billForm);
                                }
                                form.Visible = false;
                                ((TransparentFormExt)form).Show(this);
                            });
                            Tuple<bool, string> res = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!res.Item1)
                            {
                                ShowToastNotify(this, res.Item2);
                            }
                        }
                        break;
                    // This branch matches the one above apart from the code passed to RefreshUi.
                    // These payment branches share both _billForm and its host, so a change to one
                    // copy of the flow usually belongs in all of them.
                    case ModuleKeyCode.支付宝扫码://便民外卖
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                _billForm.RefreshUi("04", _orderObject);

                                Form form = Application.OpenForms["TransparentFormExt"];
                                if (form == null)
                                {
                                    form = new TransparentFormExt(this, _billForm);
                                }
                                form.Visible = false;
                                ((TransparentFormExt)form).Show(this);
                            });
                            Tuple<bool, string> res = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!res.Item1)
                            {
                                ShowToastNotify(this, res.Item2);
                            }
                        }
                        break;
                    // Another copy of the bill-form flow. _billForm is refreshed before its host
                    // is shown, so the form reflects this order and this payment code rather than
                    // the last ones used.
                    case ModuleKeyCode.其他支付://便利店:全职
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                _billForm.RefreshUi("01", _orderObject);

                                Form form = Application.OpenForms["TransparentFormExt"];
                                if (form == null)
                                {
                                    form = new TransparentFormExt(this, _billForm);
                                }
                                form.Visible = false;
                                ((TransparentFormExt)form).Show(this);
                            });
                            Tuple<bool, string> res = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!res.Item1)
                            {
                                ShowToastNotify(this, res.Item2);
                            }
                        }
                        break;
                    // Bill-form flow again. The ProcessAutoDeskNo check comes first, so when it
                    // fails _billForm is not refreshed and keeps the code and order it was last
                    // given.
                    case ModuleKeyCode.扫码支付://东跑西颠:电子支付
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                _billForm.RefreshUi("00", _orderObject);

                                Form form = Application.OpenForms["TransparentFormExt"];
                                if (form == null)
                                {
                                    form = new TransparentFormExt(this, _billForm);
                                }
                                form.Visible = false;
                                ((TransparentFormExt)form).Show(this);
                            });
                            Tuple<bool, string> res = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!res.Item1)
                            {
                                ShowToastNotify(this, res.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.自定义支付://东跑西颠:微信支付
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                if (!ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                // Here the payment code passed to RefreshUi is the tile's own
                                // KeyData rather than a fixed string. Several tiles with this key
                                // code can therefore open the bill form for different payments.
                                // KeyData must be non-null, because ToString on null throws inside
                                // the listener.
                                _billForm.RefreshUi(e.KeyData.ToString(), _orderObject);

                                Form form = Application.OpenForms["TransparentFormExt"];
                                if (form == null)
                                {
                                    form = new TransparentFormExt(this, _billForm);
                                }
                                form.Visible = false;
                                ((TransparentFormExt)form).Show(this);
                            });
                            Tuple<bool, string> res = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!res.Item1)
                            {
                                ShowToastNotify(this, res.Item2);
                            }
                        }
                        break;
                    // Direct-or-authorize shape around ProcessGd. Both the direct path and the
                    // accept handler pass true, and neither passes the approving tuple on.
                    case ModuleKeyCode.挂单://赠品
                        {
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                ProcessGd(true);
                            }
                            else
                            {
                                AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                                form.ExpectValidate(e.PermissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                            ProcessGd(true);
                                        }
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                };
                                TransparentForm trans = new TransparentForm(this, form);
                                trans.Show(this);
                            }
                        }
                        break;
                    // Direct-or-authorize shape around ProcessQd. The call takes no arguments, so
                    // nothing from the key, the order or the authorization reaches it from here.
                    case ModuleKeyCode.取单://清单
                        {
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                //直接执行
                                ProcessQd();
                            }
                            else
                            {
                                AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                                form.ExpectValidate(e.PermissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                            ProcessQd();
                                        }
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                };
                                TransparentForm trans = new TransparentForm(this, form);
                                trans.Show(this);
                            }
                        }
                        break;
                    // The order-type toggle runs inside a listener, so it happens only if
                    // CheckAuthz invokes that listener. A refused press leaves both
                    // _orderObject.OrderType and the tile label unchanged.
                    case ModuleKeyCode.外带://单多拿
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                // The order type toggles. 外带 becomes 堂食, and any other
                                // type, 堂食 included, becomes 外带. Example: two presses
                                // starting from 堂食 give 外带, then 堂食.
                                if (_orderObject.OrderType == ShoppingCart.OrderType.外带)
                                {
                                    _orderObject.OrderType = ShoppingCart.OrderType.堂食;
                                    // The message tells the menu tile to relabel itself.
                                    // SubSubject and the first tuple item carry 外带 so the
                                    // listener can match the tile, and the last item is the new
                                    // order type name. It must be sent after OrderType changes so
                                    // the label and the order agree.
                                    MsgEvent.Send("msgCenter", new MsgEntity
                                    {
                                        Subject = "menutitle:notify",
                                        SubSubject = ModuleKeyCode.外带.ToString(),
                                        Operate = MsgEntityOperate.发布,
                                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, ShoppingCart.OrderType.堂食.ToString())
                                    });
                                }
                                else
                                {
                                    // This is the same pattern in the other direction. The order
                                    // type is set first, then the menutitle:notify message is
                                    // published with 外带 as the last tuple item, the new label.
                                    _orderObject.OrderType = ShoppingCart.OrderType.外带;

                                    MsgEvent.Send("msgCenter", new MsgEntity
                                    {
                                        Subject = "menutitle:notify",
                                        SubSubject = ModuleKeyCode.外带.ToString(),
                                        Operate = MsgEntityOperate.发布,
                                        Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, ShoppingCart.OrderType.外带.ToString())
                                    });
                                }
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Opens the delivery form for a phone order. The number is read from
                    // historyControl when the listener runs, not when the tile was pressed.
                    case ModuleKeyCode.门店外卖://外卖-电话:自由
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                string phoneNo = historyControl.GetPhoneNo();
                                TelephoneNotifyObject tno = new TelephoneNotifyObject();
                                tno.Telephone = phoneNo;
                                // Every delivery form opened from this key gets MessageId -1 along
                                // with the phone number. No other field of the
                                // TelephoneNotifyObject is set here.
                                tno.MessageId = -1;
                                OpenDeliveryForm(tno);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // The platform order windows are separate top-level forms. An open one is
                    // found by Name through Application.OpenForms and reused, and otherwise a new
                    // one is created. Either way it is maximized, brought to the front and shown
                    // without an owner, unlike the TransparentForm dialogs elsewhere in this
                    // handler.
                    case ModuleKeyCode.饿了么://外卖-饿了么
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["EleMeForm"];
                                if (form == null)
                                {
                                    form = new EleMeForm();
                                }
                                // Form.Show with no owner does not throw for a form that is
                                // already visible. A reused window can therefore be maximized and
                                // shown again here without first being hidden, unlike the
                                // bill-form host.
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Same find-or-create pattern as the previous key, keyed by the name
                    // MeituanForm. If that form's Name differs from the string, the lookup misses
                    // and a new window is created on every press.
                    case ModuleKeyCode.美团外卖://外卖-美团
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["MeituanForm"];
                                if (form == null)
                                {
                                    form = new MeituanForm();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Find-or-create by the name BaiduForm, then maximize, bring to the front and
                    // show without an owner.
                    case ModuleKeyCode.百度外卖://外卖-百度
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["BaiduForm"];
                                if (form == null)
                                {
                                    form = new BaiduForm();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Find-or-create by the name WeiXinForm, with the same maximize and show steps
                    // as the other platform windows.
                    case ModuleKeyCode.微信订单://外卖-微信小店
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["WeiXinForm"];
                                if (form == null)
                                {
                                    form = new WeiXinForm();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Opens Member.CardOpenForm in a TransparentForm. Its OnRechargeClick is
                    // routed to OnTelephoneHistoryControlNotifyChanged. An accept whose payload is
                    // a Card.MemberInfoQueryResponse starts a background print of the member
                    // registration ticket.
                    case ModuleKeyCode.会员卡开户://会员开卡
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> arg) =>
                            {
                                var _userControl = new Member.CardOpenForm();
                                _userControl.OnRechargeClick += OnTelephoneHistoryControlNotifyChanged;
                                _userControl.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    // Only a MemberInfoQueryResponse payload leads to printing.
                                    // Any other accept payload is ignored, and the form's cancel
                                    // handler is empty.
                                    if (args.Data is Card.MemberInfoQueryResponse)
                                    {
                                        Card.MemberInfoQueryResponse response = args.Data as Card.MemberInfoQueryResponse;
                                        // Printing runs on a Task so the UI thread does not wait
                                        // for the printer. The store number, print name, POS
                                        // number and worker fields are read from Global.Instance
                                        // inside the task, at the time it runs. They are turned
                                        // into template variables by
                                        // PrintHelper.BuilderMemberRegisterVariable.
                                        Task.Factory.StartNew(() =>
                                        {
                                            var _StoreNo = Global.Instance.Authc.StoreNo;
                                            var _StoreName = Global.Instance.Worker.StoreInfo.PrintName;
                                            var _PosNo = Global.Instance.Authc.PosNo;
                                            var _WorkerNo = Global.Instance.Worker.No;
                                            var _WorkerName = Global.Instance.Worker.Name;
                                            List<Printer.VariableValue> _variableValues = PrintHelper.BuilderMemberRegisterVariable(_StoreNo, _StoreName, _WorkerNo, _WorkerName, _PosNo, response);
                                            // CashierTicketAllowCutPager defaults to false when
                                            // unset. It is passed straight to
                                            // PrinterMemberRegister together with the ticket name
                                            // and the built variables.
                                            bool cutPager = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowCutPager", false);
                                            LOGGER.Info("开始打印会员登记小票");
                                            return PrintHelper.PrinterMemberRegister("会员登记单", _variableValues, cutPager);
                                        }).ContinueWith((Task<Tuple<bool, string>> task) =>
                                        {
                                            // The continuation runs whether the print succeeds or
                                            // fails. A fault is logged with its base exception;
                                            // otherwise Item1 and Item2 of the print result are
                                            // logged. Reading task.Exception also marks the fault
                                            // as observed.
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
                                _userControl.CancelButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                };
                                TransparentForm fm = new TransparentForm(this, _userControl);
                                fm.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // With no KeyData, CardRechargeForm is built with no arguments. Otherwise the
                    // tile's KeyData string is passed to its constructor, so two recharge tiles
                    // can open the form differently.
                    case ModuleKeyCode.会员卡充值://会员充值
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                if (e.KeyData == null)
                                {
                                    var fm = new TransparentForm(this, new Member.CardRechargeForm());
                                    fm.Show(this);
                                }
                                else
                                {
                                    var fm = new TransparentForm(this, new Member.CardRechargeForm(e.KeyData.ToString()));
                                    fm.Show(this);
                                }
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member tiles from here down through 会员退卡 each open one Member form in a
                    // TransparentForm from inside their listener. None of them passes the order,
                    // the selected item or KeyData to the form.
                    case ModuleKeyCode.礼品卡销售://会员储值
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.GiftCardForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.GiftCardFormTicket, created anew each time the listener runs and
                    // shown owned by this form.
                    case ModuleKeyCode.礼品卡销售记录://会员储值小票
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                var fm = new TransparentForm(this, new Member.GiftCardFormTicket());
                                fm.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardMessageForm, created anew and hosted in a TransparentForm once
                    // authorization lets the listener run.
                    case ModuleKeyCode.会员查询://会员消息通知
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                var fm = new TransparentForm(this, new Member.CardMessageForm());
                                fm.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardEditPwdForm is shown the same way. A refused press shows
                    // CheckAuthz's message and opens nothing.
                    case ModuleKeyCode.修改卡密码://会员修改密码
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                var fm = new TransparentForm(this, new Member.CardEditPwdForm());
                                fm.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardAccountDestroyForm, with the form and its TransparentForm host
                    // both created inside the listener.
                    case ModuleKeyCode.会员退卡://会员卡销户
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.CardAccountDestroyForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.PointExchangeForm, opened from the listener with no arguments.
                    case ModuleKeyCode.积分兑换://会员积分兑换
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.PointExchangeForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.积分合并://会员卡替换
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 Console.WriteLine("这里开始替换");
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // The member record tiles from here down through 卡券核销记录 follow the same
                    // listener shape. Each one builds a new Member form with no arguments and
                    // hosts it in a TransparentForm owned by this form.
                    case ModuleKeyCode.门店消费查询://会员消费记录
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.CardConsumeHistoryForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardAmountChangeForm, a fresh instance per authorized press.
                    case ModuleKeyCode.金额变动历史://会员金额调整
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.CardAmountChangeForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardPointChangeForm, a fresh instance per authorized press.
                    case ModuleKeyCode.积分变动历史://会员积分调整
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.CardPointChangeForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardExchangeForm, hosted in a TransparentForm.
                    case ModuleKeyCode.会员换卡://会员卡片兑换
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.CardExchangeForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.MemberInfoListForm, hosted in a TransparentForm.
                    case ModuleKeyCode.门店会员查询://会员信息关系表
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.MemberInfoListForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.MemberHistoryForm, hosted in a TransparentForm.
                    case ModuleKeyCode.会员日志://会员操作流水明细
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                var fm = new TransparentForm(this, new Member.MemberHistoryForm());
                                fm.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardPwdResetForm, hosted in a TransparentForm.
                    case ModuleKeyCode.密码重置://会员密码重置
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                             {
                                 var fm = new TransparentForm(this, new Member.CardPwdResetForm());
                                 fm.Show(this);
                             });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CouponConsumeRecordForm, the last form of this group.
                    case ModuleKeyCode.卡券核销记录://会员优惠券消费记录
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                var fm = new TransparentForm(this, new Member.CouponConsumeRecordForm());
                                fm.Show(this);
                            });
                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // The member price applies only to an order without promotions. A non-null,
                    // non-empty Promotions list sets use to false, and the listener ends with no
                    // change and no message. Example: an order with one promotion entry is left
                    // exactly as it was.
                    case ModuleKeyCode.会员价://会员价
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener(new Action<Tuple<decimal, decimal,
                                List<string>, Worker>>((Tuple<decimal, decimal, List<string>, Worker> args) =>
                                {
                                    bool use = true;
                                    if (use && _orderObject.Promotions != null
                                        && _orderObject.Promotions.Count > 0)
                                    {
                                        use = false;
                                    }
                                    if (use)
                                    {
                                        // The flag is set before any recalculation starts, so
                                        // every engine call below runs with it already set.
                                        _orderObject.IsUserMemberPrice = true;
                                        // Each item goes through CalItemPromEngine and then has
                                        // its suit share recalculated. Only after the whole list
                                        // is done does the order-level engine run, and the screen
                                        // is refreshed last. Example: with three items, six
                                        // per-item calls come before one CalOrderPromEngine and
                                        // one RefreshUiEx.
                                        foreach (var item in _orderObject.Items)
                                        {
                                            CalItemPromEngine(item);
                                            ShoppingCart.PromotionUtils.CalculateSuitShare(_orderObject, item);
                                        }
                                        CalOrderPromEngine();
                                        RefreshUiEx();
                                        // The confirmation toast comes after the refresh. If any
                                        // recalculation step throws, the lines after it, this one
                                        // included, do not run.
                                        ShowToastNotify(this, "使用会员价");
                                    }
                                }));

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // CouponForm is built on the current order, and its CouponClick is routed to
                    // OnMemberCouponClick, which handles any coupon picked in the form.
                    case ModuleKeyCode.代金券://功能-优惠券
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Component.CouponForm form = new Component.CouponForm(_orderObject);
                                form.CouponClick += new Component.CouponForm.EventHandler(OnMemberCouponClick);
                                TransparentForm trans = new TransparentForm(this, form);
                                trans.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Opens SettingsForm in a TransparentForm once the listener runs. Nothing from
                    // the order or the tile is passed in.
                    case ModuleKeyCode.云参数上传://功能-设置
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm f = new TransparentForm(this, new SettingsForm());
                                f.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Stock tiles come in two kinds. Some open a form inside a TransparentForm
                    // owned by this form, as this one does with Stock.AskGoodsListForm. Others
                    // open a maximized top-level window found or created through
                    // Application.OpenForms.
                    case ModuleKeyCode.要货单://前台管理:到货提醒
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm f = new TransparentForm(this, new Stock.AskGoodsListForm());
                                f.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // This is a top-level stock window, found by the name StoreStorageInListForm
                    // and reused, or created when none is open. It is maximized and shown without
                    // an owner.
                    case ModuleKeyCode.入库单://前台管理:收货
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form formStock = Application.OpenForms["StoreStorageInListForm"];
                                if (formStock == null)
                                {
                                    formStock = new Stock.StoreStorageInListForm();
                                }
                                formStock.WindowState = FormWindowState.Maximized;
                                formStock.BringToFront();
                                formStock.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Stock.DispatchTicketListForm opens inside a TransparentForm, as a new
                    // instance on each authorized press.
                    case ModuleKeyCode.配送验收://前台管理：发货
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm f = new TransparentForm(this, new Stock.DispatchTicketListForm());
                                f.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Stock.StoreStockCheckForm, a top-level window reused by name when it is
                    // already open.
                    case ModuleKeyCode.库存盘点://前台管理：盘点
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form formStock = Application.OpenForms["StoreStockCheckForm"];
                                if (formStock == null)
                                {
                                    formStock = new Stock.StoreStockCheckForm();
                                }
                                formStock.WindowState = FormWindowState.Maximized;
                                formStock.BringToFront();
                                formStock.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Stock.ProductStockForm in a TransparentForm, created anew each time.
                    case ModuleKeyCode.库存查询://前台管理：库存明细
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm f = new TransparentForm(this, new Stock.ProductStockForm());
                                f.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Stock.ProductStockOutSummaryForm in a TransparentForm, created anew each
                    // time.
                    case ModuleKeyCode.商品耗料://前台管理：出库汇总
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm f = new TransparentForm(this, new Stock.ProductStockOutSummaryForm());
                                f.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Stock.StoreStorageLossListForm as a reused, maximized top-level window.
                    case ModuleKeyCode.报损单://前台管理:报损
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form formStock = Application.OpenForms["StoreStorageLossListForm"];
                                if (formStock == null)
                                {
                                    formStock = new Stock.StoreStorageLossListForm();
                                }
                                formStock.WindowState = FormWindowState.Maximized;
                                formStock.BringToFront();
                                formStock.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Stock.StoreStorageConsumeListForm as a reused, maximized top-level window,
                    // found by that exact name.
                    case ModuleKeyCode.耗料单://前台管理:兑领
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form formStock = Application.OpenForms["StoreStorageConsumeListForm"];
                                if (formStock == null)
                                {
                                    formStock = new Stock.StoreStorageConsumeListForm();
                                }
                                formStock.WindowState = FormWindowState.Maximized;
                                formStock.BringToFront();
                                formStock.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.要货账户://前台管理:调配
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                                {
                                    Console.WriteLine("这里开始替换");
                                });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.要货充值://前台管理:退货
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.账单查询://前台管理:其他出库
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    case ModuleKeyCode.发票申请://前台管理:其他出库
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // IsUserMemberPrice is cleared before OrderRemovePromotion runs, on both the
                    // direct and the authorized path. The member price that the 会员价 key switches
                    // on is therefore switched off together with the promotions. sender is passed
                    // through unchanged.
                    case ModuleKeyCode.取消优惠://功能-免单
                        {
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                _orderObject.IsUserMemberPrice = false;
                                OrderRemovePromotion(sender);
                            }
                            else
                            {
                                AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                                form.ExpectValidate(e.PermissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                            _orderObject.IsUserMemberPrice = false;
                                            OrderRemovePromotion(sender);
                                        }
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                };
                                TransparentForm trans = new TransparentForm(this, form);
                                trans.Show(this);
                            }
                        }
                        break;
                    // Giving an item has to pass three gates in order: the CashierNotAllowGive
                    // setting, then disableAutoLock, then the permission check that picks direct
                    // or authorized execution. Each failing gate shows its own toast and sets
                    // access to false, so the later gates are skipped.
                    case ModuleKeyCode.单品赠送://赠送
                        {
                            bool access = true;
                            bool notAllowGive = Global.Instance.GlobalConfigBoolValue("CashierNotAllowGive", false);
                            // A single & on two bools gives the same result as && here. With the
                            // setting on, the give key is refused for every worker, whatever their
                            // permissions.
                            if (access & notAllowGive)
                            {
                                ShowToastNotify(this, "禁止收银前台赠送!");
                                access = false;
                            }
                            // disableAutoLock is already true for a worker who holds the
                            // permission. This gate therefore stops only workers without it, and
                            // only while CashierAutoLockDisable is off. Example: no permission and
                            // the setting off gives the no-permission toast and no dialog; no
                            // permission and the setting on goes on to the authorization dialog.
                            if (access && !disableAutoLock)
                            {
                                ShowToastNotify(this, "您目前没有操作该功能的权限!");
                                access = false;
                            }
                            if (access)
                            {
                                // This permission check repeats the one folded into
                                // disableAutoLock. With the setting off, this point is reached
                                // only with the permission, so OrderItemGive runs directly.
                                if (Global.Instance.HasPermission(e.PermissionCode))
                                {
                                    //直接执行
                                    OrderItemGive(sender);
                                }
                                else
                                {
                                    // Only a worker without the permission, and only while
                                    // CashierAutoLockDisable is on, reaches this dialog. Its
                                    // accept handler passes sender to OrderItemGive, just as the
                                    // direct path does.
                                    AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                                    form.ExpectValidate(e.PermissionCode);
                                    form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                            {
                                                Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                                OrderItemGive(sender);
                                            }
                                        }
                                    };
                                    form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                                    {
                                    };
                                    TransparentForm trans = new TransparentForm(this, form);
                                    trans.Show(this);
                                }
                            }
                        }
                        break;
                    // Two key codes share this branch. _keyCode is passed to ProcessDiscount, so
                    // the one method learns which of the two tiles was pressed.
                    case ModuleKeyCode.整单折扣://打折
                    case ModuleKeyCode.单品折扣://整单打折
                        // On the direct path no authorization tuple is passed, so ProcessDiscount
                        // is called with the shorter argument list.
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            //直接执行
                            ProcessDiscount(_keyCode, _orderObject, _orderItem, e.PermissionCode);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    // The authorized path adds the approving tuple as an extra
                                    // argument. _keyCode is a local captured by the lambda and
                                    // keeps the pressed key. _orderObject and _orderItem are
                                    // fields read when accept fires, so the discount applies to
                                    // whatever order and item are current at that moment.
                                    ProcessDiscount(_keyCode, _orderObject, _orderItem, e.PermissionCode, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // The bargain tiles follow the discount pattern. Both codes share
                    // ProcessBargain, which receives the key code, order, item and permission
                    // code, plus the tuple when an authorizer approved.
                    case ModuleKeyCode.整单议价://改价
                    case ModuleKeyCode.单品议价://整单改价
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            //直接执行
                            ProcessBargain(_keyCode, _orderObject, _orderItem, e.PermissionCode);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    ProcessBargain(_keyCode, _orderObject, _orderItem, e.PermissionCode, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // ProcessErect also receives e.ModuleMenu along with the key code, order, item
                    // and permission code. The authorized path adds the tuple.
                    case ModuleKeyCode.单品立减://取消赠送
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            //直接执行
                            ProcessErect(_keyCode, e.ModuleMenu, _orderObject, _orderItem, e.PermissionCode);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    ProcessErect(_keyCode, e.ModuleMenu, _orderObject, _orderItem, e.PermissionCode, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // Same call as the previous key. ProcessErect is shared between the two and
                    // receives this key's _keyCode.
                    case ModuleKeyCode.整单立减://拆分活动
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            //直接执行
                            ProcessErect(_keyCode, e.ModuleMenu, _orderObject, _orderItem, e.PermissionCode);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    ProcessErect(_keyCode, e.ModuleMenu, _orderObject, _orderItem, e.PermissionCode, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // ProcessLj receives the menu, the order and the selected item, but not the
                    // key code. The authorized path adds the tuple.
                    case ModuleKeyCode.单品定额优惠://赠送于人
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            ProcessLj(e.ModuleMenu, _orderObject, _orderItem);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    ProcessLj(e.ModuleMenu, _orderObject, _orderItem, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // This is the order-level counterpart. ProcessOrderLj receives the menu and
                    // the order only, with no item, and the tuple when authorized.
                    case ModuleKeyCode.整单定额优惠://订单赠送于人
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            ProcessOrderLj(e.ModuleMenu, _orderObject);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    ProcessOrderLj(e.ModuleMenu, _orderObject, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // Both codes call ProcessQuickDiscount with the menu and the order only.
                    // Unlike ProcessDiscount, it does not receive _keyCode, so the only argument
                    // that differs between the two keys is e.ModuleMenu.
                    case ModuleKeyCode.单品定率折扣://使用金额抵消
                    case ModuleKeyCode.整单定率折扣://使用百分比抵消
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            ProcessQuickDiscount(e.ModuleMenu, _orderObject);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    ProcessQuickDiscount(e.ModuleMenu, _orderObject, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // ProcessMd receives the menu and the order, plus the tuple when an authorizer
                    // approved.
                    case ModuleKeyCode.清零://集满赠
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            ProcessMd(e.ModuleMenu, _orderObject);
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    Tuple<decimal, decimal, List<string>, Worker> tuple = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    ProcessMd(e.ModuleMenu, _orderObject, tuple);
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // SelectProductCouponDialog takes no arguments on either path. On the
                    // authorized path the tuple's type is checked, but the tuple is not passed on.
                    case ModuleKeyCode.优惠券://优惠券使用区间
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            SelectProductCouponDialog();
                        }
                        else
                        {
                            AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                            form.ExpectValidate(e.PermissionCode);
                            form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    SelectProductCouponDialog();
                                }
                            };
                            form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                            {
                            };
                            TransparentForm trans = new TransparentForm(this, form);
                            trans.Show(this);
                        }
                        break;
                    // Changing the login password needs a connection. When Global.Instance.Online
                    // is false, the toast is shown and CheckAuthz is never called.
                    case ModuleKeyCode.登录密码://修改登录密码
                        {
                            bool access = true;
                            if (!Global.Instance.Online)
                            {
                                ShowToastNotify(this, "登录密码只支持联网状态修改！");
                                access = false;
                            }
                            if (access)
                            {
                                OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                                {
                                    TransparentForm f = new TransparentForm(this, new Shift.EditUserPasswdForm());
                                    f.Show(this);
                                });

                                Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                                if (!result.Item1)
                                {
                                    ShowToastNotify(this, result.Item2);
                                }
                            }
                        }
                        break;
                    // CashierShiftMode, default false, is read inside the listener. Its value at
                    // the moment authorization runs the listener decides between
                    // Shift.ShiftBlindForm when true and Shift.ShiftForm otherwise.
                    case ModuleKeyCode.交班://交接班
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                bool flag = Global.Instance.GlobalConfigBoolValue("CashierShiftMode", false);
                                if (flag)
                                {
                                    TransparentForm f = new TransparentForm(this, new Shift.ShiftBlindForm());
                                    f.Show(this);
                                }
                                else
                                {
                                    TransparentForm f = new TransparentForm(this, new Shift.ShiftForm());
                                    f.Show(this);
                                }
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Shift.StoreCostForm in a TransparentForm, opened only through the listener.
                    case ModuleKeyCode.非营业支出://备用金监控
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm f = new TransparentForm(this, new Shift.StoreCostForm());
                                f.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Shift.StoreRevenueForm in a TransparentForm, opened only through the
                    // listener.
                    case ModuleKeyCode.非营业收入://金额监控
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm f = new TransparentForm(this, new Shift.StoreRevenueForm());
                                f.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Shift.WorkerImprestForm opens directly, with no permission check and no
                    // CheckAuthz call, unlike the shift tiles around it.
                    case ModuleKeyCode.备用金://备用金操作
                        {
                            // curr form use
                            TransparentForm f = new TransparentForm(this, new Shift.WorkerImprestForm());
                            f.Show(this);
                        }
                        break;
                    // Report windows from here down through 外送汇总 are top-level forms, reused by
                    // Name through Application.OpenForms, maximized and shown without an owner.
                    // Each lookup string must match the form's Name exactly for an open window to
                    // be reused.
                    case ModuleKeyCode.销售流水://报表-销售汇总
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["SaleDetail"];
                                if (form == null)
                                {
                                    form = new Report.SaleDetail();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Report.SaleSummary, found by name or created.
                    case ModuleKeyCode.销售汇总://报表-类别销售
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["SaleSummary"];
                                if (form == null)
                                {
                                    form = new Report.SaleSummary();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Report.PaySummary, found by name or created.
                    case ModuleKeyCode.收银报表://报表-支付汇总
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["PaySummary"];
                                if (form == null)
                                {
                                    form = new Report.PaySummary();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Report.TimeSummary, found by name or created.
                    case ModuleKeyCode.时段报表://报表-时段汇总
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["TimeSummary"];
                                if (form == null)
                                {
                                    form = new Report.TimeSummary();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Report.DaySaleReport, found by name or created.
                    case ModuleKeyCode.营业日报://报表-营业日报
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["DaySaleReport"];
                                if (form == null)
                                {
                                    form = new Report.DaySaleReport();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Report.ShiftDetail, found by name or created.
                    case ModuleKeyCode.交班查询://报表-交班日报
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["ShiftDetail"];
                                if (form == null)
                                {
                                    form = new Report.ShiftDetail();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Report.OtherWaiMaiSummaryForm, found by name or created.
                    case ModuleKeyCode.外卖汇总://报表-其他外卖汇总
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["OtherWaiMaiSummaryForm"];
                                if (form == null)
                                {
                                    form = new Report.OtherWaiMaiSummaryForm();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // WaiMai.DeliveryManager, found by the name DeliveryManager or created, and
                    // shown like the reports.
                    case ModuleKeyCode.外送汇总://报表-配送明细账
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["DeliveryManager"];
                                if (form == null)
                                {
                                    form = new WaiMai.DeliveryManager();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Opening the cash drawer goes through the same authorization as the other
                    // tiles. PrintHelper.OpenCashBox runs only inside the listener.
                    case ModuleKeyCode.开钱箱://钱箱
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                PrintHelper.OpenCashBox();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Clearing sales has two gates. disableAutoLock must be true, and then the
                    // permission picks direct or authorized opening, as with the give key. The
                    // SaleClearForm is created and maximized before that choice, so both paths
                    // show the same instance.
                    case ModuleKeyCode.沽清://清除销售
                        {
                            bool access = true;
                            if (access && !disableAutoLock)
                            {
                                ShowToastNotify(this, "您目前没有操作该功能的权限!");
                                access = false;
                            }
                            if (access)
                            {
                                SaleClearForm scf = new SaleClearForm();
                                scf.WindowState = FormWindowState.Maximized;
                                if (Global.Instance.HasPermission(e.PermissionCode))
                                {
                                    TransparentForm f = new TransparentForm(this, scf);
                                    // This form is shown with Show() and no owner, unlike most
                                    // TransparentForm calls in this handler, which pass this.
                                    f.Show();
                                }
                                else
                                {
                                    // Reached only while CashierAutoLockDisable is on and the
                                    // worker lacks the permission. Accepting with the
                                    // authorization tuple shows the SaleClearForm prepared above.
                                    AuthDialogForm form = new AuthDialogForm(_keyCode.ToString(), e.PermissionCode, _orderObject);
                                    form.ExpectValidate(e.PermissionCode);
                                    form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            // The accept handler puts the show onto this form's UI
                                            // thread with Invoke. If the handler already runs on
                                            // that thread, Invoke executes the delegate
                                            // immediately.
                                            this.Invoke(new Action(() =>
                                            {
                                                TransparentForm f = new TransparentForm(this, scf);
                                                f.Show();
                                            }));
                                        }
                                    };
                                    form.CancelButtonClick += (object o, TransparentEventArgs args) =>
                                    {
                                    };
                                    TransparentForm trans = new TransparentForm(this, form);
                                    trans.Show(this);
                                }
                            }
                        }
                        break;
                    // WeiXinProductForm as a reused, maximized top-level window.
                    case ModuleKeyCode.微信商品管理://外卖-微信小店-商品管理
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["WeiXinProductForm"];
                                if (form == null)
                                {
                                    form = new WeiXinProductForm();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardConsumeSummaryForm is top-level like the reports and is reused by
                    // name while open.
                    case ModuleKeyCode.卡消费汇总://会员消费排行
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                Form form = Application.OpenForms["CardConsumeSummaryForm"];
                                if (form == null)
                                {
                                    form = new Member.CardConsumeSummaryForm();
                                }
                                form.WindowState = FormWindowState.Maximized;
                                form.BringToFront();
                                form.Show();
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Member.CardUpdateFrom in a TransparentForm, a new instance each time.
                    case ModuleKeyCode.会员信息变更://会员资料维护
                        {
                            OnAuthorizeListener listener = new OnAuthorizeListener((Tuple<decimal, decimal, List<string>, Worker> args) =>
                            {
                                TransparentForm form = new TransparentForm(this, new Member.CardUpdateFrom());
                                form.Show(this);
                            });

                            Tuple<bool, string> result = AuthzUtils.Instance.CheckAuthz(this, _keyCode, e.PermissionCode, _orderObject, listener);
                            if (!result.Item1)
                            {
                                ShowToastNotify(this, result.Item2);
                            }
                        }
                        break;
                    // Any key code without a case above, including an unparsed key whose zero
                    // value matches no case, only shows a not-yet-available toast.
                    default:
                        ShowToastNotify(this, "暂不可用,敬请期待!");
                        break;
                }
            }
            catch (Exception ee)
            {
                // Exceptions raised while this method is running are logged and swallowed, with no
                // message to the cashier. A listener or dialog handler that runs after this method
                // has returned is outside this try.
                LOGGER.Error(ee, "OnMenuMouseDown异常");
            }
            finally
            {
                // Cleared for every press that entered the try, including the early return after a
                // failed MenuOperateValidate and any caught exception, so the next press is
                // accepted.
                isDoubleHit = false;
            }
        }
    }
}
