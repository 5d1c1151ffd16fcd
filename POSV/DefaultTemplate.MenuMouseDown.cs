/*
 * Routes each menu-tile press on the cashier screen to the action bound to its key. A press must
 * first pass an AuthLogin gate, a re-entrancy flag and BusinessUtils.MenuOperateValidate; only
 * then is the key string parsed into ModuleKeyCode and switched on. Each action does one of three
 * things: it runs at once; it checks HasPermission and falls back to an AuthDialogForm whose
 * accept event repeats the call; or it is handed to AuthzUtils.CheckAuthz as a callback. The cases
 * share the current order (_orderObject), the selected line (_orderItem), the cash box txtCash and
 * the reusable _billForm, and every path ends by clearing isDoubleHit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Bean;
using POSV.Bill;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.Language;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.Report;
using POSV.Shift;
using POSV.ShoppingCart;
using POSV.Stock;
using POSV.Utils;
using POSV.WaiMai;
using POSV.WeiXin;

namespace POSV
{
    public partial class DefaultTemplate : BaseForm
    {
        /// <summary>
        /// Handles one press. e.KeyCode picks the case and e.PermissionCode is the right that key
        /// needs. e.KeyData carries a per-key value: the character for number keys, the text handed
        /// to RefreshUi for 自定义支付, and an optional argument for 会员卡充值. e.ModuleMenu is passed on to
        /// the price-adjusting methods. Any exception thrown on the synchronous path is logged and
        /// swallowed by the catch at the end, so a failing key produces a log line but no message.
        /// </summary>
        private void OnMenuMouseDown(object sender, MenuEventArgs e)
        {
            // The AuthLogin check comes before the re-entrancy flag is set. An expired client is
            // therefore stopped on every press, and the modal notice never leaves isDoubleHit set.
            if (!Global.Instance.AuthLogin)
            {
                LOGGER.Info($"客户端到期禁止使用");
                // ShowDialog is modal, so the handler waits here until the operator closes the
                // notice. The result only decides whether an extra log line is written; both
                // outcomes return without running any key, so nothing on the menu works while
                // AuthLogin is false.
                DialogForm dgf = new DialogForm("特别提示", "您的POS使用权限已过期,请联系代理商续费!", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                var dialogResult = dgf.ShowDialog();
                if (DialogResult.OK != dialogResult)
                {
                    LOGGER.Info("到期自动退出系统");
                    return;
                }
                return;
            }
            // isDoubleHit is set just below and cleared in the finally block, so it is true only
            // while another call of this handler has not yet returned. A press that arrives then
            // is logged with its key and dropped without any message.
            if (this.isDoubleHit)
            {
                LOGGER.Info($"<{e.KeyCode}>连击事件,忽略本次点击");
                return;
            }
            // The flag is set before the try, so the finally always clears it, including on the
            // early return after a failed validation. It covers only the synchronous part of the
            // handler. Dialogs opened with Show return at once, so their accept callbacks run
            // after the flag is already false and are not guarded by it.
            this.isDoubleHit = true;
            // The setting is read once per press, before dispatch. When CashierAutoLockDisable is
            // false and the operator lacks the key's permission, the give and print-clear keys
            // are refused with a no-permission toast. Every other key ignores it. The local's
            // name is kept as it stands.
            bool shiftDisabledCashExchargeNumber = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable") || Global.Instance.HasPermission(e.PermissionCode);
            try
            {
                // MenuOperateValidate judges the key against the current order and the selected
                // line and returns a pair. Item1 says whether the key may run now, and Item2 is
                // the text shown when it may not. A refusal returns before the switch, and the
                // finally still resets isDoubleHit.
                var opr = BusinessUtils.Instance.MenuOperateValidate(this._orderObject, this._orderItem, e.KeyCode);
                if (!opr.Item1)
                {
                    base.ShowToastNotify(this, opr.Item2);
                    return;
                }
                ModuleKeyCode keyCode;
                // The result of TryParse is ignored. When e.KeyCode names no ModuleKeyCode member,
                // keyCode keeps the enum's default value. The switch then goes to whichever case
                // has that value, or to default with the not-available toast.
                System.Enum.TryParse(e.KeyCode, out keyCode);
                switch (keyCode)
                {
                    #region 数字键

                    // These eleven keys share one body. Each one types its character at the caret
                    // in txtCash, so pressing 1, 2, DOT, 5 builds "12.5". After a denomination key
                    // has selected the whole text, the first digit replaces that text instead.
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
                        // Focus must move to txtCash before the simulated keystroke, because the
                        // keystroke goes to whichever control holds focus. Without this line a
                        // digit could land in the grid or in another tile.
                        this.txtCash.Focus();
                        // KeyCodes.Map is keyed by the same strings the denomination keys use,
                        // such as "1" and "0", so e.KeyData has to render as one of them. A null
                        // KeyData throws here, and the press ends in the catch below with only a
                        // log line.
                        InputSimulatorUtils.SendKey(KeyCodes.Map[e.KeyData.ToString()]);
                        break;
                    case ModuleKeyCode.VK_10:
                        {
                            // The fixed-amount keys first empty txtCash, so the amount replaces
                            // any earlier entry instead of being added to it. With "35" in the
                            // box, VK_10 leaves "10", not "3510".
                            this.txtCash.Text = string.Empty;
                            this.txtCash.Focus();
                            // Two simulated keystrokes, "1" then "0", type the amount digit by
                            // digit through the same input path as the number keys. txtCash
                            // therefore receives ordinary key input rather than an assigned Text
                            // value.
                            InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            // Selecting the whole amount afterwards means the next digit the
                            // operator presses replaces "10", rather than extending it to "105".
                            this.txtCash.SelectAll();
                        }
                        break;
                    case ModuleKeyCode.VK_20:
                        {
                            // Same steps as VK_10, typing "2" then "0". A change to one
                            // denomination key usually belongs in all four.
                            this.txtCash.Text = string.Empty;
                            this.txtCash.Focus();
                            InputSimulatorUtils.SendKey(KeyCodes.Map["2"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            this.txtCash.SelectAll();
                        }
                        break;
                    case ModuleKeyCode.VK_50://50块
                        {
                            this.txtCash.Text = string.Empty;
                            this.txtCash.Focus();
                            // Same sequence, typing "5" then "0" into the emptied box.
                            InputSimulatorUtils.SendKey(KeyCodes.Map["5"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            this.txtCash.SelectAll();
                        }
                        break;
                    case ModuleKeyCode.VK_100://100块
                        {
                            this.txtCash.Text = string.Empty;
                            this.txtCash.Focus();
                            // Three keystrokes, "1", "0", "0", give 100. The selection afterwards
                            // again lets the next digit replace the whole amount.
                            InputSimulatorUtils.SendKey(KeyCodes.Map["1"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            InputSimulatorUtils.SendKey(KeyCodes.Map["0"]);
                            this.txtCash.SelectAll();
                        }
                        break;
                    case ModuleKeyCode.CLEAR:
                        {
                            // CLEAR empties txtCash and leaves it focused. SelectAll on empty text
                            // selects nothing, so this only keeps the same ending as the
                            // denomination keys.
                            this.txtCash.Text = string.Empty;
                            this.txtCash.Focus();
                            this.txtCash.SelectAll();
                        }
                        break;
                    #endregion



                    //挂单寄存
                    case ModuleKeyCode.桌号:
                        // The direct path and the authorized path end in the same SetDeskNo call.
                        // HasPermission is checked for the signed-in operator; without that right,
                        // an authorization dialog is opened and SetDeskNo runs only from its
                        // accept event.
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            this.SetDeskNo();
                        }
                        else
                        {

                            // The dialog gets the key's enum name, the required permission code
                            // and the current order. ExpectValidate is given the same code before
                            // any handler is attached.
                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                // The accept event acts only when its Data is a Tuple<decimal,
                                // decimal, List<string>, Worker>. Any other payload, null
                                // included, fails the is test and does nothing. SetDeskNo takes
                                // none of the tuple's values.
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    this.SetDeskNo();
                                }
                            };
                            // Cancelling runs nothing here; the press simply ends with the order
                            // as it was.
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            // TransparentForm wraps the dialog, and Show(this) opens it
                            // non-modally with this form as owner. The handler therefore returns,
                            // and isDoubleHit is cleared, while the dialog is still open.
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //快捷支付
                    case ModuleKeyCode.现金结账:
                        {
                            // The action is not run here. It is handed to AuthzUtils.CheckAuthz
                            // together with this form, the key, its permission code and the order,
                            // and it runs only if and when CheckAuthz calls it. This case ignores
                            // the tuple argument it receives.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                this.QuickPay();
                            });

                            // CheckAuthz answers with a pair. When Item1 is false, its Item2 text
                            // is shown as a toast, and that toast is the only feedback this
                            // handler gives for a refused key.
                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //现金支付
                    case ModuleKeyCode.支付宝扫码:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // ProcessAutoDeskNo is a precondition for every key that opens the
                                // bill form. When it returns false, the payment screen is not
                                // opened at all and no further step runs.
                                if (!this.ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                //构造支付参数
                                _billForm.RefreshUi("04", this._orderObject);
                                // RefreshUi is called before the host is shown, so _billForm
                                // already holds the current order and the code "04" when it
                                // appears. Application.OpenForms is searched by Form.Name. If no
                                // open form has the name TransparentFormExt, the indexer gives
                                // null and a new host is built around _billForm.
                                var transparentFormDlg = Application.OpenForms["TransparentFormExt"] ?? new TransparentFormExt(this, _billForm);
                                // Hiding first matters when the host is reused. Form.Show with an
                                // owner throws InvalidOperationException on a form that is already
                                // visible, so the form is made invisible and then shown again,
                                // owned by this form.
                                transparentFormDlg.Visible = false;
                                transparentFormDlg.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //现金虚拟卡支付
                    case ModuleKeyCode.微信扫码:
                        {
                            // Identical to the case above except for the code "05" passed to
                            // RefreshUi. The host form is looked up and reused in the same way.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                if (!this.ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                //构造支付参数
                                _billForm.RefreshUi("05", this._orderObject);
                                var transparentFormDlg = Application.OpenForms["TransparentFormExt"] ?? new TransparentFormExt(this, _billForm);
                                transparentFormDlg.Visible = false;
                                transparentFormDlg.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员卡支付
                    case ModuleKeyCode.会员卡:
                        {
                            // Runs the same ProcessAutoDeskNo precondition, then picks one of two
                            // screens: a direct CardPayForm when the selected card qualifies, or
                            // the general bill form with code "02".
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                if (!this.ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                //构建会员卡支付
                                bool ispassed = false;
                                // The direct path needs an amount still to be received, a member
                                // on the order and a selected card. With ReceivableAmount at 0 or
                                // no member, ispassed stays false and the bill form opens. The
                                // card setting is read only after these three checks pass.
                                if (this._orderObject.ReceivableAmount > 0 && this._orderObject.Member != null && this._orderObject.Member.CurrentCard != null)
                                {
                                    var tMemberCard = this._orderObject.Member.CurrentCard;
                                    // The CashierMemberCard setting is stored as JSON and is
                                    // deserialized afresh each time this branch is reached. A
                                    // changed setting is therefore used from the next payment on.
                                    var tMemberCardItem =
                                        JsonUtils.Deserialize<MemberCardItem>(Global.Instance.GlobalConfigStringValue("CashierMemberCard"));

                                    // All six conditions must hold: PaymentType 1 in the setting,
                                    // IsNoPwd 1 on the card, NpAmount at least PaidAmount, a
                                    // member not found by 手机号, PaidAmount within AvailableAmount,
                                    // and 会员储值及消费 among the functions. Example: PaidAmount 30,
                                    // NpAmount 50 and AvailableAmount 100 pass, while NpAmount 20
                                    // fails and the bill form opens.
                                    if (tMemberCardItem.PaymentType == 1 && tMemberCard.IsNoPwd == 1 &&
                                        tMemberCard.NpAmount >= this._orderObject.PaidAmount &&
                                        (this._orderObject.Member.GetWay != MemberCardNoType.手机号) &&
                                        this._orderObject.PaidAmount <= tMemberCard.AvailableAmount &&
                                        tMemberCardItem.Function.Contains(MemberCardFunctions.会员储值及消费))
                                    {
                                        ispassed = true;
                                    }
                                }
                                if (ispassed)
                                {
                                    // On the direct path, a CardPayForm for the order is opened
                                    // inside a TransparentForm created with 0.01. The return skips
                                    // the bill form, so exactly one payment screen appears.
                                    TransparentForm cpForm = new TransparentForm(this, 0.01, new CardPayForm(_orderObject));
                                    cpForm.Show(this);
                                    return;
                                }
                                // Every other outcome, including an order without a member, falls
                                // through to the bill form with code "02".
                                _billForm.RefreshUi("02", this._orderObject);
                                var transparentFormDlg = Application.OpenForms["TransparentFormExt"] ?? new TransparentFormExt(this, _billForm);
                                transparentFormDlg.Visible = false;
                                transparentFormDlg.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //现金支票支付
                    case ModuleKeyCode.其他支付:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                if (!this.ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                // Same bill-form flow as the scan keys, with code "01" after the
                                // ProcessAutoDeskNo check.
                                _billForm.RefreshUi("01", this._orderObject);
                                var transparentFormDlg = Application.OpenForms["TransparentFormExt"] ?? new TransparentFormExt(this, _billForm);
                                transparentFormDlg.Visible = false;
                                transparentFormDlg.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //余额支付
                    case ModuleKeyCode.扫码支付:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                if (!this.ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                // Same bill-form flow, with code "00".
                                _billForm.RefreshUi("00", this._orderObject);
                                var transparentFormDlg = Application.OpenForms["TransparentFormExt"] ?? new TransparentFormExt(this, _billForm);
                                transparentFormDlg.Visible = false;
                                transparentFormDlg.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //储蓄卡支付-银行聚合
                    case ModuleKeyCode.自定义支付:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                if (!this.ProcessAutoDeskNo())
                                {
                                    return;
                                }
                                // Unlike the fixed-code keys, this key passes e.KeyData's text to
                                // RefreshUi, so each custom payment tile carries its own code into
                                // the bill form.
                                _billForm.RefreshUi(e.KeyData.ToString(), this._orderObject);
                                var transparentFormDlg = Application.OpenForms["TransparentFormExt"] ?? new TransparentFormExt(this, _billForm);
                                transparentFormDlg.Visible = false;
                                transparentFormDlg.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //赊销支付
                    case ModuleKeyCode.挂单:
                        // Same permission-or-authorize pattern as the desk-number key. ProcessGd
                        // receives true on both paths, so it makes no difference whether the
                        // operator or an authorizing worker allowed it.
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            this.ProcessGd(true);
                        }
                        else
                        {
                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    this.ProcessGd(true);
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //取单(挂单)
                    case ModuleKeyCode.取单:
                        // Same pattern again. ProcessQd takes no arguments and is reached either
                        // directly or from the accepted authorization.
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            this.ProcessQd();
                        }
                        else
                        {
                            //构造授权参数
                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    this.ProcessQd();
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //扫码枪开关
                    case ModuleKeyCode.外带:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Toggles the order type. Only 堂食 becomes 外带; any other value, 外带
                                // or a further type, becomes 堂食.
                                if (this._orderObject.OrderType == OrderType.堂食)
                                {
                                    this._orderObject.OrderType = OrderType.外带;
                                    //消息通知广播
                                    var bcast = new MsgEntity() { Subject = "menutitle:notify", SubSubject = (ModuleKeyCode.外带).ToString(), Operate = MsgEntityOperate.发布, Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.外带.ToString()) };
                                    // After the switch, a MsgEntity is published to msgCenter
                                    // under menutitle:notify with the 外带 key as sub-subject. Its
                                    // Data names the tile key, the 名称 notify type and the new
                                    // type's name, so listeners learn which tile to update and
                                    // with what text.
                                    MsgEvent.Send("msgCenter", bcast);
                                }
                                else
                                {
                                    this._orderObject.OrderType = OrderType.堂食;
                                    //消息通知广播
                                    var bcast = new MsgEntity() { Subject = "menutitle:notify", SubSubject = (ModuleKeyCode.外带).ToString(), Operate = MsgEntityOperate.发布, Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.外带, MenuTileNotifyType.名称, OrderType.堂食.ToString()) };
                                    // Same broadcast carrying 堂食's name. Whichever way the toggle
                                    // goes, listeners receive the type now held on the order.
                                    MsgEvent.Send("msgCenter", bcast);
                                }
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //短信插入订单
                    case ModuleKeyCode.门店外卖:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // The phone number is taken from historyControl and copied into a
                                // new TelephoneNotifyObject with MessageId -1. That object is then
                                // passed to OpenDeliveryForm.
                                string phoneNo = this.historyControl.GetPhoneNo();
                                var notify = new TelephoneNotifyObject();
                                notify.Telephone = phoneNo;
                                notify.MessageId = -1;
                                this.OpenDeliveryForm(notify);
                                return;

                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //点开饿了么
                    case ModuleKeyCode.饿了么:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Reuses an open form named EleMeForm when one exists, otherwise
                                // creates one. The OpenForms lookup matches Form.Name, so reuse
                                // works only while the form's Name equals that string. The window
                                // is maximized, raised and shown without an owner, so it stands
                                // apart from this form.
                                var wmfrm = (Application.OpenForms["EleMeForm"] ?? new EleMeForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //点开美团
                    case ModuleKeyCode.美团外卖:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Same open-or-reuse pattern, keyed on MeituanForm.
                                var wmfrm = (Application.OpenForms["MeituanForm"] ?? new MeituanForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //点开百度
                    case ModuleKeyCode.百度外卖:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Same open-or-reuse pattern, keyed on BaiduForm.
                                var wmfrm = (Application.OpenForms["BaiduForm"] ?? new BaiduForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //点开微信
                    case ModuleKeyCode.微信订单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Same open-or-reuse pattern, keyed on WeiXinForm.
                                var wmfrm = (Application.OpenForms["WeiXinForm"] ?? new WeiXinForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员开卡
                    case ModuleKeyCode.会员卡开户:
                        {
                            // The callback parameter is named arg because args is used by the
                            // inner event lambdas below. C# does not let a nested lambda reuse an
                            // enclosing parameter's name.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((arg) =>
                            {
                                var transparentForm = new POSV.Member.CardOpenForm();
                                // OnRechargeClick is routed to this form's
                                // OnTelephoneHistoryControlNotifyChanged, so a recharge started
                                // from the open-card form is handled here.
                                transparentForm.OnRechargeClick += this.OnTelephoneHistoryControlNotifyChanged;
                                transparentForm.AcceptButtonClick += (o, args) =>
                                {
                                    // Printing happens only when the accept payload is a
                                    // MemberInfoQueryResponse. The response is both the trigger
                                    // and the data put on the slip.
                                    if (args.Data is MemberInfoQueryResponse)
                                    {
                                        MemberInfoQueryResponse response = args.Data as MemberInfoQueryResponse;
                                        // The registration slip is printed on a background task,
                                        // so the UI thread is not held while the printer works.
                                        // Store number, store print name, POS number, and worker
                                        // number and name are read from Global.Instance inside the
                                        // task.
                                        Task.Factory.StartNew(() =>
                                        {
                                            string storeNo = Global.Instance.Authc.StoreNo;
                                            string storeName = Global.Instance.Worker.StoreInfo.PrintName;
                                            string posNo = Global.Instance.Authc.PosNo;
                                            string workerNo = Global.Instance.Worker.No;
                                            string workerName = Global.Instance.Worker.Name;
                                            var vvs = PrintHelper.BuilderMemberRegisterVariable(storeNo, storeName, workerNo, workerName, posNo, response);
                                            // CashierTicketAllowCutPager is read on each print and
                                            // passed through, so the paper cut follows the current
                                            // setting.
                                            bool allowCutPager = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowCutPager");
                                            LOGGER.Info("开始打印会员登记小票");
                                            return PrintHelper.PrinterMemberRegister("会员登记单", vvs, allowCutPager);
                                        }).ContinueWith((task) =>
                                        {
                                            // ContinueWith runs whether the task succeeded or
                                            // failed. The IsFaulted check must come first, because
                                            // reading Result of a faulted task would throw again
                                            // inside the continuation, where nothing catches it.
                                            if (task.IsFaulted)
                                            {
                                                LOGGER.Error(task.Exception.GetBaseException());
                                                return;
                                            }
                                            // Item1 and Item2 of the printer result are logged as
                                            // a pair. Nothing is shown to the operator either way.
                                            LOGGER.Info("会员登记小票打印结果<{0},{1}>", task.Result.Item1, task.Result.Item2);
                                        });

                                    }
                                };
                                transparentForm.CancelButtonClick += (o, args) =>
                                {
                                };
                                TransparentForm tf = new TransparentForm(this, transparentForm);
                                tf.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员充值
                    case ModuleKeyCode.会员卡充值:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // A tile without KeyData opens the recharge form empty; otherwise
                                // KeyData's text goes to the CardRechargeForm constructor. This is
                                // the only place in the handler that checks KeyData for null
                                // before using it.
                                if (e.KeyData == null)
                                {
                                    TransparentForm tf = new TransparentForm(this, new POSV.Member.CardRechargeForm());
                                    tf.Show(this);
                                    return;
                                }
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardRechargeForm(e.KeyData.ToString()));
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //礼品卡开卡
                    case ModuleKeyCode.礼品卡销售:
                        {
                            // Opens GiftCardForm in a TransparentForm owned by this form. Like the
                            // other member screens, it is created anew on each press rather than
                            // looked up and reused.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                //强制跳转激活界面
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.GiftCardForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //礼品卡票面
                    case ModuleKeyCode.礼品卡销售记录:
                        {
                            // Same authorize-then-open flow, with a new GiftCardFormTicket each
                            // time.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                //弹出DIALOG
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.GiftCardFormTicket());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员资料修改
                    case ModuleKeyCode.会员查询:
                        {
                            // Same flow, with CardMessageForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardMessageForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员登记密码重置
                    case ModuleKeyCode.修改卡密码:
                        {
                            // Same flow, with CardEditPwdForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardEditPwdForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //销会员账(礼品卡,虚拟卡)
                    case ModuleKeyCode.会员退卡:
                        {
                            // Same flow, with CardAccountDestroyForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardAccountDestroyForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //积分兑换
                    case ModuleKeyCode.积分兑换:
                        {
                            // Same flow, with PointExchangeForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.PointExchangeForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //旧卡换新卡
                    case ModuleKeyCode.积分合并:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //消费记录
                    case ModuleKeyCode.门店消费查询:
                        {
                            // Same flow, with CardConsumeHistoryForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardConsumeHistoryForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //卡内存金额查询
                    case ModuleKeyCode.金额变动历史:
                        {
                            // Same flow, with CardAmountChangeForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardAmountChangeForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //卡内积分查询
                    case ModuleKeyCode.积分变动历史:
                        {
                            // Same flow, with CardPointChangeForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardPointChangeForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //互转卡
                    case ModuleKeyCode.会员换卡:
                        {
                            // Same flow, with CardExchangeForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardExchangeForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员详情
                    case ModuleKeyCode.门店会员查询:
                        {
                            // Same flow, with MemberInfoListForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.MemberInfoListForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员历史
                    case ModuleKeyCode.会员日志:
                        {
                            // Same flow, with MemberHistoryForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.MemberHistoryForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //卡密码重置
                    case ModuleKeyCode.密码重置:
                        {
                            // Same flow, with CardPwdResetForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardPwdResetForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //优惠券消费记录
                    case ModuleKeyCode.卡券核销记录:
                        {
                            // Same flow, with CouponConsumeRecordForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CouponConsumeRecordForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员优惠
                    case ModuleKeyCode.会员价:
                        {
                            //自定义权限-无菜单
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                bool passed = true;
                                // Member prices are refused whenever the order already carries any
                                // promotion. passed only goes false here: no toast is shown and
                                // the order stays as it was.
                                if(passed && this._orderObject.Promotions != null && this._orderObject.Promotions.Count > 0)
                                {
                                    passed = false;
                                }
                                if (passed)
                                {
                                    // The flag is set before the loop, so it is already true while
                                    // the item and order engines below run.
                                    this._orderObject.IsUserMemberPrice = true;
                                    //计算各订单行的会员价
                                    foreach (var itm in this._orderObject.Items)
                                    {
                                        // Each line is first recalculated by CalItemPromEngine,
                                        // then has its suit share worked out by
                                        // PromotionUtils.CalculateSuitShare against the whole
                                        // order. The order-level engine runs once, after every
                                        // line is done, and RefreshUiEx redraws the result.
                                        this.CalItemPromEngine(itm);
                                        PromotionUtils.CalculateSuitShare(this._orderObject, itm);
                                    }
                                    this.CalOrderPromEngine();
                                    this.RefreshUiEx();
                                    base.ShowToastNotify(this, "使用会员价");
                                }
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //选券界面
                    case ModuleKeyCode.代金券:
                        {
                            //自定义权限-无菜单
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                POSV.Component.CouponForm cCard = new POSV.Component.CouponForm(this._orderObject);
                                // OnMemberCouponClick is attached to CouponClick, so a pick made
                                // in CouponForm is handled by this form against the order the form
                                // was built with.
                                cCard.CouponClick += OnMemberCouponClick;
                                TransparentForm tfm = new TransparentForm(this, cCard);
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //运营管理(有权限,但不放按钮)
                    case ModuleKeyCode.云参数上传:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens SettingsForm through the same CheckAuthz callback flow.
                                TransparentForm tfmx = new TransparentForm(this, new SettingsForm());
                                tfmx.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //要货单
                    case ModuleKeyCode.要货单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens AskGoodsListForm through the same flow.
                                TransparentForm tfm = new TransparentForm(this, new POSV.Stock.AskGoodsListForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //采购收货
                    case ModuleKeyCode.入库单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Same open-or-reuse pattern as the delivery-platform windows,
                                // keyed on StoreStorageInListForm.
                                var wmfrm = (Application.OpenForms["StoreStorageInListForm"] ?? new StoreStorageInListForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //配送单
                    case ModuleKeyCode.配送验收:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens a new DispatchTicketListForm inside a TransparentForm.
                                TransparentForm tfm = new TransparentForm(this, new POSV.Stock.DispatchTicketListForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //盘点
                    case ModuleKeyCode.库存盘点:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on StoreStockCheckForm.
                                var wmfrm = (Application.OpenForms["StoreStockCheckForm"] ?? new StoreStockCheckForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //实物库存
                    case ModuleKeyCode.库存查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens a new ProductStockForm inside a TransparentForm.
                                TransparentForm tfm = new TransparentForm(this, new POSV.Stock.ProductStockForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //配送配送清单
                    case ModuleKeyCode.商品耗料:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens a new ProductStockOutSummaryForm inside a TransparentForm.
                                TransparentForm tfm = new TransparentForm(this, new POSV.Stock.ProductStockOutSummaryForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //门店报损
                    case ModuleKeyCode.报损单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on StoreStorageLossListForm.
                                var wmfrm = (Application.OpenForms["StoreStorageLossListForm"] ?? new StoreStorageLossListForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //门店耗材
                    case ModuleKeyCode.耗料单:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on StoreStorageConsumeListForm.
                                var wmfrm = (Application.OpenForms["StoreStorageConsumeListForm"] ?? new StoreStorageConsumeListForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //成品入库
                    case ModuleKeyCode.要货账户:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //成品领料
                    case ModuleKeyCode.要货充值:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //生产发货
                    case ModuleKeyCode.账单查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //生产报损
                    case ModuleKeyCode.发票申请:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                Console.WriteLine("这里开始替换");
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //临时停台
                    case ModuleKeyCode.取消优惠:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // Member price is switched off before OrderRemovePromotion, on both
                            // the direct and the authorized path. The original sender is passed
                            // through unchanged.
                            _orderObject.IsUserMemberPrice = false;
                            this.OrderRemovePromotion(sender);
                        }
                        else
                        {

                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    _orderObject.IsUserMemberPrice = false;
                                    this.OrderRemovePromotion(sender);
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //赠送
                    case ModuleKeyCode.单品赠送:
                        {
                            bool passed = true;
                            // Three gates run in order: the CashierNotAllowGive setting, the flag
                            // computed at the top, then the key's own permission with
                            // authorization as fallback. Example: with CashierNotAllowGive true
                            // only the first toast appears, because passed is already false when
                            // the second check is reached.
                            bool orderGiveDisabled = Global.Instance.GlobalConfigBoolValue("CashierNotAllowGive");
                            if (passed && orderGiveDisabled)
                            {
                                base.ShowToastNotify(this, "禁止收银前台赠送!");
                                passed = false;
                            }

                            // With CashierNotAllowGive false, CashierAutoLockDisable false and no
                            // permission, this toast is shown and no authorization dialog is
                            // offered. With CashierAutoLockDisable true, the same operator reaches
                            // the dialog below.
                            if (passed && !shiftDisabledCashExchargeNumber)
                            {
                                base.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                                passed = false;
                            }
                            if (passed)
                            {
                                if (Global.Instance.HasPermission(e.PermissionCode))
                                {

                                    this.OrderItemGive(sender);
                                }
                                else
                                {

                                    AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                    envr.ExpectValidate(e.PermissionCode);
                                    envr.AcceptButtonClick += (o, args) =>
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                            this.OrderItemGive(sender);
                                        }
                                    };
                                    envr.CancelButtonClick += (o, args) =>
                                    {
                                    };
                                    TransparentForm tf = new TransparentForm(this, envr);
                                    tf.Show(this);
                                }
                            }
                            break;

                        }
                    //单品行折扣
                    //订单单折
                    case ModuleKeyCode.整单折扣:
                    case ModuleKeyCode.单品折扣:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // Both discount keys share this body. keyCode is passed so that
                            // ProcessDiscount can tell them apart, and the selected line is passed
                            // either way.
                            this.ProcessDiscount(keyCode, this._orderObject, this._orderItem, e.PermissionCode);
                        }
                        else
                        {

                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    // On the authorized path the accept payload tdv is passed as
                                    // an extra argument, which the direct path never supplies. The
                                    // lambda reads this._orderObject and this._orderItem when the
                                    // event fires, not when the key was pressed, so selecting
                                    // another line while the dialog is open changes the target.
                                    this.ProcessDiscount(keyCode, this._orderObject, this._orderItem, e.PermissionCode, tdv);
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //单品议价
                    //订单单价折让
                    case ModuleKeyCode.整单议价:
                    case ModuleKeyCode.单品议价:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // Bargain keys follow the discount pattern: one body for both keys,
                            // with keyCode separating them inside ProcessBargain.
                            this.ProcessBargain(keyCode, this._orderObject, this._orderItem, e.PermissionCode);
                        }
                        else
                        {
                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    // As with discounts, the authorizing payload is the last
                                    // argument and the order and line are read when accept fires.
                                    this.ProcessBargain(keyCode, this._orderObject, this._orderItem, e.PermissionCode, tdv);

                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //订单加价--增价
                    case ModuleKeyCode.单品立减:
                        {
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                // ProcessErect also gets e.ModuleMenu along with the key, the
                                // order and the line. The authorized call adds the payload as its
                                // last argument.
                                this.ProcessErect(keyCode, e.ModuleMenu, this._orderObject, this._orderItem, e.PermissionCode);
                            }
                            else
                            {

                                AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                envr.ExpectValidate(e.PermissionCode);
                                envr.AcceptButtonClick += (o, args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        this.ProcessErect(keyCode, e.ModuleMenu, this._orderObject, this._orderItem, e.PermissionCode, tdv);
                                    }
                                };
                                envr.CancelButtonClick += (o, args) =>
                                {
                                };
                                TransparentForm tf = new TransparentForm(this, envr);
                                tf.Show(this);
                            }
                        }
                        break;
                    //订单加价--减价
                    case ModuleKeyCode.整单立减:
                        {
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                // Same body as 单品立减, including the selected line. Only keyCode
                                // tells ProcessErect which of the two keys was pressed.
                                this.ProcessErect(keyCode, e.ModuleMenu, this._orderObject, this._orderItem, e.PermissionCode);
                            }
                            else
                            {

                                AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                envr.ExpectValidate(e.PermissionCode);
                                envr.AcceptButtonClick += (o, args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        this.ProcessErect(keyCode, e.ModuleMenu, this._orderObject, this._orderItem, e.PermissionCode, tdv);
                                    }
                                };
                                envr.CancelButtonClick += (o, args) =>
                                {
                                };
                                TransparentForm tf = new TransparentForm(this, envr);
                                tf.Show(this);

                            }
                        }
                        break;
                    //财务类
                    case ModuleKeyCode.单品定额优惠:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // ProcessLj takes the menu entry, the order and the line, but not
                            // keyCode. The authorized call appends the payload.
                            this.ProcessLj(e.ModuleMenu, this._orderObject, this._orderItem);
                        }
                        else
                        {

                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    this.ProcessLj(e.ModuleMenu, this._orderObject, this._orderItem, tdv);
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //订单
                    case ModuleKeyCode.整单定额优惠:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // ProcessOrderLj takes only the menu entry and the order; no line is
                            // passed.
                            this.ProcessOrderLj(e.ModuleMenu, this._orderObject);
                        }
                        else
                        {

                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    this.ProcessOrderLj(e.ModuleMenu, this._orderObject, tdv);
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //订单单折-//订单单价折-
                    //订单单折+//订单单价折+
                    case ModuleKeyCode.单品定率折扣:
                    case ModuleKeyCode.整单定率折扣:
                        {
                            if (Global.Instance.HasPermission(e.PermissionCode))
                            {
                                // Both fixed-rate keys call ProcessQuickDiscount with only
                                // e.ModuleMenu and the order. Neither keyCode nor the selected
                                // line is passed, so anything that tells the two keys apart must
                                // come from the menu entry.
                                this.ProcessQuickDiscount(e.ModuleMenu, this._orderObject);
                            }
                            else
                            {

                                AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                envr.ExpectValidate(e.PermissionCode);
                                envr.AcceptButtonClick += (o, args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                    {
                                        var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                        this.ProcessQuickDiscount(e.ModuleMenu, this._orderObject, tdv);
                                    }
                                };
                                envr.CancelButtonClick += (o, args) =>
                                {
                                };
                                TransparentForm tf = new TransparentForm(this, envr);
                                tf.Show(this);
                            }
                        }
                        break;

                    //免单
                    case ModuleKeyCode.免单:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // ProcessMd takes the menu entry and the order, plus the payload when
                            // an authorizing worker accepted.
                            this.ProcessMd(e.ModuleMenu, this._orderObject);
                        }
                        else
                        {

                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    this.ProcessMd(e.ModuleMenu, this._orderObject, tdv);
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;
                    //进入优惠券下单模式
                    case ModuleKeyCode.优惠券:
                        if (Global.Instance.HasPermission(e.PermissionCode))
                        {
                            // SelectProductCouponDialog takes no arguments and is reached by the
                            // same two paths.
                            this.SelectProductCouponDialog();
                        }
                        else
                        {

                            AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                            envr.ExpectValidate(e.PermissionCode);
                            envr.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tdv = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    this.SelectProductCouponDialog();
                                }
                            };
                            envr.CancelButtonClick += (o, args) =>
                            {
                            };
                            TransparentForm tf = new TransparentForm(this, envr);
                            tf.Show(this);
                        }
                        break;

                    //修改登录密码
                    case ModuleKeyCode.登录密码:
                        {
                            bool passed = true;
                            // Changing the login password needs the Online flag. When offline, the
                            // toast is shown and CheckAuthz is never consulted, so no
                            // authorization is asked for.
                            if (!Global.Instance.Online)
                            {
                                base.ShowToastNotify(this, "登录密码只支持联网状态修改！");
                                passed = false;
                            }
                            if (passed)
                            {
                                Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                                {
                                    TransparentForm tfm = new TransparentForm(this, new POSV.Shift.EditUserPasswdForm());
                                    tfm.Show(this);
                                });

                                var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                                if (!pier.Item1)
                                {
                                    base.ShowToastNotify(this, pier.Item2);
                                }
                            }
                            break;
                        }

                    //交班
                    case ModuleKeyCode.交班:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // CashierShiftMode is read when the action runs, not when the key
                                // is pressed. True opens ShiftBlindForm and false opens ShiftForm,
                                // each wrapped in a TransparentForm.
                                if (Global.Instance.GlobalConfigBoolValue("CashierShiftMode"))
                                {
                                    //弹出DIALOG
                                    TransparentForm tf = new TransparentForm(this, new ShiftBlindForm());
                                    tf.Show(this);
                                }
                                else
                                {
                                    //弹出DIALOG
                                    TransparentForm tf = new TransparentForm(this, new ShiftForm());
                                    tf.Show(this);
                                }
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //物料成本
                    case ModuleKeyCode.非营业支出:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens StoreCostForm through the CheckAuthz flow.
                                TransparentForm tfm = new TransparentForm(this, new POSV.Shift.StoreCostForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //门店营收
                    case ModuleKeyCode.非营业收入:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens StoreRevenueForm through the CheckAuthz flow.
                                TransparentForm tfm = new TransparentForm(this, new POSV.Shift.StoreRevenueForm());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //领取备用金
                    case ModuleKeyCode.备用金:
                        // Unlike the keys around it, this case opens WorkerImprestForm with no
                        // HasPermission or CheckAuthz step. Only MenuOperateValidate above stands
                        // before it.
                        TransparentForm tff = new TransparentForm(this, new POSV.Shift.WorkerImprestForm());
                        tff.Show(this);
                        break;
                    //小票查询
                    case ModuleKeyCode.销售流水:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on SaleDetail.
                                var wmfrm = (Application.OpenForms["SaleDetail"] ?? new POSV.Report.SaleDetail());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //销售汇总
                    case ModuleKeyCode.销售汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on SaleSummary.
                                var wmfrm = (Application.OpenForms["SaleSummary"] ?? new POSV.Report.SaleSummary());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //支付汇总
                    case ModuleKeyCode.收银报表:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on PaySummary.
                                var wmfrm = (Application.OpenForms["PaySummary"] ?? new POSV.Report.PaySummary());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //时段汇总
                    case ModuleKeyCode.时段报表:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on TimeSummary.
                                var wmfrm = (Application.OpenForms["TimeSummary"] ?? new POSV.Report.TimeSummary());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //销售单量统计
                    case ModuleKeyCode.营业日报:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on DaySaleReport.
                                var wmfrm = (Application.OpenForms["DaySaleReport"] ?? new POSV.Report.DaySaleReport());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //交班统计
                    case ModuleKeyCode.交班查询:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on ShiftDetail.
                                var wmfrm = (Application.OpenForms["ShiftDetail"] ?? new POSV.Report.ShiftDetail());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //外卖订单统计
                    case ModuleKeyCode.外卖汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on OtherWaiMaiSummaryForm.
                                var wmfrm = (Application.OpenForms["OtherWaiMaiSummaryForm"] ?? new POSV.Report.OtherWaiMaiSummaryForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //外卖取单
                    case ModuleKeyCode.外送汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on DeliveryManager.
                                var wmfrm = (Application.OpenForms["DeliveryManager"] ?? new POSV.WaiMai.DeliveryManager());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //开钱箱
                    case ModuleKeyCode.开钱箱:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // The cash drawer is opened through PrintHelper only after
                                // CheckAuthz lets the callback run.
                                PrintHelper.OpenCashBox();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //打印清空
                    case ModuleKeyCode.沽清:
                        {
                            bool passed = true;

                            // Only the flag from the top gates this key before the permission
                            // split. With that flag false, the toast is shown and no dialog
                            // follows.
                            if (passed && !shiftDisabledCashExchargeNumber)
                            {
                                base.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                                passed = false;
                            }
                            if (passed)
                            {

                                // The SaleClearForm is built once and maximized before the
                                // permission branch, so both paths show the same instance. Its
                                // wrapper is shown with Show() and no owner, unlike most dialogs
                                // here.
                                SaleClearForm scf = new SaleClearForm();
                                scf.WindowState = FormWindowState.Maximized;
                                if (Global.Instance.HasPermission(e.PermissionCode))
                                {
                                    //弹出DIALOG

                                    TransparentForm tf = new TransparentForm(this, scf);
                                    tf.Show();
                                }
                                else
                                {
                                    //构造授权参数
                                    AuthDialogForm envr = new AuthDialogForm(keyCode.ToString(), e.PermissionCode, this._orderObject);
                                    envr.ExpectValidate(e.PermissionCode);
                                    envr.AcceptButtonClick += (o, args) =>
                                    {
                                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                        {
                                            // The accepted path shows the wrapper through
                                            // this.Invoke. Invoke runs the delegate synchronously
                                            // on the thread that owns this form's handle and waits
                                            // until it finishes.
                                            this.Invoke(new Action(() =>
                                            {
                                                TransparentForm tfs = new TransparentForm(this, scf);
                                                tfs.Show();
                                            }));
                                        }
                                    };
                                    envr.CancelButtonClick += (o, args) =>
                                    {
                                    };
                                    TransparentForm tf = new TransparentForm(this, envr);
                                    tf.Show(this);
                                }

                            }
                            break;
                        }
                    //微信查询
                    case ModuleKeyCode.微信商品管理:
                        {
                            // Open-or-reuse pattern, keyed on WeiXinProductForm.
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                var wmfrm = (Application.OpenForms["WeiXinProductForm"] ?? new POSV.WeiXin.WeiXinProductForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //会员卡消费记录
                    case ModuleKeyCode.卡消费汇总:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Open-or-reuse pattern, keyed on CardConsumeSummaryForm.
                                var wmfrm = (Application.OpenForms["CardConsumeSummaryForm"] ?? new POSV.Member.CardConsumeSummaryForm());
                                wmfrm.WindowState = FormWindowState.Maximized;
                                wmfrm.BringToFront();
                                wmfrm.Show();
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //CRM维护
                    case ModuleKeyCode.会员信息变更:
                        {
                            Action<Tuple<decimal, decimal, List<string>, Worker>> authorAct = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                            {
                                // Opens a new CardUpdateFrom inside a TransparentForm, after
                                // CheckAuthz.
                                TransparentForm tfm = new TransparentForm(this, new POSV.Member.CardUpdateFrom());
                                tfm.Show(this);
                            });

                            var pier = AuthzUtils.Instance.CheckAuthz(this, keyCode, e.PermissionCode, this._orderObject, authorAct);
                            if (!pier.Item1)
                            {
                                base.ShowToastNotify(this, pier.Item2);
                            }

                        }
                        break;
                    //默认情况
                    default:
                        // Reached by any parsed key without a case here, including an unparsed
                        // KeyCode whose default value matches no case.
                        base.ShowToastNotify(this, "暂不可用,敬请期待!");
                        break;
                }


            }
            catch (Exception ex)
            {

                // Exceptions from validation, from the switch, and from any callback that runs
                // within this call are logged under "OnMenuMouseDown异常" and not rethrown. The
                // operator sees no message.
                LOGGER.Error(ex, "OnMenuMouseDown异常");
            }
            finally
            {
                // Runs on every exit from the try, early returns included, so a failing key never
                // leaves the menu blocked by isDoubleHit.
                this.isDoubleHit = false;
            }
        }
    }
}
