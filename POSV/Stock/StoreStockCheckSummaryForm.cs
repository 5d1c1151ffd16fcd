/*
 * Shows a store stock-check summary report. On load it sets the date range to midnight three days
 * ago through 23:59:59 today, then fills the storage drop-down with an all-storages entry plus the
 * rows of the local pos_store_storage table. Picking a storage saves its id in storageId. The
 * query button sends that id, the number, keyword and date range to StockUtils.StockCheckSummary
 * and binds the returned list to the grid, whose binding-complete handler reformats the seven
 * numeric columns. Close and exit also close the owner form.
 */
using NLog;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Printer;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace POSV.Stock
{
    /// <summary>
    /// 门店库存盘点汇总表面板
    /// </summary>
    public partial class StoreStockCheckSummaryForm : BusinessForm
    {
        //仓库ID
        private String storageId;
        /// <summary>
        /// Index 0 is always the all-storages placeholder added before the database read, so the
        /// list is never empty even if that read fails.
        /// </summary>
        private List<StoreStorage> storageList = new List<StoreStorage>();

        /// <summary>
        /// 门店库存盘点汇总表面板
        /// </summary>
        public StoreStockCheckSummaryForm()
        {
            InitializeComponent();
            this.controlBox1.Text = "门店库存盘点分析";
            this.controlBox1.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            this.Focus();
            this.noTextBox.Focus();
            this.noTextBox.SelectAll();
            this.ActiveControl = this.noTextBox;
            // Formatting to a date string and parsing it back drops the time of day: if today is
            // the 10th, start becomes the 7th 00:00:00 and end the 10th 23:59:59.
            this.startPicker.Value = Convert.ToDateTime(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd 00:00:00"));
            this.endPicker.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            InitStorageMenu();
        }

        /// <summary>
        /// 初始化门店仓库列表
        /// </summary>
        private void InitStorageMenu()
        {
            // The empty Id makes the combo value "" when all storages are chosen.
            StoreStorage tmp = new StoreStorage();
            tmp.Id = "";
            tmp.No = "";
            tmp.Name = "全部仓库";
            this.storageList.Add(tmp);
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append(" select id,no,name from pos_store_storage ;");
                    this.storageList.AddRange(db.Fetch<StoreStorage>(sql.ToString()));
                }
            }
            catch (Exception ex)
            {
                // On failure only the placeholder remains, and the combo is still bound below.
                LOGGER.Error(ex);
            }
            this.RefreshMain();
        }

        private void RefreshMain()
        {
            this.comboBoxEx1.DisplayMember = "name";
            this.comboBoxEx1.ValueMember = "id";
            this.comboBoxEx1.DataSource = this.storageList;
            // The handler is attached after DataSource is set, so the initial selection is not
            // seen and storageId stays null until the user picks a different entry.
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.OnStorageSelectedIndexChanged);
        }

        void OnStorageSelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            this.storageId = StringUtils.GetString(comboBox.SelectedValue);
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // The owner is closed first, then this form; exiting leaves both closed.
            if (Owner != null)
            {
                Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 盘点单汇总表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQuery(Object sender, EventArgs e)
        {
            try
            {
                var rulst = StockUtils.StockCheckSummary(new StockCheckSummaryRequest
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    No = noTextBox.Text,
                    StartTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    StorageId = this.storageId,
                    TypeId = "",
                    Keyword = keywordTextBox.Text
                });
                // Item1 is the success flag, Item2 the message shown on failure, and Item3 carries
                // the result list.
                if (rulst.Item1)
                {
                    this.stockListTable.PrimaryGrid.DataSource = rulst.Item3.List;
                }
                else
                {
                    // Binding an empty list clears rows left from an earlier query, so a failed
                    // query never shows old results.
                    List<StockCheckSummaryResponse> items = new List<StockCheckSummaryResponse>();
                    this.stockListTable.PrimaryGrid.DataSource = items;
                    ShowToastNotify(this, rulst.Item2);
                }
            }
            catch (Exception ex)
            {
                // On an exception the grid is not touched and keeps whatever it showed before.
                ShowToastNotify(this, "门店盘点分析查询异常");
                LOGGER.Error(ex, "门店盘点分析查询异常");
            }

        }

        private void BtnBack(Object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 键盘录入单号
        /// </summary>
        private void OnTxtNoCustomClick(object sender, EventArgs e)
        {
            var current = sender as NormalTextBox;
            // Opens the on-screen text keyboard seeded with the box's current text; its
            // NotifyChanged result is written back into the same box that raised the click.
            TxtKeyboardForm textKeyborad = new TxtKeyboardForm(StringUtils.GetString(current.Text));
            textKeyborad.NotifyChanged += delegate (Object o, NotifyEventArgs args)
            {
                current.Text = args.Data.ToString();
            };
            // The keyboard is shown as an owned, non-modal overlay, so this method returns before
            // any text is entered.
            var form = new TransparentForm(this, 0.5d, textKeyborad);
            form.Show(this);
        }

        private void OnTxtMemoCustomClick(object sender, EventArgs e)
        {
            // Same flow as OnTxtNoCustomClick for whichever NormalTextBox raises it.
            var current = sender as NormalTextBox;
            TxtKeyboardForm textKeyborad = new TxtKeyboardForm(StringUtils.GetString(current.Text));
            textKeyborad.NotifyChanged += delegate (Object o, NotifyEventArgs args)
            {
                current.Text = args.Data.ToString();
            };
            var form = new TransparentForm(this, 0.5d, textKeyborad);
            form.Show(this);
        }

        private void OnDataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in e.GridPanel.Rows)
            {
                // Cells are looked up by the designer column Name, not DataPropertyName.
                // Convert.ToDecimal turns a null cell into 0, so empty values are formatted as
                // zero rather than failing.
                row.Cells["sysPrice"].Value = POSV.Utils.StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["sysPrice"].Value));
                row.Cells["sysAmount"].Value = POSV.Utils.StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["sysAmount"].Value));
                row.Cells["checkAmount"].Value = POSV.Utils.StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["checkAmount"].Value));
                row.Cells["differenceAmount"].Value = POSV.Utils.StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["differenceAmount"].Value));
                row.Cells["sysMoney"].Value = POSV.Utils.StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["sysMoney"].Value));
                row.Cells["checkMoney"].Value = POSV.Utils.StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["checkMoney"].Value));
                row.Cells["differenceMoney"].Value = POSV.Utils.StringUtils.FormatDataTwoDigit(Convert.ToDecimal(row.Cells["differenceMoney"].Value));
            }
        }

        private void OnMinimizedClick(object sender, EventArgs e)
        {
            // Wired to the control box's minimize button in the designer.
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
    }
}
