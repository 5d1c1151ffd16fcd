/*
 * Looks up a member from a typed or card-read keyword and shows the member summary and the
 * member's cards. The keyword is classified by CardUtils.JudgeCardWay, and the result picks the
 * property name sent with the member info query. The cardNo field holds the card the action
 * buttons work on: each query clears it, a successful query sets it to the first card, and
 * activating a grid row replaces it. Loss reporting opens CardMissForm and reruns the query on its
 * result; WeChat binding requests a URL and shows it in WeixinBindCardForm. All feedback goes to
 * the bottom label through ShowMessage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Bean;
using POSV.Card;
using POSV.Component;
using POSV.Utils;

namespace POSV.Member
{
    /// <summary>
    /// 会员查询：会员信息、卡列表，挂失/解挂与微信绑卡
    /// </summary>
    public class CardMessageForm : BusinessForm
    {
        /// <summary>
        /// Empty until a query returns at least one card; both action buttons refuse to act while
        /// it is null or empty.
        /// </summary>
        private string cardNo;    //当前选中的卡号

        private ControlBox controlBox;
        private DoubleBufferPanelX inputPanel;
        private NumericTextBox txtInput;
        private ButtonX buttonQuery;
        private DoubleBufferPanelX infoPanel;
        private LabelX lblMember;
        private SuperGridControl cardListTable;
        private DoubleBufferPanelX buttonPanel;
        private ButtonX buttonMiss;
        private ButtonX buttonBind;
        private DoubleBufferPanelX bottomPanel;
        private ButtonX buttonClose;
        private LabelX lblInfo;

        public CardMessageForm()
        {
            InitializeComponent();
            this.controlBox.Text = "会员查询";
            this.controlBox.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            this.txtInput.Focus();
            this.ActiveControl = this.txtInput;
        }

        private void OnReadCardClick(object sender, EventArgs e)
        {
            // Item1 is the success flag; Item2 carries the card number on success and the error
            // text on failure.
            Tuple<bool, string> result = CardOperateUtils.Instance.ReadCardNo();
            if (result.Item1)
            {
                this.txtInput.Text = result.Item2;
                // A successful read fills the box and runs the same query that Enter or the Query
                // button runs.
                OnFinishedClick(sender, e);
            }
            else
            {
                ShowMessage(lblInfo, result.Item2, true);
            }
        }

        private void OnFinishedClick(object sender, EventArgs e)
        {
            string keyword = this.txtInput.Text.Trim();
            if (string.IsNullOrEmpty(keyword))
            {
                ShowMessage(lblInfo, "请输入卡号信息", false);
                return;
            }
            // Each recognized keyword type maps to one property name (mobile, scanCode, cardNo or
            // surfaceNo); any other result is rejected without a query.
            switch (CardUtils.JudgeCardWay(Global.Instance.Worker.TenantId, keyword))
            {
                case MemberCardNoType.手机号:
                    CardInfoMessage("mobile", keyword);
                    break;
                case MemberCardNoType.电子卡号:
                    CardInfoMessage("scanCode", keyword);
                    break;
                case MemberCardNoType.真实卡号:
                    CardInfoMessage("cardNo", keyword);
                    break;
                case MemberCardNoType.卡面号:
                    CardInfoMessage("surfaceNo", keyword);
                    break;
                default:
                    ShowMessage(lblInfo, "无法识别的卡号,请确认", true);
                    break;
            }
        }

        private void CardInfoMessage(string property, string keyword)
        {
            // Cleared before the query so a failed, empty or throwing lookup leaves no card from
            // an earlier member selected.
            cardNo = null;
            lblMember.Text = string.Empty;
            try
            {
                MemberInfoQueryRequest request = new MemberInfoQueryRequest
                {
                    Property = property,
                    Keyword = keyword,
                    ShopNo = Global.Instance.Authc.StoreNo,
                    PosNo = Global.Instance.Authc.PosNo,
                    WorkerNo = Global.Instance.Worker.No
                };
                var result = CardUtils.MemberInfoQuery(request);
                if (!result.Item1)
                {
                    cardListTable.PrimaryGrid.DataSource = new List<MemberCard>();
                    ShowMessage(lblInfo, result.Item2, true);
                    return;
                }
                MemberInfoQueryResponse member = result.Item3;
                // 0 shows female, 1 shows male, and any other value shows undisclosed.
                string sex = member.Sex == 0 ? "女" : member.Sex == 1 ? "男" : "保密";
                lblMember.Text = string.Format("姓名:{0}   手机:{1}   性别:{2}\r\n生日:{3}   会员等级:{4}   会员类型:{5}",
                    member.Name, member.Mobile, sex, member.Birthday, member.MemberLevelName, member.MemberTypeName);
                // A null card list is treated as an empty one, which leads to the "no card"
                // message below.
                List<MemberCard> cards = member.CardList ?? new List<MemberCard>();
                string[] status = { "未知", "正常", "预售", "挂失", "冻结", "销户" };
                foreach (MemberCard card in cards)
                {
                    // Maps the numeric status to its display text by index: Status 3 gives 挂失.
                    // Zero, negative values and anything from 6 up fall back to 未知.
                    card.CardStatus = card.Status > 0 && card.Status < status.Length ? status[card.Status] : status[0];
                }
                cardListTable.PrimaryGrid.DataSource = cards;
                if (cards.Count > 0)
                {
                    // The first card is preselected for the action buttons, so they work without
                    // the operator activating a row.
                    cardNo = cards[0].CardNo;
                }
                ShowMessage(lblInfo, cards.Count > 0 ? "请选择要操作的卡" : "该会员没有会员卡", false);
            }
            catch (Exception ex)
            {
                // Any exception, including a null Authc or Worker in the request setup, shows one
                // generic message and is logged.
                ShowMessage(lblInfo, "会员卡信息查询异常", true);
                LOGGER.Error(ex, "会员卡信息查询异常");
            }
        }

        private void OnCardRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridRow row = e.NewActiveRow as GridRow;
            if (row != null)
            {
                // Reads the column named "cardNo", which the column table in InitializeComponent
                // binds to the card's CardNo property.
                cardNo = row.Cells["cardNo"].Value.ToString();
            }
        }

        /// <summary>
        /// 挂失/解挂
        /// </summary>
        private void OnMissClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cardNo))
            {
                ShowMessage(lblInfo, "请选择要操作的卡号", true);
                return;
            }
            var form = new CardMissForm(cardNo);
            // When the loss form reports a result, the query reruns on the current input text so
            // the grid shows the new card status.
            form.OnResultClick += (s, args) => OnFinishedClick(s, EventArgs.Empty);
            new TransparentForm(this, form).ShowDialog(this);
        }

        /// <summary>
        /// 微信绑卡
        /// </summary>
        private void OnBindClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cardNo))
            {
                ShowMessage(lblInfo, "请选择要操作的卡号", true);
                return;
            }
            var result = CardUtils.WeixinBindCard(new WeixinBindCardRequest
            {
                CardNo = cardNo,
                ShopNo = Global.Instance.Authc.StoreNo,
                PosNo = Global.Instance.Authc.PosNo,
                WorkerNo = Global.Instance.Worker.No
            });
            // Only a successful reply with a non-empty URL opens the binding window; every other
            // case shows Item2 as the message.
            if (result.Item1 && result.Item3.Data != null && !string.IsNullOrEmpty(result.Item3.Data.Url))
            {
                new WeixinBindCardForm(result.Item3.Data.Url).ShowDialog(this);
            }
            else
            {
                ShowMessage(lblInfo, result.Item2, true);
            }
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                // The close box and the Close button both land here; the owning form is closed
                // first, then this one.
                this.Owner.Close();
            }
            this.Close();
        }

        private ButtonX NewButton(string text, Color color, Point location, Size size, EventHandler click)
        {
            var button = new ButtonX();
            button.AccessibleRole = AccessibleRole.PushButton;
            button.BackColor = color;
            button.ColorTable = eButtonColor.Flat;
            button.FadeEffect = false;
            button.Font = new Font("宋体", 15.75F);
            button.Location = location;
            button.Size = size;
            button.Text = text;
            button.TextColor = Color.White;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Every panel is 587 wide to match the form; only the dock side and the height differ.
        /// </summary>
        private DoubleBufferPanelX NewPanel(DockStyle dock, int height)
        {
            var panel = new DoubleBufferPanelX();
            panel.CanvasColor = SystemColors.Control;
            panel.Dock = dock;
            panel.Size = new Size(587, height);
            panel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panel.Style.Border = eBorderType.SingleLine;
            panel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            return panel;
        }

        /// <summary>
        /// Each column row holds the bound property, the header, the column name and the width.
        /// Controls added later dock first, so the bottom panel takes the bottom edge and the
        /// others stack downward from the top: 36+45+64+181+55 above 55 at the bottom fills the
        /// 436-high client area exactly.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.controlBox = new ControlBox();
            this.controlBox.BackColor = Color.FromArgb(187, 175, 167);
            this.controlBox.CloseBox = true;
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.ForeColor = Color.White;
            this.controlBox.MinimizeBox = false;
            this.controlBox.NewForeColor = Color.White;
            this.controlBox.SettingsBox = false;
            this.controlBox.ShowKeyboard = false;
            this.controlBox.ShowLockScreen = false;
            this.controlBox.ShowMessageCenter = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.ShowQrCode = false;
            this.controlBox.Size = new Size(587, 36);
            this.controlBox.CloseClick += new ControlBox.EventHandler(this.OnCloseTouchClick);
            // 查询
            this.inputPanel = NewPanel(DockStyle.Top, 45);
            this.txtInput = new NumericTextBox();
            this.txtInput.AllowDecimalSeparator = false;
            this.txtInput.AllowNegativeSign = false;
            this.txtInput.Border.Class = "TextBoxBorder";
            this.txtInput.ButtonCustom.Text = "读卡";
            this.txtInput.ButtonCustom.Visible = true;
            this.txtInput.Font = new Font("宋体", 18F);
            this.txtInput.Location = new Point(4, 6);
            this.txtInput.MaxLength = 20;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(471, 35);
            this.txtInput.WatermarkText = "手机号\\扫码\\卡号";
            this.txtInput.OnEnterClick += new NumericTextBox.EventHandler(this.OnFinishedClick);
            this.txtInput.ButtonCustomClick += new EventHandler(this.OnReadCardClick);
            this.buttonQuery = NewButton("查询", Color.Chocolate, new Point(504, 6), new Size(77, 35), this.OnFinishedClick);
            this.inputPanel.Controls.Add(this.txtInput);
            this.inputPanel.Controls.Add(this.buttonQuery);
            // 会员信息
            this.infoPanel = NewPanel(DockStyle.Top, 64);
            this.lblMember = new LabelX();
            this.lblMember.Dock = DockStyle.Fill;
            this.lblMember.Font = new Font("宋体", 12F);
            this.lblMember.Padding = new Padding(8, 0, 0, 0);
            this.lblMember.WordWrap = true;
            this.infoPanel.Controls.Add(this.lblMember);
            // 卡列表
            this.cardListTable = new SuperGridControl();
            this.cardListTable.BackColor = Color.White;
            this.cardListTable.Dock = DockStyle.Top;
            this.cardListTable.Size = new Size(587, 181);
            this.cardListTable.PrimaryGrid.AllowEdit = false;
            this.cardListTable.PrimaryGrid.AutoGenerateColumns = false;
            this.cardListTable.PrimaryGrid.DefaultRowHeight = 35;
            this.cardListTable.PrimaryGrid.MultiSelect = false;
            this.cardListTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            string[,] columns = { { "CardNo", "卡号", "cardNo", "140" }, { "CardStatus", "状态", "cardStatus", "60" }, { "CardTypeName", "卡类型名称", "cardTypeName", "90" },
                { "FaceNo", "卡面号", "faceNo", "100" }, { "TotalAmount", "总余额", "totalAmount", "70" }, { "TotalPoint", "总积分", "totalPoint", "70" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                this.cardListTable.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = columns[i, 0], HeaderText = columns[i, 1], Name = columns[i, 2], Width = int.Parse(columns[i, 3]) });
            }
            this.cardListTable.RowActivated += new EventHandler<GridRowActivatedEventArgs>(this.OnCardRowActivated);
            // 操作
            this.buttonPanel = NewPanel(DockStyle.Top, 55);
            this.buttonMiss = NewButton("挂失/解挂", SystemColors.MenuHighlight, new Point(101, 6), new Size(160, 43), this.OnMissClick);
            this.buttonBind = NewButton("微信绑卡", Color.SeaGreen, new Point(280, 6), new Size(160, 43), this.OnBindClick);
            this.buttonPanel.Controls.Add(this.buttonMiss);
            this.buttonPanel.Controls.Add(this.buttonBind);
            // 底部
            this.bottomPanel = NewPanel(DockStyle.Bottom, 55);
            this.bottomPanel.Padding = new Padding(2);
            this.buttonClose = NewButton("关闭", Color.Maroon, Point.Empty, new Size(97, 51), this.OnCloseTouchClick);
            this.buttonClose.Dock = DockStyle.Right;
            this.lblInfo = new LabelX();
            this.lblInfo.Dock = DockStyle.Left;
            this.lblInfo.Font = new Font("宋体", 14.25F);
            this.lblInfo.Size = new Size(460, 51);
            this.lblInfo.Text = "请输入手机号或卡号查询会员";
            this.lblInfo.WordWrap = true;
            this.bottomPanel.Controls.Add(this.buttonClose);
            this.bottomPanel.Controls.Add(this.lblInfo);

            this.BackColor = Color.White;
            this.ClientSize = new Size(587, 436);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.cardListTable);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.inputPanel);
            this.Controls.Add(this.controlBox);
            this.Controls.Add(this.bottomPanel);
            this.Name = "CardMessageForm";
            this.ResumeLayout(false);
        }
    }
}
