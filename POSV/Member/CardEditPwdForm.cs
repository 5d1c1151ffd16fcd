/*
 * Looks up member cards from a typed, scanned or read value, lets the operator pick one in the
 * grid, and changes that card's password. OnFinishedClick classifies the input with JudgeCardWay
 * and passes the matching property name to CardInfoMessage, which queries and fills the grid.
 * Activating a row stores its card number in cardNo, the state shared by lookup and change.
 * CardPwdEdit requires that selection and matching new-password entries before sending the
 * request. Pressing Enter walks the old, new and confirm boxes in turn, and Enter in the confirm
 * box submits like the button.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using static POSV.Bean.MemberCardNoType;
using static POSV.Card.CardUtils;
using POSV.Utils;
using POSV.Card;

namespace POSV.Member {
    public partial class CardEditPwdForm : BusinessForm {
        /// <summary>
        /// Card chosen for the password change. It is cleared at the start of each query and set
        /// only by row activation, and InputOkVerify refuses null or empty.
        /// </summary>
        public String cardNo;
        public CardEditPwdForm() {
            InitializeComponent();
            controlBox.Text = "修改密码";
            controlBox.ShowApplicationVersion = false;
        }

        /// <summary>
        /// The DesignMode guard keeps the focus calls out of the designer. Selecting all in
        /// txtInput lets a scan or new entry replace earlier text.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (DesignMode) {
                return;
            }
            Focus();
            txtInput.Focus();
            txtInput.SelectAll();
            ActiveControl = txtInput;
        }
        /// <summary>
        /// Closes the owning form first, so the whole chain of windows goes away, not just this
        /// dialog.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e) {
            // 要关闭当前页面的父窗体,比如左侧菜单
            if (Owner != null) {
                Owner.Close();
            }
            Close();
        }

        /// <summary>
        /// The keyboard type comes from a "Keyboard" property on the active control, read by
        /// reflection. It falls back to 英文 when the control has no such property. An already open
        /// "VirtualKeyboard" form is reused. Failures are logged, not thrown.
        /// </summary>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e) {
            try {
                KeyboardType keyboardType = KeyboardType.英文;
                PropertyInfo pi = base.ActiveControl.GetType().GetProperty("Keyboard");
                if (pi != null) {
                    keyboardType = (KeyboardType)pi.GetValue(base.ActiveControl, null);
                }
                System.Windows.Forms.Form frm = Application.OpenForms["VirtualKeyboard"];
                if (frm == null) {
                    frm = new VirtualKeyboard(keyboardType);
                }
                ((VirtualKeyboard)frm).ShowVirtualKeyboard(this, keyboardType);
            } catch (System.Exception ex) {
                base.LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// An unrecognised value shows an error and returns without touching the grid or focus. For
        /// every other outcome, focus moves to the old-password box even if the query failed.
        /// </summary>
        private void OnFinishedClick(Object sender, EventArgs e) {
            if (InputVerify()) {
                String value = this.txtInput.Text;
                var returnValue = JudgeCardWay(Global.Instance.Worker.TenantId, value);
                switch (returnValue) {
                    case 未知:
                        ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                        return;
                    case 手机号:
                        CardInfoMessage("mobile");
                        break;
                    case 电子卡号:
                        CardInfoMessage("scanCode");
                        break;
                    case 真实卡号:
                        CardInfoMessage("cardNo");
                        break;
                    case 卡面号:
                        CardInfoMessage("surfaceNo");
                        break;
                    default:                        
                        break;
                }
                numericTextBox1.Focus();
                numericTextBox1.SelectAll();
            }
        }

        /// <summary>
        /// Whitespace-only input counts as empty. The prompt is shown with the non-error flag.
        /// </summary>
        private Boolean InputVerify() {
            if (String.IsNullOrEmpty(this.txtInput.Text.Trim())) {
                ShowMessage(lblInfo, "请输入卡号信息", false);
                return false;
            } else {
                return true;
            }
        }
        /// <summary>
        /// The property tells the query which field Keyword is matched against, for example
        /// "mobile" for a phone number. The method returns true only when the query reports
        /// success.
        /// </summary>
        private Boolean CardInfoMessage(String property) {
            var result = false;
            // Cleared first so a card picked from an earlier list cannot be used with a new or
            // failed lookup.
            this.cardNo = null;
            try {
                var request = new MemberInfoQueryRequest() {
                    Property = property,
                    Keyword = this.txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                };
                Tuple<Boolean, String, MemberInfoQueryResponse> tuple = MemberInfoQuery(request);
                if (tuple.Item1) {
                    result = true;
                    ShowMessage(lblInfo, tuple.Item2, false);
                    // 显示卡信息
                    List<MemberCard> memberCards = tuple.Item3.CardList;
                    // Maps numeric status to display text, for example Status 3 becomes 挂失. Any
                    // value outside 1 to 5 becomes 未知.
                    foreach (MemberCard item in memberCards) {
                        switch (item.Status) {
                            case 1:
                                item.CardStatus = "正常";
                                break;
                            case 2:
                                item.CardStatus = "预售";
                                break;
                            case 3:
                                item.CardStatus = "挂失";
                                break;
                            case 4:
                                item.CardStatus = "冻结";
                                break;
                            case 5:
                                item.CardStatus = "销户";
                                break;
                            default:
                                item.CardStatus = "未知";
                                break;
                        }
                    }
                    this.cardListTable.PrimaryGrid.DataSource = memberCards;
                } else {
                    result = false;
                    // Binding an empty list clears rows left from the previous lookup.
                    List<MemberCard> memberCards = new List<MemberCard>();
                    this.cardListTable.PrimaryGrid.DataSource = memberCards;
                    ShowMessage(lblInfo, tuple.Item2, true);
                }

            } catch (System.Exception ex) {
                result = false;
                ShowMessage(lblInfo, "会员卡信息查询异常", true);
                base.LOGGER.Error(ex, "会员卡信息查询异常");
            }
            return result;
        }

        /// <summary>
        /// Same closing order as the control box close: owner first, then this form.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e) {
            // 要关闭当前页面的父窗体,比如左侧菜单
            if (Owner != null) {
                Owner.Close();
            }
            Close();
        }

        private void btn_ok_Click(object sender, EventArgs e) {
            CardPwdEdit();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure with its own message. The old password
        /// is not checked here; CardPwdEdit sends an empty one as an empty string.
        /// </summary>
        private Boolean InputOkVerify() {
            if (cardNo == null || "".Equals(cardNo)) {
                ShowMessage(lblInfo, "请选择要修改密码的卡", true);
                return false;
            }
            if (this.numericTextBox2.Text == null || "".Equals(this.numericTextBox2.Text)) {
                ShowMessage(lblInfo, "请输入新密码", true);
                return false;
            }
            if (this.numericTextBox3.Text == null || "".Equals(this.numericTextBox3.Text)) {
                ShowMessage(lblInfo, "请再次输入新密码", true);
                return false;
            }
            // Exact ordinal comparison, so "123" and "0123" count as different.
            if (!(this.numericTextBox3.Text.Equals(this.numericTextBox2.Text))) {
                ShowMessage(lblInfo, "两次输入的密码不一致", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enter in the old-password box moves on to the new-password box.
        /// </summary>
        private void in_oldPwd_Enter(object sender, Component.EnterEventArg e) {
            this.numericTextBox2.Focus();
            this.numericTextBox2.SelectAll();
        }

        /// <summary>
        /// Enter in the new-password box moves on to the confirm box.
        /// </summary>
        private void in_newPwd_Enter(object sender, Component.EnterEventArg e) {
            this.numericTextBox3.Focus();
            this.numericTextBox3.SelectAll();
        }

        /// <summary>
        /// Enter in the confirm box submits, the same as the 修改密码 button.
        /// </summary>
        private void in_rNewPwd_Enter(object sender, Component.EnterEventArg e) {
            CardPwdEdit();
        }

        /// <summary>
        /// Each non-empty password goes through DesUtils.Encrypt; an empty one is sent as "". On
        /// success the three boxes are cleared and focus returns to txtInput, but cardNo stays set.
        /// On failure the entries are kept so they can be corrected.
        /// </summary>
        public void CardPwdEdit() {
            if (InputOkVerify()) {
                try {
                    var request = new CardPwdChangeRequest() {
                        CardNo = this.cardNo,
                        Passwd = String.IsNullOrEmpty(this.numericTextBox1.Text) ? "" : DesUtils.Encrypt(this.numericTextBox1.Text),
                        NewPasswd = String.IsNullOrEmpty(this.numericTextBox2.Text) ? "" : DesUtils.Encrypt(this.numericTextBox2.Text),
                        ShopNo = Global.Instance.Authc.StoreNo,
                        PosNo = Global.Instance.Authc.PosNo,
                        WorkerNo = Global.Instance.Worker.No
                    };
                    Tuple<Boolean, String, CardPwdChangeResponse> tuple = CardPwdChange(request);
                    if (tuple.Item1) {
                        this.numericTextBox1.Text = "";
                        this.numericTextBox2.Text = "";
                        this.numericTextBox3.Text = "";
                        this.txtInput.Focus();
                        this.txtInput.SelectAll();
                        ShowMessage(lblInfo, tuple.Item2, false);
                    } else {
                        ShowMessage(lblInfo, tuple.Item2, true);
                    }
                } catch (System.Exception ex) {
                    ShowMessage(lblInfo, "卡密码修改异常", true);
                    base.LOGGER.Error(ex, "卡密码修改异常");
                }
            }
        }

        /// <summary>
        /// 行点击处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e) {
            // The row is deselected and then made active. The card number is read from the cell of
            // the column named "cardNo", which is bound to CardNo.
            GridPanel grid = e.GridPanel;
            if (e.NewActiveRow != null) {
                var gridRow = e.NewActiveRow as GridRow;
                grid.SetSelected(e.NewActiveRow, false);
                grid.SetActiveRow(e.NewActiveRow);
                this.cardNo = gridRow.Cells["cardNo"].Value.ToString();
            }
        }
        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReadCardClick(object sender, System.EventArgs e) {
            // On a successful read the number is written into txtInput. A Return key is then
            // simulated so the lookup runs as if Enter had been pressed. A failed read only shows
            // the returned message.
            Tuple<bool, string> tuple = CardOperateUtils.Instance.ReadCardNo();
            if (tuple.Item1) {
                this.txtInput.Text = tuple.Item2;
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            } else {
                base.ShowMessage(lblInfo, tuple.Item2);
            }
        }
    }
}
