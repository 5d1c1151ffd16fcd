/*
 * Settles one or more delivery orders together: on load it shows their trade numbers in the title,
 * sums the order amounts from the local SQLite tables into labels, binds their line items to a
 * grid and builds a single-choice group of pay-mode tiles. On submit, once a tile is checked, it
 * queues three UPDATE statements for the delivery, pay and order tables and hands them to
 * SqliteUtils.ExecuteTransaction under the global lock. It then reports success or failure and, on
 * success, closes itself and its owner. The trade number list from the constructor drives every
 * query, each entry quoted through EscapeSql.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
using BaseItem = DevComponents.DotNetBar.BaseItem;
using Control = System.Windows.Forms.Control;
using Size = System.Drawing.Size;

namespace POSV.WaiMai {
	public class DeliverySubmitForm : BusinessForm {
		private System.ComponentModel.IContainer components = null;
		private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
		private DevComponents.DotNetBar.LabelX lblTitle;
		private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
		private DevComponents.DotNetBar.ButtonX ButtonCancel;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.Controls.Line line2;
		private POSV.Component.ControlBox controlBox1;
		private DevComponents.DotNetBar.LabelX lblMaling;
		private DevComponents.DotNetBar.LabelX lblTotalAmount;
		private DevComponents.DotNetBar.LabelX lblReceivableAmount;
		private DevComponents.DotNetBar.LabelX lblConcessionaryAmount;
		private DevComponents.DotNetBar.LabelX lblAdvanceAmount;
		private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
		private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
		private DevComponents.DotNetBar.ItemPanel otherPayModePanel;

		/// <summary>
		/// Replaced by the constructor argument, so the initial empty list is never used.
		/// </summary>
		private List<string> _tradeNoList = new List<string>();

		public DeliverySubmitForm(List<string> tradeNoList) {
			InitializeComponent();
			// The caller's list is kept by reference, so changes the caller makes before OnLoad
			// show up in the title and queries.
			this._tradeNoList = tradeNoList;
		}


		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// Returning early in design mode keeps the designer from running database queries.
			if (this.DesignMode) return;
			controlBox1.Text = "外送单-交单";
            // lblTitle.Tag holds the format "订单[{0}]外送"; for trade numbers A1 and B2 the title
            // becomes "订单[A1,B2]外送".
            lblTitle.Text = string.Format(lblTitle.Tag.ToString(), string.Join(",", _tradeNoList));
			InitlizeOrderInfo();
            InitlizeOtherPayItem();
		}

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, e.g. O'N becomes
        /// O''N; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

		private void InitlizeOrderInfo() {
            // Builds the IN list: A1 and B2 join to A1','B2, and the next line wraps it as
            // 'A1','B2'.
            var tradeNoList = string.Join("','", _tradeNoList.ConvertAll(EscapeSql));
            tradeNoList = "'" + tradeNoList + "'";
            // One aggregate row across all listed trades; the left join keeps orders that have no
            // delivery row, and SUM skips their null advanceAmount.
            var sql = string.Format(@"select cast(sum(f.[paidAmount]) as text) as paidAmount, cast(sum(f.[amount]) as text) as amount, cast(sum(f.[discountAmount]) as text) as discountAmount, cast(sum(malingAmount) as text) as malingAmount, cast(sum(t.[advanceAmount]) as text) as advanceAmount
                                from pos_order f 
                                left join pos_order_delivery t on f.[tradeNo] = t.[tradeNo]
                                 where f.[tradeNo] in ({0});", tradeNoList);
            System.Data.DataTable dt = SqliteUtils.Query(sql, "data").Tables["data"];
            if (dt != null && dt.Rows.Count > 0) {
                DataRow row = dt.Rows[0];
                // Each label's Tag holds a "name:{0}" format string set in InitializeComponent;
                // paidAmount is shown as the receivable amount.
                lblAdvanceAmount.Text = string.Format(lblAdvanceAmount.Tag.ToString(), StringUtils.GetString(row["advanceAmount"]));
                lblReceivableAmount.Text = string.Format(lblReceivableAmount.Tag.ToString(), StringUtils.GetString(row["paidAmount"]));
                lblTotalAmount.Text = string.Format(lblTotalAmount.Tag.ToString(), StringUtils.GetString(row["amount"]));
                lblConcessionaryAmount.Text = string.Format(lblConcessionaryAmount.Tag.ToString(), StringUtils.GetString(row["discountAmount"]));
                lblMaling.Text = string.Format(lblMaling.Tag.ToString(), StringUtils.GetString(row["malingAmount"]));
            } else {
                // Fallback when the query yields no table or no rows, so the labels still show a
                // value.
                lblAdvanceAmount.Text = string.Format(lblAdvanceAmount.Tag.ToString(), "0.00");
                lblReceivableAmount.Text = string.Format(lblReceivableAmount.Tag.ToString(), "0.00");
                lblTotalAmount.Text = string.Format(lblTotalAmount.Tag.ToString(), "0.00");
                lblConcessionaryAmount.Text = string.Format(lblConcessionaryAmount.Tag.ToString(), "0.00");
                lblMaling.Text = string.Format(lblMaling.Tag.ToString(), "0.00");
            }
            // The grid does not auto-generate columns, so only fields named by a column's
            // DataPropertyName are shown; tradeNo, saleDate and productId are fetched but not
            // bound.
            var sql2 = string.Format(@"select f.[tradeNo],f.[saleDate], f.[productId], f.[displayName], f.[quantity],f.[rquantity], f.[price], 
                            f.[totalDiscountAmount], f.[totalAmount]
                            from [pos_order_item] f where f.[tradeNo] in ({0});", tradeNoList);

            System.Data.DataTable data = SqliteUtils.Query(sql2, "data").Tables["data"];
            superGridControl1.PrimaryGrid.DataSource = data;
		}

        
        private void InitlizeOtherPayItem() {
            // Only pay modes with FrontFlag 1 are offered, minus the codes skipped in the loop.
            var payModeList = OrderUtils.GetPayModeList().FindAll(x => x.FrontFlag == 1);
            ItemContainer payContainer = new ItemContainer();
            payContainer.MultiLine = true;
            foreach (PayMode payMode in payModeList) {
                if (payMode.No == "02" || payMode.No == "04" || payMode.No == "05" || payMode.No == "06")
                    continue;
                var tile = new MetroTileItem();
                tile.Checked = false;
                // Radio check behaviour within one OptionGroup lets at most one tile be checked,
                // which OnOrderSubmitClick relies on when it reads the first selected item.
                tile.CheckBehavior = eMetroTileCheckBehavior.Radio;
                tile.OptionGroup = "otherPayGroup";
                tile.TileSize = new Size(60, 40);
                tile.TileColor = eMetroTileColor.Gray;
                tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                tile.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                tile.TitleTextAlignment = ContentAlignment.TopCenter;
                tile.EnableMarkup = true;
                if (tile.Checked == true) {
                    tile.TileColor = eMetroTileColor.Orange;
                }
                tile.DisabledBackColor = SystemColors.ControlDarkDark;
                // The PayMode object rides in Tag and is read back on submit.
                tile.Tag = payMode;
                tile.Text = payMode.Name;
                // Recolours the tile when its checked state flips: orange when checked, gray
                // otherwise.
                tile.CheckedChanged += (o, args) => {
                    MetroTileItem metroTile = (MetroTileItem)o;
                    metroTile.TileColor = metroTile.Checked ? eMetroTileColor.Orange : eMetroTileColor.Gray;
                };
                payContainer.SubItems.Add(tile);
            }
            // All tiles go into one multi-line container; Invalidate forces the panel to repaint
            // with them.
            otherPayModePanel.Items.Add(payContainer);
            otherPayModePanel.Invalidate();
        }

        /// <summary>
        /// Closes the owning form first, then this one; the close box, the cancel button and a
        /// successful submit all end here.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e) {
            if (Owner != null) Owner.Close();
            Close();
        }

        private void OnKeyboardClick(object sender, EventArgs e) {
            try {
                KeyboardType keyboardType = KeyboardType.英文;
                // Reads a Keyboard property from the focused control by reflection, falling back
                // to 英文; a null ActiveControl throws and lands in the catch.
                System.Reflection.PropertyInfo keyboardProperty = ActiveControl.GetType().GetProperty("Keyboard");
                if (keyboardProperty != null) keyboardType = (KeyboardType)keyboardProperty.GetValue(ActiveControl, null);
                // Reuses an already open VirtualKeyboard form found by name instead of creating a
                // second one.
                var keyboard = Application.OpenForms["VirtualKeyboard"];
                if (keyboard == null) keyboard = new VirtualKeyboard(keyboardType);
                ((VirtualKeyboard)keyboard).ShowVirtualKeyboard(this, keyboardType);
            } catch (Exception ex) {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        private void OnOrderSubmitClick(object sender, EventArgs e) {
            var results = false;
            try {
                // Submitting without a checked tile only shows a toast and leaves the orders
                // untouched.
                if(otherPayModePanel.SelectedItems.Count == 0) {
                    ShowToastNotify(this, "请选择付款方式");
                    return;
                }

                var payMode = otherPayModePanel.SelectedItems[0].Tag as PayMode;
                // Holding Global.Instance.SyncLock serialises these writes with other code that
                // takes the same lock.
                lock (Global.Instance.SyncLock) {
                    var tradeNoList = string.Join("','", _tradeNoList.ConvertAll(EscapeSql));
                    tradeNoList = "'" + tradeNoList + "'";
                    ConcurrentQueue<string> transactionQueue = new ConcurrentQueue<string>();
                    var sql1 = @"update pos_order_delivery set [status] = 2, [settlementDate] = '{0}' where [tradeNo] in ({1});";
                    transactionQueue.Enqueue(string.Format(sql1, DateTimeUtils.GetNowFormat(), tradeNoList));
                    // Only pay rows with no '20' are rewritten, taking the chosen mode's number
                    // and name with status 1.
                    var sql2 = @"update pos_order_pay set [no] = '{0}', [name] = '{1}', [status]= '{2}', [statusDesc] = '{3}', [memo] = '{4}' where [no] = '20' and [tradeNo] in ({5});";
                    transactionQueue.Enqueue(string.Format(sql2, EscapeSql(payMode.No), EscapeSql(payMode.Name), 1, "电话外卖交单", "电话外卖交单", tradeNoList));
                    // Marks the orders completed and paid, and resets syncStatus and uploadErrors
                    // to 0.
                    var sql3 = @"update pos_order set [orderStatus] = '{0}', [paymentStatus] = '{1}', [syncStatus] = 0, [uploadErrors] = 0 where [tradeNo] in ({2});";
                    transactionQueue.Enqueue(string.Format(sql3,(int)(OrderStatus.已完成), (int)(OrderPaymentStatus.已付款), tradeNoList));
                    SqliteUtils.ExecuteTransaction(transactionQueue);
                    Thread.Sleep(20);
                    // Set only when ExecuteTransaction returns without throwing; any exception is
                    // logged and leaves it false.
                    results = true;
                }
            } catch (Exception ex) {
                LOGGER.Error(ex, "外送交单结账异常");
            }

            if (results) {
                DialogForm confirmForm = new DialogForm("交单提醒", "交单成功!", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                confirmForm.ShowDialog();
                // Raises the base form's accept notification before closing, so listeners learn
                // the submit succeeded.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, null, null));
                OnCloseClick(sender, e);
            } else {
                // On failure the form stays open, so the user can choose a pay mode again and
                // retry.
                DialogForm confirmForm = new DialogForm("交单提醒", "交单失败!", MessageBoxIcon.Error, MessageBoxButtons.OK);
                confirmForm.ShowDialog();
            }
            
        }

        private void OnCancelClick(object sender, EventArgs e) {
            // Passes null for the event args, which OnCloseClick does not read.
            OnCloseClick(sender, null);
        }

        protected override void Dispose(bool disposing) {
            // Releases designer-created components along with the base form's resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it sets the label Tag format strings read at load, binds grid columns
        /// by DataPropertyName and wires the close, keyboard, submit and cancel handlers.
        /// </summary>
        private void InitializeComponent() {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.otherPayModePanel = new DevComponents.DotNetBar.ItemPanel();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.lblAdvanceAmount = new DevComponents.DotNetBar.LabelX();
            this.lblMaling = new DevComponents.DotNetBar.LabelX();
            this.lblTotalAmount = new DevComponents.DotNetBar.LabelX();
            this.lblReceivableAmount = new DevComponents.DotNetBar.LabelX();
            this.lblConcessionaryAmount = new DevComponents.DotNetBar.LabelX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.controlBox1 = new POSV.Component.ControlBox();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.otherPayModePanel);
            this.doubleBufferPanelX1.Controls.Add(this.superGridControl1);
            this.doubleBufferPanelX1.Controls.Add(this.lblAdvanceAmount);
            this.doubleBufferPanelX1.Controls.Add(this.lblMaling);
            this.doubleBufferPanelX1.Controls.Add(this.lblTotalAmount);
            this.doubleBufferPanelX1.Controls.Add(this.lblReceivableAmount);
            this.doubleBufferPanelX1.Controls.Add(this.lblConcessionaryAmount);
            this.doubleBufferPanelX1.Controls.Add(this.lblTitle);
            this.doubleBufferPanelX1.Controls.Add(this.controlBox1);
            this.doubleBufferPanelX1.Controls.Add(this.line2);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(624, 587);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // 
            // otherPayModePanel
            // 
            this.otherPayModePanel.BackgroundStyle.Class = "ItemPanel";
            this.otherPayModePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.otherPayModePanel.ContainerControlProcessDialogKey = true;
            this.otherPayModePanel.DragDropSupport = true;
            this.otherPayModePanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.otherPayModePanel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.otherPayModePanel.Location = new System.Drawing.Point(6, 406);
            this.otherPayModePanel.Name = "otherPayModePanel";
            this.otherPayModePanel.ReserveLeftSpace = false;
            this.otherPayModePanel.Size = new System.Drawing.Size(615, 106);
            this.otherPayModePanel.TabIndex = 269;
            this.otherPayModePanel.Text = "itemPanel1";
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.Transparent;
            this.superGridControl1.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background1.Color1 = System.Drawing.Color.Moccasin;
            background1.Color2 = System.Drawing.Color.Moccasin;
            this.superGridControl1.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl1.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.Moccasin;
            background2.Color2 = System.Drawing.Color.Moccasin;
            this.superGridControl1.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.superGridControl1.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.Background = background3;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.HScrollBarVisible = false;
            this.superGridControl1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(5, 155);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.None;
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AllowRowHeaderResize = true;
            this.superGridControl1.PrimaryGrid.AllowRowResize = true;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.superGridControl1.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.None;
            this.superGridControl1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.superGridControl1.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.superGridControl1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 0;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Left = System.Drawing.Color.Transparent;
            borderColor1.Right = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            this.superGridControl1.PrimaryGrid.Footer.RowHeight = 40;
            this.superGridControl1.PrimaryGrid.Footer.Text = "";
            this.superGridControl1.PrimaryGrid.Footer.Visible = false;
            this.superGridControl1.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.None;
            this.superGridControl1.PrimaryGrid.MaxRowHeight = 100;
            this.superGridControl1.PrimaryGrid.MinRowHeight = 30;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.None;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.superGridControl1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.superGridControl1.PrimaryGrid.RowHeaderWidth = 40;
            this.superGridControl1.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowInsertRowImage = false;
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.superGridControl1.PrimaryGrid.VirtualRowHeight = 50;
            this.superGridControl1.Size = new System.Drawing.Size(616, 245);
            this.superGridControl1.TabIndex = 268;
            this.superGridControl1.Text = "                     ";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn5.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.gridColumn5.DataPropertyName = "id";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn5.FillWeight = 40;
            this.gridColumn5.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gridColumn5.HeaderText = "ID";
            this.gridColumn5.MinimumWidth = 40;
            this.gridColumn5.Name = "id";
            this.gridColumn5.ReadOnly = true;
            this.gridColumn5.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn5.Visible = false;
            this.gridColumn5.Width = 40;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn6.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn6.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn6.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.gridColumn6.DataPropertyName = "displayName";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn6.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridColumn6.HeaderText = "品名";
            this.gridColumn6.MinimumWidth = 100;
            this.gridColumn6.Name = "DisplayName";
            this.gridColumn6.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn7.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn7.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.gridColumn7.DataPropertyName = "quantity";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn7.FillWeight = 80;
            this.gridColumn7.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gridColumn7.HeaderText = "数量";
            this.gridColumn7.MinimumWidth = 80;
            this.gridColumn7.Name = "quantity";
            this.gridColumn7.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn8.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn8.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn8.CellStyles.Default.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridColumn8.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.gridColumn8.DataPropertyName = "rquantity";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn8.FillWeight = 80;
            this.gridColumn8.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gridColumn8.HeaderText = "退数量";
            this.gridColumn8.MinimumWidth = 80;
            this.gridColumn8.Name = "RefundQuantity";
            this.gridColumn8.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn2.DataPropertyName = "price";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn2.HeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridColumn2.HeaderText = "价格";
            this.gridColumn2.MinimumWidth = 80;
            this.gridColumn2.Name = "price";
            this.gridColumn2.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "totalDiscountAmount";
            this.gridColumn1.HeaderText = "优惠";
            this.gridColumn1.Name = "TotalDiscountAmount";
            this.gridColumn1.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "totalAmount";
            this.gridColumn3.HeaderText = "金额";
            this.gridColumn3.Name = "TotalAmount";
            this.gridColumn3.Width = 90;
            // 
            // lblAdvanceAmount
            // 
            this.lblAdvanceAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAdvanceAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAdvanceAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAdvanceAmount.ForeColor = System.Drawing.Color.Maroon;
            this.lblAdvanceAmount.Location = new System.Drawing.Point(216, 113);
            this.lblAdvanceAmount.Name = "lblAdvanceAmount";
            this.lblAdvanceAmount.Size = new System.Drawing.Size(184, 25);
            this.lblAdvanceAmount.TabIndex = 267;
            this.lblAdvanceAmount.Tag = "预支金额:{0}";
            this.lblAdvanceAmount.Text = "预支金额:";
            // 
            // lblMaling
            // 
            this.lblMaling.BackColor = System.Drawing.Color.Transparent;
            this.lblMaling.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMaling.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaling.ForeColor = System.Drawing.Color.Black;
            this.lblMaling.Location = new System.Drawing.Point(409, 82);
            this.lblMaling.Name = "lblMaling";
            this.lblMaling.Size = new System.Drawing.Size(192, 25);
            this.lblMaling.TabIndex = 266;
            this.lblMaling.Tag = "抹零金额:{0}";
            this.lblMaling.Text = "抹零金额:";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalAmount.Location = new System.Drawing.Point(6, 82);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(204, 25);
            this.lblTotalAmount.TabIndex = 263;
            this.lblTotalAmount.Tag = "消费金额:{0}";
            this.lblTotalAmount.Text = "消费金额:";
            // 
            // lblReceivableAmount
            // 
            this.lblReceivableAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblReceivableAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceivableAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivableAmount.ForeColor = System.Drawing.Color.Maroon;
            this.lblReceivableAmount.Location = new System.Drawing.Point(6, 113);
            this.lblReceivableAmount.Name = "lblReceivableAmount";
            this.lblReceivableAmount.Size = new System.Drawing.Size(184, 25);
            this.lblReceivableAmount.TabIndex = 264;
            this.lblReceivableAmount.Tag = "应收金额:{0}";
            this.lblReceivableAmount.Text = "应收金额:";
            // 
            // lblConcessionaryAmount
            // 
            this.lblConcessionaryAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblConcessionaryAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConcessionaryAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConcessionaryAmount.ForeColor = System.Drawing.Color.Black;
            this.lblConcessionaryAmount.Location = new System.Drawing.Point(216, 82);
            this.lblConcessionaryAmount.Name = "lblConcessionaryAmount";
            this.lblConcessionaryAmount.Size = new System.Drawing.Size(192, 25);
            this.lblConcessionaryAmount.TabIndex = 265;
            this.lblConcessionaryAmount.Tag = "优惠金额:{0}";
            this.lblConcessionaryAmount.Text = "优惠金额:";
            // 
            // lblTitle
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitle.Location = new System.Drawing.Point(0, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(624, 44);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "订单[{0}]外送";
            this.lblTitle.Text = "订单[]交单";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTitle.WordWrap = true;
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.Maroon;
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MinimizeBox = false;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = System.Drawing.Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = false;
            this.controlBox1.ShowKeyboard = true;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.Size = new System.Drawing.Size(624, 32);
            this.controlBox1.TabIndex = 259;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseClick);
            this.controlBox1.KeyboardClick += new POSV.Component.ControlBox.EventHandler(this.OnKeyboardClick);
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.Transparent;
            this.line2.Location = new System.Drawing.Point(3, 142);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(604, 13);
            this.line2.TabIndex = 257;
            this.line2.Text = "line2";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX2.Controls.Add(this.ButtonCancel);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 526);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(624, 61);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 246;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(184)))), ((int)(((byte)(127)))));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.Location = new System.Drawing.Point(158, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(119, 50);
            this.buttonX1.TabIndex = 35;
            this.buttonX1.Text = "交单";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.OnOrderSubmitClick);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonCancel.BackColor = System.Drawing.Color.Maroon;
            this.ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCancel.FadeEffect = false;
            this.ButtonCancel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.ButtonCancel.Location = new System.Drawing.Point(325, 3);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(119, 50);
            this.ButtonCancel.TabIndex = 34;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.TextColor = System.Drawing.Color.White;
            this.ButtonCancel.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // DeliverySubmitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 587);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "DeliverySubmitForm";
            this.Text = "DeliverySendForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
