/*
 * Shows a list of received payments in a single-selection grid and reports a click on a row's
 * action cell as a delete request. The constructor builds an in-memory table with five text
 * columns and binds it to the grid. RefreshGrid later clears and refills that same table from a
 * list of pay items, renumbering each item from 1 as it goes. A click in the fourth column reads
 * that row's hidden objectId cell and raises PaymentRowDeleteClick with it.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Entity = POSV.Entity;
using POSV.Component;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;

namespace POSV.Bill
{
    [System.ComponentModel.ToolboxItem(true)]
    public class BillGrid : BaseUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private SuperGridControl superGridControl;
        private GridColumn order;
        private GridColumn name;
        private GridColumn amount;
        private GridColumn memo;
        private GridColumn objectId;

        /// <summary>
        /// Holds the only table the grid is bound to. RefreshGrid finds it again through the grid's
        /// DataSource and DataMember, so both must keep pointing at this set.
        /// </summary>
        private DataSet dataSet = new DataSet("dataSet");
        private String PAYMENT_TABLE = "payment_table";

        public BillGrid()
        {
            InitializeComponent();
            // These column names match the grid column names, and the click handler reads the
            // objectId value through that name.
            DataTable table = new DataTable(PAYMENT_TABLE);

            DataColumn c = new DataColumn();
            c.ColumnName = "order";
            table.Columns.Add(c);

            c = new DataColumn();
            c.ColumnName = "name";
            table.Columns.Add(c);

            c = new DataColumn();
            c.ColumnName = "amount";
            table.Columns.Add(c);

            c = new DataColumn();
            c.ColumnName = "memo";
            table.Columns.Add(c);

            c = new DataColumn();
            c.ColumnName = "objectId";
            table.Columns.Add(c);

            dataSet.Tables.Add(table);

            // Must run after the table is added, because it binds the grid to this data set.
            InitializePaymentGrid();
        }

        public event PaymentRowDeleteClickEventHandler PaymentRowDeleteClick;

        /// <summary>
        /// Overwrites each item's Order with its 1-based position, so three items get 1, 2 and 3.
        /// An empty list leaves the grid with no rows. The name, amount and memo cells are wrapped
        /// in markup so the label renderer centres them.
        /// </summary>
        public void RefreshGrid(List<POSV.ShoppingCart.PayItem> receivedPayment)
        {
            superGridControl.PrimaryGrid.MultiSelect = false;
            DataTable paymentTable = (superGridControl.PrimaryGrid.DataSource as DataSet).Tables[superGridControl.PrimaryGrid.DataMember];
            paymentTable.Rows.Clear();
            paymentTable.BeginLoadData();

            int order = 1;
            foreach (POSV.ShoppingCart.PayItem rpi in receivedPayment)
            {
                rpi.Order = order++;
                DataRow row = paymentTable.NewRow();
                row["order"] = rpi.Order;
                row["name"] = "<div align=\"center\">" + rpi.Name + "</div>";
                row["amount"] = "<div align=\"center\">" + rpi.PaidAmount + "</div>";
                row["memo"] = "<div align=\"center\">" + "删除" + "</div>";
                row["objectId"] = rpi.Id;
                paymentTable.Rows.Add(row);
                // Accepting after every add marks each row as unchanged, so the table holds no
                // pending changes.
                paymentTable.AcceptChanges();
            }
            paymentTable.EndLoadData();
        }

        private void InitializePaymentGrid()
        {
            superGridControl.DefaultVisualStyles.CellStyles.Default.Font = Constant.BIG_FONT;

            GridPanel mainGrid = superGridControl.PrimaryGrid;
            mainGrid.MinRowHeight = 35;
            mainGrid.DefaultRowHeight = 0;
            mainGrid.DefaultVisualStyles.CellStyles.Default.Font = superGridControl.DefaultVisualStyles.CellStyles.Default.Font;
            mainGrid.NestedListScanTypes = NestedListScanTypes.Collections | NestedListScanTypes.Lists;
            mainGrid.VirtualMode = false;
            mainGrid.DataSource = dataSet;
            mainGrid.DataMember = PAYMENT_TABLE;

            superGridControl.CellClick += SuperGridControlCellClick;
        }

        private void SuperGridControlCellClick(Object sender, GridCellClickEventArgs e)
        {
            // Index 3 is the memo column, the fourth one added in InitializeComponent. Reordering
            // the columns there changes which cell sends the delete request.
            if(e.GridCell.ColumnIndex == 3)
            {
                // Reads the hidden objectId cell, which StringUtils.GetString turns into the id
                // string passed to listeners.
                var id = e.GridCell.GridRow["objectId"].Value;
                if(PaymentRowDeleteClick != null)
                {
                    PaymentRowDeleteClick(sender, new PaymentRowDeleteClickEventArgs(StringUtils.GetString(id)));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Background background1 = new Background();
            Background background2 = new Background();
            Background background3 = new Background();
            Background background4 = new Background();
            Background background5 = new Background();
            Background background6 = new Background();
            Background background7 = new Background();
            this.superGridControl = new SuperGridControl();
            this.order = new GridColumn();
            this.name = new GridColumn();
            this.amount = new GridColumn();
            this.memo = new GridColumn();
            this.objectId = new GridColumn();
            this.SuspendLayout();
            // 
            // superGridControl
            // 
            this.superGridControl.BackColor = Color.White;
            this.superGridControl.DefaultVisualStyles.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            this.superGridControl.DefaultVisualStyles.CellStyles.Default.AllowMultiLine = Tbool.True;
            this.superGridControl.DefaultVisualStyles.CellStyles.Default.AllowWrap = Tbool.True;
            this.superGridControl.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            background1.Color1 = Color.NavajoWhite;
            this.superGridControl.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.superGridControl.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = Alignment.MiddleCenter;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowMultiLine = Tbool.True;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.Default.AllowWrap = Tbool.True;
            background2.Color1 = SystemColors.Info;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background2;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            background3.Color1 = SystemColors.Info;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background3;
            background4.Color1 = SystemColors.Info;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background4;
            background5.Color1 = SystemColors.Info;
            this.superGridControl.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background5;
            this.superGridControl.DefaultVisualStyles.FooterStyles.Default.Alignment = Alignment.MiddleRight;
            this.superGridControl.DefaultVisualStyles.FooterStyles.Default.AllowMultiLine = Tbool.True;
            this.superGridControl.DefaultVisualStyles.FooterStyles.Default.AllowWrap = Tbool.True;
            background6.Color1 = SystemColors.Info;
            this.superGridControl.DefaultVisualStyles.FooterStyles.Default.Background = background6;
            this.superGridControl.DefaultVisualStyles.GridPanelStyle.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl.Dock = DockStyle.Fill;
            this.superGridControl.FilterExprColors.SysFunction = Color.DarkRed;
            this.superGridControl.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl.ForeColor = Color.Black;
            this.superGridControl.HScrollBarVisible = false;
            this.superGridControl.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.superGridControl.Location = new Point(0, 0);
            this.superGridControl.Name = "superGridControl";
            // 
            // 
            // 
            this.superGridControl.PrimaryGrid.AllowRowResize = true;
            // 
            // 
            // 
            this.superGridControl.PrimaryGrid.ColumnHeader.MinRowHeight = 30;
            this.superGridControl.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.superGridControl.PrimaryGrid.ColumnHeaderClickBehavior = ColumnHeaderClickBehavior.None;
            this.superGridControl.PrimaryGrid.Columns.Add(this.order);
            this.superGridControl.PrimaryGrid.Columns.Add(this.name);
            this.superGridControl.PrimaryGrid.Columns.Add(this.amount);
            this.superGridControl.PrimaryGrid.Columns.Add(this.memo);
            this.superGridControl.PrimaryGrid.Columns.Add(this.objectId);
            this.superGridControl.PrimaryGrid.DefaultRowHeight = 30;
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            background7.Color1 = Color.NavajoWhite;
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background7;
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.AllowWrap = Tbool.True;
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = Alignment.MiddleRight;
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.AllowMultiLine = Tbool.True;
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.AllowWrap = Tbool.True;
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // 
            // 
            // 
            this.superGridControl.PrimaryGrid.Footer.AllowSelection = false;
            this.superGridControl.PrimaryGrid.Footer.Text = "";
            this.superGridControl.PrimaryGrid.InitialActiveRow = RelativeRow.LastRow;
            this.superGridControl.PrimaryGrid.InitialSelection = RelativeSelection.Row;
            this.superGridControl.PrimaryGrid.KeyboardEditMode = KeyboardEditMode.None;
            this.superGridControl.PrimaryGrid.MultiSelect = false;
            this.superGridControl.PrimaryGrid.NoRowsText = "";
            this.superGridControl.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.superGridControl.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl.PrimaryGrid.VirtualRowHeight = 35;
            this.superGridControl.Size = new Size(478, 150);
            this.superGridControl.TabIndex = 8;
            // 
            // order
            // 
            this.order.AutoSizeMode = ColumnAutoSizeMode.None;
            this.order.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            this.order.CellStyles.Default.AllowWrap = Tbool.True;
            this.order.ColumnSortMode = ColumnSortMode.None;
            this.order.DataPropertyName = "order";
            this.order.EditorType = typeof(GridLabelXEditControl);
            this.order.EnableHeaderMarkup = true;
            this.order.FillWeight = 80;
            this.order.HeaderStyles.Default.Alignment = Alignment.MiddleCenter;
            this.order.HeaderStyles.Default.AllowMultiLine = Tbool.True;
            this.order.HeaderStyles.Default.AllowWrap = Tbool.True;
            this.order.HeaderStyles.Default.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.order.HeaderText = "序号";
            this.order.MinimumWidth = 80;
            this.order.Name = "order";
            this.order.RenderType = typeof(GridLabelXEditControl);
            this.order.ResizeMode = ColumnResizeMode.None;
            this.order.SortIndicator = SortIndicator.None;
            this.order.Width = 80;
            // 
            // name
            // 
            this.name.AllowEdit = false;
            this.name.AutoSizeMode = ColumnAutoSizeMode.AllCells;
            this.name.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            this.name.CellStyles.Default.AllowWrap = Tbool.False;
            this.name.ColumnSortMode = ColumnSortMode.None;
            this.name.DataPropertyName = "name";
            this.name.EditorType = typeof(GridLabelXEditControl);
            this.name.FillWeight = 200;
            this.name.HeaderStyles.Default.Font = new Font("宋体", 15.75F);
            this.name.HeaderText = "付款方式";
            this.name.MinimumWidth = 200;
            this.name.Name = "name";
            this.name.RenderType = typeof(GridLabelXEditControl);
            this.name.ResizeMode = ColumnResizeMode.None;
            this.name.SortIndicator = SortIndicator.None;
            this.name.Width = 200;
            // 
            // amount
            // 
            this.amount.AllowEdit = false;
            this.amount.AutoSizeMode = ColumnAutoSizeMode.None;
            this.amount.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            this.amount.CellStyles.Default.AllowMultiLine = Tbool.False;
            this.amount.CellStyles.Default.AllowWrap = Tbool.False;
            this.amount.DataPropertyName = "amount";
            this.amount.EditorType = typeof(GridLabelXEditControl);
            this.amount.FillWeight = 120;
            this.amount.HeaderStyles.Default.Font = new Font("宋体", 15.75F);
            this.amount.HeaderText = "付款金额";
            this.amount.MinimumWidth = 120;
            this.amount.Name = "amount";
            this.amount.RenderType = typeof(GridLabelXEditControl);
            this.amount.ResizeMode = ColumnResizeMode.None;
            this.amount.Width = 120;
            // 
            // memo
            // 
            this.memo.AutoSizeMode = ColumnAutoSizeMode.AllCells;
            this.memo.CellStyles.Default.TextColor = Color.Red;
            this.memo.CellStyles.Selected.TextColor = Color.Red;
            this.memo.DataPropertyName = "memo";
            this.memo.DefaultNewRowCellValue = "";
            this.memo.EditorType = typeof(GridLabelXEditControl);
            this.memo.FillWeight = 90;
            this.memo.HeaderStyles.Default.Font = new Font("宋体", 15.75F);
            this.memo.HeaderText = "操作";
            this.memo.MinimumWidth = 90;
            this.memo.Name = "memo";
            this.memo.ResizeMode = ColumnResizeMode.None;
            this.memo.Width = 90;
            // 
            // objectId
            // 
            this.objectId.EditorType = typeof(GridLabelXEditControl);
            this.objectId.HeaderStyles.Default.Font = new Font("宋体", 15.75F);
            this.objectId.Name = "objectId";
            this.objectId.Visible = false;
            // 
            // BillGrid
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.superGridControl);
            this.Name = "BillGrid";
            this.Size = new Size(478, 150);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Carries the objectId of the row whose action cell was clicked.
    /// </summary>
    public class PaymentRowDeleteClickEventArgs : EventArgs
    {
        public readonly string ObjectId;
        public PaymentRowDeleteClickEventArgs(string objectId)
        {
            ObjectId = objectId;
        }
    }
}
