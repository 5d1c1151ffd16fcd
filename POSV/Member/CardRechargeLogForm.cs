/*
 * A WinForms screen lists paid card recharge records for the current store and POS, filtered by a
 * date range and a recharge number, and lets the operator retry one selected record. OnLoad builds
 * the grid columns from a JSON layout, sets today's range and runs QueryTicket, which binds the
 * query result to the grid. Activating a row stores its id in selectId. The retry button rereads
 * that record from the database and calls DoQuery only when it is paid with recharge status 3.
 * DoQuery first asks the card service whether the recharge already went through and otherwise
 * hands over to Recharge, which resends the stored request; both success paths update the local
 * statuses, print a receipt and requery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.XPath;
using System.Reflection;
using NPoco;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Component;
using POSV.Utils;
using POSV.Entity;
using POSV.Entity.Report;
using POSV.Report;
using POSV.Helper;
using POSV.Payment;
using NLog;
using POSV.Card;

namespace POSV.Member
{
	public class CardRechargeLogForm : BusinessForm
	{
		private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Rows from the latest query, bound directly as the grid's data source.
		/// </summary>
		List<POSV.Entity.CardRechargeEntity> rechargeLsit;
        /// <summary>
        /// Set by OnTicketRowActivated and not cleared by a requery; Recharge_Click rereads the
        /// record by this id, so its checks use database state rather than grid contents.
        /// </summary>
        string selectId;        //选择的行ID
        PayMode CurrentPayMode;

		private IContainer components;
		private ControlBox controlBox1;
		private DoubleBufferPanelX doubleBufferPanelX1;
		private NormalTextBox noTextBox;
		private DatePicker endPicker;
		private DatePicker startPicker;
		private ButtonX ButtonOk;
		private ButtonX buttonX10;
		private SuperGridControl detailGrid;
		private ButtonX buttonX1;

		public CardRechargeLogForm()
		{
			InitializeComponent();

			controlBox1.Text = "POS充值记录";
			controlBox1.ShowApplicationVersion = false;
		}

		#region OnLoad

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

            // Runs before the DesignMode check, so columns are built in the designer as well.
            BuilderOrderGrid();

			if(DesignMode)
			{
				return;
			}
			// Formatting to a string and parsing back drops the time of day, e.g. 14:35 becomes
			// 00:00:00 today, and the end becomes 23:59:59 today.
			startPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
			endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
			this.Focus();
			noTextBox.Focus();
			noTextBox.SelectAll();
			ActiveControl = noTextBox;
            QueryTicket();
		}
        public void QueryTicket()
        {
            // Reset before the try so that a failed query binds an empty list instead of the
            // previous rows.
            rechargeLsit = new List<POSV.Entity.CardRechargeEntity>();
            try
            {
                using (Database dB = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append(@" select a.id,a.tenantId,a.workerNo,a.workerName,a.cardNo, a.rechargeNo,a.payStatus,a.rechargeStatus,a.money,b.payNo,b.payName,a.createDate");
                    sql.Append(@" from pos_card_recharge a");
                    // A left join yields one row per payment row, so a recharge with two payment
                    // rows appears twice, and one without any shows null payNo and payName.
                    sql.Append(@" left join pos_card_recharge_pay b on a.id=b.rechargeId ");
                    sql.Append(@" where a.storeId = @0  ");
                    sql.Append(@" and a.posNo =@1 ");
                    sql.Append(@" and a.createDate <=@2  ");
                    sql.Append(@" and a.createDate>=@3  ");
                    // With an empty text box the pattern is "%%", which matches every non-null
                    // rechargeNo.
                    sql.Append(@" and rechargeNo like @4 ");
                    sql.Append(@" and a.payStatus =2 ");
                    sql.Append(@" order by a.createDate desc ");

                    // createDate is compared against these strings; the fixed-width yyyy-MM-dd
                    // HH:mm:ss form sorts the same way as time, and updateCardRecharge writes
                    // createDate in this same form.
                    string startTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    string endTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    string rechargeNo = noTextBox.Text;
                    // Arguments map positionally to @0..@4, so the end time fills @2 (upper bound)
                    // and the start time fills @3 (lower bound).
                    rechargeLsit = dB.Query<POSV.Entity.CardRechargeEntity>(sql.ToString(), Global.Instance.BusinessPlanLog.StoreId, Global.Instance.Authc.PosNo, endTime, startTime, "%" + rechargeNo + "%").ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the grid then shows the empty list.
                this.LOGGER.Error(ex);
            }
            this.detailGrid.PrimaryGrid.DataSource = rechargeLsit;
        }
        /// <summary>
        /// 生成汇总报表列
        /// </summary>
        private void BuilderOrderGrid()
        {
            GridPanel panel = this.detailGrid.PrimaryGrid;
            panel.DefaultRowHeight = 40;
            // Offsets the displayed row index by one, so numbering starts at 1.
            panel.RowHeaderIndexOffset = 1;
            List<GridObject> list = POSV.Report.ReportUtils.GetGridObject("POSV.Member.", "CardRechargeLog.json");
            if (list != null)
            {
                // The editor types named in the layout are resolved from the SuperGrid assembly,
                // and GetType with true throws for an unknown name, which aborts the loop.
                var assembly = Assembly.LoadFrom("DevComponents.DotNetBar.SuperGrid.dll");
                foreach (GridObject go in list)
                {
                    panel.Columns.Add(new GridColumn()
                    {
                        Name = go.Name,
                        HeaderText = go.HeaderText,
                        DataPropertyName = go.DataPropertyName,
                        Visible = go.Display,
                        Width = go.Width,
                        AllowEdit = go.AllowEdit,
                        EditorType = assembly.GetType(go.EditorType, true)
                    });
                }
            }
            else
            {
                panel.NoRowsText = "加载报表错误，请联系管理员";
            }
        }
		private void Query_Click(object sender, EventArgs e)
		{
            QueryTicket();
		}
		#endregion

		/// <summary>
		/// Closes the owning form too, so leaving this screen also leaves the one that opened it.
		/// </summary>
		private void Exit_Click(object sender, EventArgs e)
		{
			if(Owner != null)
			{
				Owner.Close();
			}
			this.Close();
		}
		private void OnCloseTouchClick(object sender, EventArgs e)
		{
			if(Owner != null)
			{
				Owner.Close();
			}
			this.Close();
		}

        /// <summary>
        /// 充值按钮
        /// </summary>
        private void Recharge_Click(object sender, EventArgs e)
        {
            if (selectId == null || "".Equals(selectId))
            {
                this.ShowToastNotify(this, "请先选中要处理的单据");
                return;
            }
            try
            {
                using (Database dB = Global.Instance.OpenDataBase)
                {
                    string Query = "select * from pos_card_recharge where id = @0";
                    // The record is read fresh by id so the status checks below see the latest
                    // database values.
                    var recharge = dB.FirstOrDefault<POSV.Entity.CardRecharge>(Query, selectId);
                    if (recharge == null)
                    {
                        this.ShowToastNotify(this, "获取充值单据数据失败!");
                        return;
                    }
                    // Records with any recharge status other than 3 are refused, whatever their
                    // pay status.
                    if (recharge.RechargeStatus != 3)
                    {
                        this.ShowToastNotify(this, "请选择正确的单据状态!");
                        return;
                    }
                    else
                    {
                        if (recharge.PayStatus == (int)PayStatusEnum.已支付 && recharge.RechargeStatus == 3)
                        {
                            DoQuery(recharge);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
        }
        //更新充值支付方式
        public void updateCardRechargePayType(CardRecharge cardRecharge)
        {

            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (Database dB = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = dB.GetTransaction())
                        {
                            // Payment rows are matched by voucherNo against the recharge number,
                            // not by rechargeId.
                            string sql = "update pos_card_recharge_pay set payNo =@0 ,payName =@1 where voucherNo = @2";
                            dB.Execute(sql, CurrentPayMode.No, CurrentPayMode.Name, cardRecharge.RechargeNo);
                            transaction.Complete();
                            logger.Info("单号:[{2}]支付方式 payNo==>{0},payName==>{1}......成功", CurrentPayMode.No, CurrentPayMode.Name, cardRecharge.RechargeNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
        }
        /// <summary>
        /// 查询充值
        /// </summary>
        public void DoQuery(CardRecharge cardRecharge)
        {
            // The stored request is used here only to fill the print variables.
            CardRechargeRequest request = JsonUtils.Deserialize<CardRechargeRequest>(cardRecharge.RequestMessage);
            logger.Info("发起充值查询 请求,凭证号[{0}]......", cardRecharge.RechargeNo);
            Tuple<bool, string, CardEntityResponse<CardRechargeQueryResponse>> rs = CardUtils.CardRechargeQuery(new CardRechargeQueryRequest
            {
                PayVoucherNo = cardRecharge.RechargeNo,
                ShopNo = Global.Instance.Authc.StoreNo,
                PosNo = Global.Instance.Authc.PosNo,
                WorkerNo = Global.Instance.Worker.No,
                SourceSign = "pos"
            });

            // Success needs a successful call, non-null data and a card number; any other outcome,
            // including a failed query call, falls through to Recharge.
            if (rs.Item1 && rs.Item3.Data != null && rs.Item3.Data.CardNo != null)
            {
                logger.Info("充值查询 已成功,凭证号[{0}]......", cardRecharge.RechargeNo);
                //充值查询 成功
                updateCardRecharge(cardRecharge.RechargeNo, (int)PayStatusEnum.已支付, (int)CardRechargeStatusEnum.充值成功);
                this.ShowToastNotify(this, rs.Item2);
                //打印
                logger.Info("充值查询 成功打印,凭证号[{0}]......", cardRecharge.RechargeNo);
                this.ShowToastNotify(this, "开始打印");
                var printResourceList = CardHelper.BuilderRechargeQueryVariable(request, rs.Item3.Data);
                // Both settings default to 1 when not configured.
                var prinCount = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
                var printDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                var PrinterResult = CardHelper.PrinterTicket("会员卡充值_通用模版", printResourceList, true, false, prinCount, printDelay);
                this.ShowToastNotify(this, string.Format("{0}", PrinterResult.Item2));
                // Requery so the grid reflects the updated statuses.
                QueryTicket();
                return;
            }
            Recharge(cardRecharge);
        }
        /// <summary>
        /// 充值
        /// </summary>
        public void Recharge(CardRecharge cardRecharge)
        {
            logger.Info("发起充值重试请求,凭证号[{0}]......", cardRecharge.RechargeNo);
            CardRechargeRequest request = JsonUtils.Deserialize<CardRechargeRequest>(cardRecharge.RequestMessage);
            // Resends the request exactly as it was stored when the recharge was first made.
            Tuple<bool, string, CardEntityResponse<CardRechargeResponse>> rs = CardUtils.CardRecharge(request);

            // The status is written for both outcomes, while the pay status stays paid, so a
            // failed retry still leaves the record eligible for another retry only if failure maps
            // to 3.
            int rechargeStatus = rs.Item1 ? (int)CardRechargeStatusEnum.充值成功 : (int)CardRechargeStatusEnum.充值失败;
            updateCardRecharge(cardRecharge.RechargeNo, (int)PayStatusEnum.已支付, rechargeStatus);

            if (rs.Item1)
            {
                //充值 成功
                logger.Info("充值成功,凭证号[{0}]......", cardRecharge.RechargeNo);
                this.ShowToastNotify(this, rs.Item2);
                //打印
                logger.Info("充值成功打印,凭证号[{0}]......", cardRecharge.RechargeNo);
                this.ShowToastNotify(this, "开始打印");
                // Data is read only on success; on failure it is never touched.
                var printResourceList = CardHelper.BuilderRechargeVariable(request, rs.Item3.Data);
                var prinCount = Global.Instance.GlobalConfigIntValue("CashierRechargeCount", 1);
                var printDelay = Global.Instance.GlobalConfigIntValue("CashierCardPrintDelay", 1);
                var PrinterResult = CardHelper.PrinterTicket("会员卡充值_通用模版", printResourceList, true, false, prinCount, printDelay);
                this.ShowToastNotify(this, string.Format("{0}", PrinterResult.Item2));
                QueryTicket();
                return;
            }
            // No requery on failure, so the grid keeps showing the earlier values until the next
            // query.
            this.ShowToastNotify(this, rs.Item2);
        }
        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <param name="rechargeNo">充值编号</param>
        /// <param name="payStatus">支付状态 0未支付 1支付中 2已支付</param>
        /// <param name="rechargeStatus">充值状态 0未充值 1充值中 2充值成功 3充值失败 4充值关单</param>
        public void updateCardRecharge(string rechargeNo, int payStatus, int rechargeStatus)
        {
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (Database dB = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = dB.GetTransaction())
                        {
                            logger.Info("单号:[{0}]更改订单状态 payStatus==>{1},rechargeStatus==>{2}......开始", rechargeNo, payStatus, rechargeStatus);
                            // Placeholders are not in order (@2 is the recharge number), so the
                            // argument list below follows their numbers. createDate is overwritten
                            // with the current time, so a record retried today from yesterday
                            // moves into today's query range.
                            string sql = "update pos_card_recharge set payStatus =@0 ,rechargeStatus =@1,planNo =@3,planName=@4,createDate =@5 where rechargeNo = @2";
                            dB.Execute(sql, payStatus, rechargeStatus, rechargeNo, Global.Instance.BusinessPlanLog.No, Global.Instance.BusinessPlanLog.Name, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            transaction.Complete();
                            logger.Info("单号:[{0}]更改订单状态 payStatus==>{1},rechargeStatus==>{2}......成功", rechargeNo, payStatus, rechargeStatus);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
        }
        /// <summary>
        /// 订单GRIDVIEW ROW选择事件
        /// </summary>
        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                // The layout must define a column named "id", or the indexer below finds no cell.
                GridRow row = e.NewActiveRow as GridRow;
                GridPanel gp = e.GridPanel;
                // Clears the selection highlight and then makes the row active, keeping a single
                // active row.
                gp.SetSelected(e.NewActiveRow, false);
                gp.SetActiveRow(e.NewActiveRow);
                selectId = row.Cells["id"].Value.ToString();

            }
        }

		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on explicit disposal, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column generation is switched off, so the grid shows only the columns added by
		/// BuilderOrderGrid; the three buttons are wired to retry, query and exit.
		/// </summary>
		private void InitializeComponent()
		{
			this.controlBox1 = new ControlBox();
			this.doubleBufferPanelX1 = new DoubleBufferPanelX();
			this.buttonX1 = new ButtonX();
			this.noTextBox = new NormalTextBox();
			this.endPicker = new DatePicker();
			this.startPicker = new DatePicker();
			this.ButtonOk = new ButtonX();
			this.buttonX10 = new ButtonX();
			this.detailGrid = new SuperGridControl();
			this.doubleBufferPanelX1.SuspendLayout();
			this.SuspendLayout();
			//
			// controlBox1
			//
			this.controlBox1.BackColor = Color.FromArgb(187, 175, 167);
			this.controlBox1.CloseBox = true;
			this.controlBox1.Dock = DockStyle.Top;
			this.controlBox1.ForeColor = Color.White;
			this.controlBox1.Location = new Point(0, 0);
			this.controlBox1.Margin = new Padding(0);
			this.controlBox1.MessageCenterStatus = false;
			this.controlBox1.MinimizeBox = false;
			this.controlBox1.Name = "controlBox1";
			this.controlBox1.NetworkStatus = false;
			this.controlBox1.NewForeColor = Color.White;
			this.controlBox1.SettingsBox = false;
			this.controlBox1.ShowApplicationVersion = true;
			this.controlBox1.ShowKeyboard = true;
			this.controlBox1.ShowLockScreen = false;
			this.controlBox1.ShowMessageCenter = false;
			this.controlBox1.ShowNetworkStatus = false;
			this.controlBox1.ShowQrCode = false;
			this.controlBox1.Size = new Size(1024, 32);
			this.controlBox1.TabIndex = 5;
			this.controlBox1.CloseClick += new ControlBox.EventHandler(this.OnCloseTouchClick);
			//
			// doubleBufferPanelX1
			//
			this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
			this.doubleBufferPanelX1.Controls.Add(this.noTextBox);
			this.doubleBufferPanelX1.Controls.Add(this.endPicker);
			this.doubleBufferPanelX1.Controls.Add(this.startPicker);
			this.doubleBufferPanelX1.Controls.Add(this.ButtonOk);
			this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
			this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX1.Dock = DockStyle.Top;
			this.doubleBufferPanelX1.Location = new Point(0, 32);
			this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
			this.doubleBufferPanelX1.Size = new Size(1024, 48);
			this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX1.Style.GradientAngle = 90;
			this.doubleBufferPanelX1.TabIndex = 253;
			//
			// buttonX1
			//
			this.buttonX1.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX1.BackColor = Color.DarkOrange;
			this.buttonX1.ColorTable = eButtonColor.Flat;
			this.buttonX1.Cursor = Cursors.Hand;
			this.buttonX1.FadeEffect = false;
			this.buttonX1.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.buttonX1.HotTrackingStyle = eHotTrackingStyle.Color;
			this.buttonX1.Location = new Point(826, 3);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new Size(109, 45);
			this.buttonX1.TabIndex = 307;
			this.buttonX1.Tag = "query";
			this.buttonX1.Text = "重试充值";
			this.buttonX1.TextColor = Color.White;
			this.buttonX1.Click += new EventHandler(this.Recharge_Click);
			//
			// noTextBox
			//
			this.noTextBox.BackColor = Color.White;
			this.noTextBox.Border.Class = "TextBoxBorder";
			this.noTextBox.Border.CornerType = eCornerType.Square;
			this.noTextBox.DisabledBackColor = Color.White;
			this.noTextBox.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.noTextBox.ForeColor = Color.Black;
			this.noTextBox.ImeMode = ImeMode.On;
			this.noTextBox.Keyboard = KeyboardType.中文;
			this.noTextBox.Location = new Point(431, 12);
			this.noTextBox.Name = "noTextBox";
			this.noTextBox.PreventEnterBeep = true;
			this.noTextBox.Size = new Size(238, 29);
			this.noTextBox.TabIndex = 306;
			this.noTextBox.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
			this.noTextBox.WatermarkText = "充值凭证号";
			//
			// endPicker
			//
			this.endPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.endPicker.Font = new Font("宋体", 12F);
			this.endPicker.Format = DateTimePickerFormat.Custom;
			this.endPicker.HeaderColor = Color.Empty;
			this.endPicker.Location = new Point(207, 12);
			this.endPicker.Name = "endPicker";
			this.endPicker.Size = new Size(190, 26);
			this.endPicker.TabIndex = 304;
			//
			// startPicker
			//
			this.startPicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.startPicker.Font = new Font("宋体", 12F);
			this.startPicker.Format = DateTimePickerFormat.Custom;
			this.startPicker.HeaderColor = Color.Empty;
			this.startPicker.Location = new Point(9, 12);
			this.startPicker.Name = "startPicker";
			this.startPicker.Size = new Size(190, 26);
			this.startPicker.TabIndex = 305;
			//
			// ButtonOk
			//
			this.ButtonOk.AccessibleRole = AccessibleRole.RadioButton;
			this.ButtonOk.BackColor = Color.DodgerBlue;
			this.ButtonOk.ColorTable = eButtonColor.Flat;
			this.ButtonOk.Cursor = Cursors.Hand;
			this.ButtonOk.FadeEffect = false;
			this.ButtonOk.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.ButtonOk.HotTrackingStyle = eHotTrackingStyle.Color;
			this.ButtonOk.Location = new Point(739, 3);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new Size(85, 45);
			this.ButtonOk.TabIndex = 226;
			this.ButtonOk.Tag = "query";
			this.ButtonOk.Text = "查询";
			this.ButtonOk.TextColor = Color.White;
			this.ButtonOk.Click += new EventHandler(this.Query_Click);
			//
			// buttonX10
			//
			this.buttonX10.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX10.BackColor = Color.Red;
			this.buttonX10.ColorTable = eButtonColor.Flat;
			this.buttonX10.Cursor = Cursors.Hand;
			this.buttonX10.FadeEffect = false;
			this.buttonX10.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.buttonX10.HotTrackingStyle = eHotTrackingStyle.Color;
			this.buttonX10.Location = new Point(938, 3);
			this.buttonX10.Name = "buttonX10";
			this.buttonX10.Size = new Size(85, 45);
			this.buttonX10.TabIndex = 236;
			this.buttonX10.Tag = "exit";
			this.buttonX10.Text = "退出";
			this.buttonX10.TextColor = Color.White;
			this.buttonX10.Click += new EventHandler(this.Exit_Click);
			//
			// detailGrid
			//
			this.detailGrid.BackColor = Color.White;
			this.detailGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.detailGrid.Dock = DockStyle.Fill;
			this.detailGrid.FilterExprColors.SysFunction = Color.DarkRed;
			this.detailGrid.ForeColor = Color.Black;
			this.detailGrid.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
			this.detailGrid.Location = new Point(0, 80);
			this.detailGrid.Name = "detailGrid";
			this.detailGrid.PrimaryGrid.AllowNullCellMerge = false;
			this.detailGrid.PrimaryGrid.AutoGenerateColumns = false;
			this.detailGrid.PrimaryGrid.InitialSelection = RelativeSelection.Row;
			this.detailGrid.PrimaryGrid.MouseEditMode = MouseEditMode.SingleClick;
			this.detailGrid.PrimaryGrid.MultiSelect = false;
			this.detailGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
			this.detailGrid.PrimaryGrid.ShowRowGridIndex = true;
			this.detailGrid.Size = new Size(1024, 688);
			this.detailGrid.TabIndex = 338;
			this.detailGrid.Text = "superGridControl2";
			this.detailGrid.RowActivated += new EventHandler<GridRowActivatedEventArgs>(this.OnTicketRowActivated);
			//
			// CardRechargeLogForm
			//
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(1024, 768);
			this.Controls.Add(this.detailGrid);
			this.Controls.Add(this.doubleBufferPanelX1);
			this.Controls.Add(this.controlBox1);
			this.Name = "CardRechargeLogForm";
			this.Text = "CardRechargeLogForm";
			this.WindowState = FormWindowState.Maximized;
			this.doubleBufferPanelX1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
