/*
 * Looks up a member by what the operator types or reads from a card, shows the member's name,
 * mobile, sex, birthday and card list, and sends edited details for one chosen card. The Enter key
 * on txtInput, the query button and the card reader all lead to SearchMessage, which checks the
 * input, classifies it with CardUtils.JudgeCardWay and calls CardInfoMessage to query and fill the
 * form. Activating a grid row stores that card's number in cardNo. BtnOKClick needs cardNo to be
 * set, validates the edited fields, and submits a CardUpdateInfoRequest. A successful update or a
 * failed query clears both the form and cardNo, so a new card must be selected before the next
 * update.
 */
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace POSV.Member
{
    public partial class CardUpdateFrom : BusinessForm
    {
        /// <summary>
        /// Number of the card chosen in the grid, read from its "cardNo" cell. It is null when no
        /// row is active and after a successful update or a failed query; BtnOKClick refuses to run
        /// while it is null.
        /// </summary>
        public String cardNo;

        public CardUpdateFrom()
        {
            InitializeComponent();
            controlBox.Text = "会员卡信息变更";
            controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the focus calls when the form is open in the Visual Studio designer. At run
            // time, input focus starts in txtInput so a typed or scanned value goes there.
            if (DesignMode) return;
            Focus();
            txtInput.Focus();
            txtInput.SelectAll();
            ActiveControl = txtInput;
        }

        private void OnCloseTouchClick(Object sender, EventArgs e)
        {
            // Closing from the title bar also closes the owning form, so both windows are
            // dismissed together.
            if (Owner != null) Owner.Close();
            Close();
        }

        private void OnControlBoxKeyboardClick(Object sender, EventArgs e)
        {
            try
            {
                KeyboardType keyboardType = KeyboardType.数字;
                // Controls without a Keyboard property get the numeric keyboard. txtMemberName
                // declares KeyboardType.中文.
                PropertyInfo keyboardPropr = ActiveControl.GetType().GetProperty("Keyboard");
                if (keyboardPropr != null)
                {
                    keyboardType = (KeyboardType)keyboardPropr.GetValue(ActiveControl, null);
                }
                // Reuses an open form named "VirtualKeyboard" instead of creating a second one,
                // and retargets it at this form with the keyboard type of the active control.
                Form keyboardFrm = Application.OpenForms["VirtualKeyboard"];
                if (keyboardFrm == null)
                {
                    keyboardFrm = new VirtualKeyboard(keyboardType);
                }
                ((VirtualKeyboard)keyboardFrm).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        private void OnReadCardClick(Object sender, EventArgs e)
        {
            // Item1 reports whether the card read worked. Item2 holds either the card number or
            // the error text to show in lblInfo.
            Tuple<Boolean, String> result = CardOperateUtils.Instance.ReadCardNo();
            if (result.Item1)
            {
                txtInput.Text = result.Item2;
                // Simulates a Return key press. When txtInput has focus, its OnEnterClick handler
                // then runs SearchMessage on the card number that was just read.
                InputSimulatorUtils.SendKey(KeyCodes.Map["return"]);
            }
            else
            {
                ShowMessage(lblInfo, result.Item2);
            }
        }

        /// <summary>
        /// Two overloads are needed because txtInput's Enter event passes an EnterEventArg, while
        /// the query button's Click passes EventArgs. Both run the same search.
        /// </summary>
        private void OnFinishedClick(Object sender, EnterEventArg e)
        {
            SearchMessage();
        }

        private void OnFinishedClick(Object sender, EventArgs e)
        {
            SearchMessage();
        }

        private void OnTicketRowActivated(object sender, DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs e)
        {
            // Cleared first so that if no new row is active, the selection counts as empty and
            // BtnOKClick rejects the update.
            cardNo = null;
            DevComponents.DotNetBar.SuperGrid.GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow row = e.NewActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                // "cardNo" is the Name of the grid column bound to MemberCard.CardNo, not its
                // DataPropertyName.
                cardNo = row.Cells["cardNo"].Value.ToString();
            }
        }

        private void BtnExitClick(Object sender, System.EventArgs e)
        {
            if (Owner != null) Owner.Close();
            Close();
        }

        private void BtnOKClick(Object sender, System.EventArgs e)
        {
            // The checks run in order: card selected, name not blank, mobile not blank, mobile
            // format valid. Only the first failing check is reported.
            if (cardNo == null)
            {
                ShowToastNotify(this, "请选择要操作的卡号");
                return;
            }
            if (String.IsNullOrEmpty(txtMemberName.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入会员姓名", true);
                return;
            }
            if (String.IsNullOrEmpty(txtMobile.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入手机号码", true);
                return;
            }
            if (!StringUtils.IsMobilePhone(txtMobile.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入合法的手机号", true);
                return;
            }
            Tuple<Boolean, String, CardEntityResponse<CardUpdateInfoResponse>> result = CardUtils.CardUpdateInfo(new CardUpdateInfoRequest
            {
                CardNo = cardNo,
                Name = txtMemberName.Text.Trim(),
                Mobile = txtMobile.Text.Trim(),
                Birthday = txtBirthday.Value.ToString("yyyy-MM-dd"),
                Sex = checkBoxX1.Checked ? "1" : "0",
                ShopNo = Global.Instance.Authc.StoreNo,
                PosNo = Global.Instance.Authc.PosNo,
                WorkerNo = Global.Instance.Worker.No
            });
            if (result.Item1)
            {
                // On success, the input, name and mobile fields are cleared and the grid gets an
                // empty list. The birthday picker keeps its last value.
                txtInput.Text = "";
                txtInput.Focus();
                txtInput.SelectAll();
                txtMemberName.Text = "";
                txtMobile.Text = "";
                checkBoxX1.CheckState = CheckState.Checked;
                List<MemberCard> list = new List<MemberCard>();
                cardListTable.PrimaryGrid.DataSource = list;
                // Forces a fresh query and row selection before another update can be sent.
                cardNo = null;
                ShowMessage(lblInfo, result.Item2, false);
                return;
            }
            ShowMessage(lblInfo, result.Item2, true);
        }

        public void SearchMessage()
        {
            // The input is classified before any query is sent. 未知 is rejected first, and 电子卡号 is
            // refused inside the switch. The other three types pass "mobile", "cardNo" or
            // "surfaceNo" as the query Property.
            if (InputVerify())
            {
                String input = txtInput.Text;
                MemberCardNoType cardWay = CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, input);
                if (MemberCardNoType.未知 == cardWay)
                {
                    ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                    return;
                }
                switch (cardWay)
                {
                    case MemberCardNoType.手机号:
                        CardInfoMessage("mobile");
                        break;
                    case MemberCardNoType.电子卡号:
                        ShowMessage(lblInfo, "不支持电子卡号", true);
                        break;
                    case MemberCardNoType.真实卡号:
                        CardInfoMessage("cardNo");
                        break;
                    case MemberCardNoType.卡面号:
                        CardInfoMessage("surfaceNo");
                        break;
                }
            }
        }

        /// <summary>
        /// 非空校验
        /// </summary>
        private Boolean InputVerify()
        {
            // Only whitespace-only or empty input is rejected here. Checking the format is left to
            // JudgeCardWay.
            if (String.IsNullOrEmpty(txtInput.Text.Trim()))
            {
                ShowMessage(lblInfo, "请输入卡号信息", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 会员卡信息查询
        /// </summary>
        /// <param name="property">查询属性</param>
        private Boolean CardInfoMessage(String property)
        {
            // Returns true only when the query reports success and the form has been filled. A
            // thrown exception returns false and logs it, but leaves the current fields and grid
            // as they were.
            Boolean isSuccess = false;
            try
            {
                Tuple<Boolean, String, MemberInfoQueryResponse> result = CardUtils.MemberInfoQuery(new MemberInfoQueryRequest
                {
                    Property = property,
                    Keyword = txtInput.Text.Trim(),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                });
                if (result.Item1)
                {
                    isSuccess = true;
                    ShowMessage(lblInfo, result.Item2, false);

                    MemberInfoQueryResponse customer = result.Item3;
                    txtMemberName.Text = customer.Name;
                    txtMobile.Text = customer.Mobile;
                    // Sex 0 checks the 女士 box. 1 and any other value, for example 2, check the 先生
                    // box.
                    switch (customer.Sex)
                    {
                        case 0:
                            checkBoxX2.CheckState = CheckState.Checked;
                            break;
                        case 1:
                            checkBoxX1.CheckState = CheckState.Checked;
                            break;
                        default:
                            checkBoxX1.CheckState = CheckState.Checked;
                            break;
                    }
                    // Assigning Text leaves parsing to the DatePicker. The value stays inside the
                    // designer's range of 1900-01-01 to 2200-12-31.
                    txtBirthday.Text = customer.Birthday;

                    List<MemberCard> cards = customer.CardList;
                    foreach (MemberCard card in cards)
                    {
                        // Turns the numeric Status into the label shown in the grid's CardStatus
                        // column. Codes 1 to 5 each get a name, and anything else, for example 6,
                        // shows 未知.
                        switch (card.Status)
                        {
                            case 1:
                                card.CardStatus = "正常";
                                break;
                            case 2:
                                card.CardStatus = "预售";
                                break;
                            case 3:
                                card.CardStatus = "挂失";
                                break;
                            case 4:
                                card.CardStatus = "冻结";
                                break;
                            case 5:
                                card.CardStatus = "销户";
                                break;
                            default:
                                card.CardStatus = "未知";
                                break;
                        }
                    }
                    cardListTable.PrimaryGrid.DataSource = cards;
                }
                else
                {
                    // A failed lookup clears the member fields, empties the grid and drops cardNo.
                    // This keeps an earlier member's selection from being used in an update.
                    isSuccess = false;
                    txtMemberName.Text = "";
                    txtMobile.Text = "";
                    checkBoxX1.CheckState = CheckState.Checked;
                    List<MemberCard> list = new List<MemberCard>();
                    cardListTable.PrimaryGrid.DataSource = list;
                    cardNo = null;
                    ShowMessage(lblInfo, result.Item2, true);
                    return isSuccess;
                }
            }
            catch (Exception exp)
            {
                isSuccess = false;
                ShowMessage(lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(exp, "会员卡信息查询异常");
            }
            return isSuccess;
        }
    }
}
