/*
 * Shows the 沽清 records that are in effect on one day in a grid on the left, next to a product
 * picker on the right that can be filtered by category or by search text. Picking a product, or
 * double-clicking a grid row, opens a SaleClearModify editor in a TransparentForm overlay, and
 * accepting the editor reloads the grid. Records come from MessageCenterUtils when its IsSaleClear
 * flag is set, and otherwise from the local database through NPoco. Global.Product._productList is
 * the shared product source for every filter. The two radio-style boxes and the date picker choose
 * the day whose records RefreshGrid loads.
 */
using System;
using System.Linq;
using System.Drawing;
using NLog;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using NPoco;
using POSV.Bean;
using POSV.Entity;
using POSV.Common;
using POSV.Utils;
using POSV.Component;
using SuperGrid = DevComponents.DotNetBar.SuperGrid;
namespace POSV {
    public class SaleClearForm : BusinessForm {
        public SaleClearForm() {
            this.InitializeComponent();
            this.Name = "SaleClearForm";

            // 初始化键盘面板
            this.keyboardPanel.Height = 0;
            this.keyboardPanel.Visible = false;
            this.controlBox.ForeColor = Color.White;
            this.controlBox.Text = "单品沽清";
            this.detailPanel.Visible = false;

            // The picker starts on tomorrow. It is set before ValueChanged is subscribed, so this
            // first assignment does not start a refresh.
            this.dateTime.Value = DateTime.Now.AddDays(1);
            // 初始化表格系列
            this.InitializeGrid();
            // 加载商品分类
            this.categoryControl.CategoryCheckedChanged += this.OnCategoryCheckedChanged;
            this.dateTime.ValueChanged += this.OnDateTimeValueChanged;
        }

        private void InitializeGrid() {
            try {
                // 销售清单行激活监听
                this.gridControl.RowActivated -= this.GridControlRowActivated;
                this.gridControl.RowActivated += this.GridControlRowActivated;

                // 销售清单双击监听
                this.gridControl.CellDoubleClick -= this.GridCellDoubleClick;
                this.gridControl.CellDoubleClick += this.GridCellDoubleClick;

                // 销售清单单击监听
                this.gridControl.CellClick -= this.GridControlCellClick;
                this.gridControl.CellClick += this.GridControlCellClick;
            } catch (Exception e) {
                this.LOGGER.Error(e, "初始化沽清列表异常");
            } finally {
                this.leftContainer.Invalidate();
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (this.DesignMode) {
                return;
            }
            // 默认选中当前日期的沽清
            this.checkBoxX28.Checked = true;

            // The task body marshals back to the UI thread with Invoke, so binding runs there. The
            // continuation runs after binding, whether or not binding failed, so the grid is
            // loaded only once the product picker has been filled.
            Task.Factory.StartNew(() => {
                this.Invoke(new Action(() => {
                    try {
                        List<ProductExt> tmpProductList = Global.Product._productList;
                        this.productControl.PageNumber = 1;
                        this.productControl.BindDataSource(tmpProductList);
                    } catch (Exception ex) {
                        this.LOGGER.Error(ex, "加载商品信息异常");
                    }
                }));
            }).ContinueWith(task => {
                this.Invoke(new Action(() => {
                    this.RefreshGrid();
                }));
            });
        }

        private void OnCategoryCheckedChanged(object sender, CategoryEventArgs e) {
            ProductType productType = e.Data;
            try {
                List<ProductExt> tmpProductList = Global.Product._productList;
                // The copy binds every product when "__APT__" is chosen. FindAll also returns a
                // new list, so the shared list is never handed to the control itself. Example: a
                // category Path of "A01" keeps a product whose TypePath is "A0102".
                List<ProductExt> productList = new List<ProductExt>(tmpProductList);
                // The "__APT__" entry binds all products. Any other category matches by TypePath
                // prefix, so products in its subcategories are included.
                if (!"__APT__".Equals(productType.No)) {
                    productList = tmpProductList.FindAll(x => !String.IsNullOrEmpty(x.TypePath) && x.TypePath.StartsWith(productType.Path));
                }
                this.productControl.PageNumber = 1;
                this.productControl.BindDataSource(productList);
            } catch (Exception ex) {
                this.LOGGER.Error(ex, "加载商品信息异常");
            }
        }

        private void OnProductCheckedChanged(object sender, ProductEventArgs e) {
            ProductExt product = e.Product;
            this.ProcessSaleClearModify(product);
        }

        /// <summary>
        /// When no record is passed in, it is looked up by product id. The lookup uses the
        /// message-center cache map when IsSaleClear is set, and otherwise takes the first database
        /// row with that productId. If neither finds one, saleClear stays null and is passed to the
        /// editor as is.
        /// </summary>
        private void ProcessSaleClearModify(ProductExt product, SaleClear saleClear = null) {
            if (saleClear == null) {
                if (MessageCenterUtils.Instance.IsSaleClear) {
                    if (SaleClearUtils.Instance.Maps.ContainsKey(product.Id)) {
                        saleClear = SaleClearUtils.Instance.Maps[product.Id];
                    }
                } else {
                    using (Database database = Global.Instance.OpenDataBase) {
                        saleClear = database.FirstOrDefault<SaleClear>("where productId = @0", product.Id);
                    }
                }
            }

            SaleClearModify deskClearInputForm = new SaleClearModify(product, saleClear);
            // Only Accept reloads the grid. Cancel leaves it as it was.
            deskClearInputForm.AcceptButtonClick += (object o, TransparentEventArgs args) => {
                // 刷新列表
                this.RefreshGrid();
            };
            deskClearInputForm.CancelButtonClick += (object o, TransparentEventArgs args) => {
            };
            TransparentForm transparentForm = new TransparentForm(this, deskClearInputForm);
            // Show(this) displays the overlay without blocking, so this method returns as soon as
            // the editor is shown.
            transparentForm.Show(this);
        }

        private void RefreshGrid() {
            try {
                List<SaleClear> tmpSaleClearList = new List<SaleClear>();

                // By default the window is today, from 00:00:00 to 23:59:00. The custom radio box
                // swaps in the same bounds for the picker's day.
                String startTime = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
                String endTime = DateTime.Now.ToString("yyyy-MM-dd 23:59:00");

                if (checkBoxX1.Checked) {
                    startTime = dateTime.Value.ToString("yyyy-MM-dd 00:00:00");
                    endTime = dateTime.Value.ToString("yyyy-MM-dd 23:59:00");
                }

                if (MessageCenterUtils.Instance.IsSaleClear) {
                    // The message-center path passes only the start of the day and uses Item3 of
                    // the returned tuple as the list.
                    tmpSaleClearList = MessageCenterUtils.Instance.GetSaleClearList(startTime).Item3;
                } else {
                    using (Database database = Global.Instance.OpenDataBase) {
                        // A record is kept when its span overlaps the chosen day and stopFlag is
                        // 0. Example: a record running from the day before until noon of the
                        // chosen day matches, because startTime <= day end and endTime >= day
                        // start.
                        tmpSaleClearList = database.Query<SaleClear>(" where startTime <= @0 and endTime >= @1 "
                            + " and stopFlag == 0;", endTime, startTime).ToList();
                    }
                }

                SuperGrid.GridPanel panel = this.gridControl.PrimaryGrid;
                panel.Rows.Clear();
                foreach (SaleClear saleClear in tmpSaleClearList) {
                    // Cell values follow column order: id (hidden), name, quantity, unit. The row
                    // Tag holds the whole record so click handlers can read it back.
                    SuperGrid.GridRow row = new SuperGrid.GridRow(saleClear.Id, saleClear.ProductName, saleClear.Quantity, saleClear.UnitName);
                    row.RowHeight = 40;
                    row.Tag = saleClear;
                    panel.Rows.Add(row);
                    panel.SetSelected(row, true);
                    // Each row in turn is selected and made active, so the last row added ends as
                    // the active row.
                    panel.SetActiveRow(row);
                }
                this.gridControl.HScrollBarVisible = false;
                this.gridControl.VScrollBarVisible = true;
                // A zero-width vertical bar hides the scrollbar while the grid can still scroll.
                // OnPageChangeClick pages it through VScrollOffset.
                this.gridControl.VScrollBar.Width = 0;
            } catch (Exception ex) {
                this.LOGGER.Error(ex, "加载沽清列表异常");
            }
        }

        private void GridControlRowActivated(object sender, SuperGrid.GridRowActivatedEventArgs e) {
            if (e.NewActiveRow != null) {
                SuperGrid.GridPanel panel = e.GridPanel;
                // Selection moves by hand from the old row to the new one. MultiSelect is off, so
                // only one row should stay highlighted.
                panel.SetSelected(e.OldActiveRow, false);
                panel.SetSelected(e.NewActiveRow, true);
                panel.SetActiveRow(e.NewActiveRow);
                if (e.NewActiveRow.Tag is SaleClear) {
                    SaleClear saleClear = e.NewActiveRow.Tag as SaleClear;
                    // 显示沽清信息
                    this.ShowSaleClearDetail(saleClear);
                }
            }
        }

        // 显示沽清信息
        private void ShowSaleClearDetail(SaleClear saleClear) {
            // Each label's Tag holds a format template. Example: Tag "沽清数量:{0}" with TotalQuantity
            // 20 gives "沽清数量:20".
            this.lblTotalQuantity.Text = string.Format(this.lblTotalQuantity.Tag.ToString(), saleClear.TotalQuantity);
            this.lblNotifyQuantity.Text = string.Format(this.lblNotifyQuantity.Tag.ToString(), saleClear.NotifyQuantity);
            this.lblSaleQuantity.Text = string.Format(this.lblSaleQuantity.Tag.ToString(), saleClear.SaleQuantity);
            this.lblDateTimer.Text = string.Format(this.lblDateTimer.Tag.ToString(),
                saleClear.StartTime, saleClear.EndTime);
        }

        private void GridCellDoubleClick(object sender, SuperGrid.GridCellDoubleClickEventArgs e) {
            if (e.MouseEventArgs.Button == MouseButtons.Left && e.GridCell.GridRow.Tag is SaleClear) {
                SaleClear saleClear = (e.GridCell.GridRow.Tag as SaleClear);

                // The product is matched by id against the shared list, and FindLast takes the
                // last match if ids repeat. If no product matches, no editor opens. The row's
                // record is passed along so no second lookup is made.
                ProductExt product = Global.Product._productList.FindLast(x => !String.IsNullOrEmpty(x.Id) && x.Id.Equals(saleClear.ProductId));
                if (product != null) {
                    this.ProcessSaleClearModify(product, saleClear);
                }
            }
        }

        private void GridControlCellClick(object sender, SuperGrid.GridCellClickEventArgs e) {
            // A single left click only shows the detail labels. Double-click is what opens the
            // editor.
            if (e.MouseEventArgs.Button == MouseButtons.Left && e.GridCell.GridRow.Tag is SaleClear) {
                SaleClear saleClear = (e.GridCell.GridRow.Tag as SaleClear);
                // 显示沽清信息
                this.ShowSaleClearDetail(saleClear);
            }
        }

        private void OnControlBoxCloseClick(object sender, System.EventArgs e) {
            //隐藏挂件窗体
            if (this.Owner != null) {
                this.Owner.Close();
            }
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            // Closing is always allowed. base.OnFormClosing is not called, so FormClosing event
            // subscribers on this form are not raised.
            e.Cancel = false;
        }

        private void OnShowOrHideTouchClick(object sender, EventArgs e) {
            this.detailPanel.Visible = !this.detailPanel.Visible;
        }

        private void OnSearchCustomClick(object sender, EventArgs e) {
            // The button toggles: a second press collapses the panel to height 0 and closes the
            // keyboard.
            if (SimpleKeyboard.Showing()) {
                this.keyboardPanel.Height = 0;
                this.keyboardPanel.Visible = false;
                SimpleKeyboard.CloseKeyboard();
            } else {
                this.keyboardPanel.Height = 250;
                this.keyboardPanel.Visible = true;
                // PointToScreen gives the panel's top-left corner in screen coordinates, so the
                // keyboard is placed over the 250-pixel area just opened.
                Point startPoint = this.keyboardPanel.PointToScreen(Point.Empty);
                Size formSize = this.keyboardPanel.Size;
                SimpleKeyboard.ShowKeyboard(this, startPoint, formSize, false, null);
            }
        }

        private void OnSearchTextChanged(object sender, EventArgs e) {
            // The text is read and trimmed before the task starts, so the filter uses the value
            // typed at that moment.
            String search = this.txtSearch.Text.Trim();
            Task.Factory.StartNew(() => {
                this.Invoke(new Action(() => {
                    try {
                        List<ProductExt> tmpProductList = Global.Product._productList;
                        List<ProductExt> productList = new List<ProductExt>();
                        // Matching is a case-sensitive substring test on Spell, BarCode or No.
                        // txtSearch forces upper case, so "AB" matches a Spell of "XABC". An empty
                        // search matches every product that has any of these three fields set.
                        productList = tmpProductList.FindAll(x => (!String.IsNullOrEmpty(x.Spell) && x.Spell.Contains(search))
                            || (!String.IsNullOrEmpty(x.BarCode) && x.BarCode.Contains(search))
                            || (!String.IsNullOrEmpty(x.No) && x.No.Contains(search)));
                        this.productControl.PageNumber = 1;
                        this.productControl.BindDataSource(productList, KeyboardAction.Search);
                    } catch (Exception ex) {
                        this.LOGGER.Error(ex, "加载商品信息异常");
                    }
                }));
            }).ContinueWith(task => {
            });
        }

        /// <summary>
        /// Wired to keyboardPanel.VisibleChanged. Clearing the text raises TextChanged, which
        /// rebinds the picker with an empty search.
        /// </summary>
        private void OnSearchPanelVisibleChanged(object sender, EventArgs e) {
            this.txtSearch.Focus();
            this.txtSearch.Text = String.Empty;
        }

        /// <summary>
        /// Both radio boxes share this handler, so any change in either one reloads the grid.
        /// </summary>
        private void OnSearchCheckedChanged(object sender, EventArgs e) {
            this.RefreshGrid();
        }

        private void OnDateTimeValueChanged(object sender, EventArgs e) {
            // Setting the box to false and then true forces CheckedChanged even when it is already
            // checked. The first refresh uses today, and the second, which is the final one, uses
            // the picked date.
            this.checkBoxX1.Checked = false;
            this.checkBoxX1.Checked = true;
        }

        private void OnPageChangeClick(object sender, EventArgs e) {
            // The Tag values "up" and "down" are set on touchLabelX2 and touchLabelX1 in
            // InitializeComponent.
            string tag = (sender as TouchLabelX).Tag as string;
            if (tag == "up") {
                // One page is the grid height less 120 pixels. Example: with the designer height
                // of 377, each press scrolls 257 pixels.
                gridControl.VScrollOffset -= gridControl.Height - 120;
            } else if (tag == "down") {
                gridControl.VScrollOffset += gridControl.Height - 120;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private POSV.Component.DoubleBufferPanelX topPanel;
        private POSV.Component.ControlBox controlBox;
        private POSV.Component.DoubleBufferPanelX leftContainer;
        private POSV.Component.DoubleBufferPanelX orderPanel;
        private POSV.Component.DoubleBufferPanelX mainPanel;
        private POSV.Component.DoubleBufferPanelX categoryPanel;
        private POSV.Component.CategoryControl categoryControl;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell1;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell2;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell3;
        /// <summary>
        /// checkBoxX1 (Tag "Custom") selects the picker's day. checkBoxX28 (Tag "Today") selects
        /// the current day.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX28;
        private POSV.Component.DatePicker dateTime;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private POSV.Component.TouchLabelX touchLabelX3;
        private POSV.Component.TouchLabelX touchShowHide;
        private POSV.Component.TouchLabelX touchLabelX2;
        private POSV.Component.TouchLabelX touchLabelX1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id;
        private DevComponents.DotNetBar.SuperGrid.GridColumn name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn quantity;
        private POSV.Component.DoubleBufferPanelX detailPanel;
        private DevComponents.DotNetBar.SuperGrid.GridColumn unitName;
        private DevComponents.DotNetBar.LabelX lblSaleQuantity;
        private DevComponents.DotNetBar.LabelX lblNotifyQuantity;
        private DevComponents.DotNetBar.LabelX lblTotalQuantity;
        private DevComponents.DotNetBar.LabelX lblDateTimer;
        private POSV.Component.DoubleBufferPanelX keyboardPanel;
        private POSV.Component.DoubleBufferPanelX searchPanel;
        private POSV.Component.NormalTextBox txtSearch;
        private DevComponents.DotNetBar.LabelX labelX4;
        private POSV.Component.ProductControl productControl;

        /// <summary>
        /// Builds the layout and wires the handlers that the constructor does not: product pick,
        /// search text and keyboard button, keyboard-panel visibility, the two radio boxes, the
        /// paging buttons, the detail toggle and the close box.
        /// </summary>
        private void InitializeComponent() {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            this.mainPanel = new POSV.Component.DoubleBufferPanelX();
            this.productControl = new POSV.Component.ProductControl();
            this.keyboardPanel = new POSV.Component.DoubleBufferPanelX();
            this.searchPanel = new POSV.Component.DoubleBufferPanelX();
            this.txtSearch = new POSV.Component.NormalTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.categoryPanel = new POSV.Component.DoubleBufferPanelX();
            this.categoryControl = new POSV.Component.CategoryControl();
            this.leftContainer = new POSV.Component.DoubleBufferPanelX();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.unitName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.detailPanel = new POSV.Component.DoubleBufferPanelX();
            this.lblDateTimer = new DevComponents.DotNetBar.LabelX();
            this.lblSaleQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblNotifyQuantity = new DevComponents.DotNetBar.LabelX();
            this.lblTotalQuantity = new DevComponents.DotNetBar.LabelX();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.touchLabelX3 = new POSV.Component.TouchLabelX();
            this.touchShowHide = new POSV.Component.TouchLabelX();
            this.touchLabelX2 = new POSV.Component.TouchLabelX();
            this.touchLabelX1 = new POSV.Component.TouchLabelX();
            this.orderPanel = new POSV.Component.DoubleBufferPanelX();
            this.dateTime = new POSV.Component.DatePicker();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX28 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gridCell1 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell2 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell3 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.topPanel = new POSV.Component.DoubleBufferPanelX();
            this.controlBox = new POSV.Component.ControlBox();
            this.mainPanel.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.categoryPanel.SuspendLayout();
            this.leftContainer.SuspendLayout();
            this.detailPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.orderPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.productControl);
            this.mainPanel.Controls.Add(this.keyboardPanel);
            this.mainPanel.Controls.Add(this.searchPanel);
            this.mainPanel.Controls.Add(this.categoryPanel);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(445, 40);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(2);
            this.mainPanel.Size = new System.Drawing.Size(516, 561);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Alpha = 0;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.BackColor2.Alpha = 0;
            this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 49;
            // 
            // productControl
            // 
            this.productControl.AutoPager = true;
            this.productControl.BackColor = System.Drawing.Color.Transparent;
            this.productControl.BackColor1 = "DimGray";
            this.productControl.BackColor2 = "DimGray";
            this.productControl.Columns = 1;
            this.productControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productControl.FontSize = SystemFont.默认;
            this.productControl.ItemHeight = 70;
            this.productControl.ItemWidth = 90;
            this.productControl.Location = new System.Drawing.Point(2, 92);
            this.productControl.Name = "productControl";
            this.productControl.PageNumber = 0;
            this.productControl.PagerColor1 = "DimGray";
            this.productControl.PagerColor2 = "DimGray";
            this.productControl.SaleClearColor = null;
            this.productControl.SaleClearFont = SystemFont.默认;
            this.productControl.SaleClearNotifyColor = null;
            this.productControl.SaleClearTextColor = null;
            this.productControl.SaleStopColor = null;
            this.productControl.SelBackColor = null;
            this.productControl.SelProductFont = SystemFont.默认;
            this.productControl.SelTextColor = null;
            this.productControl.ShowType = POSV.Bean.ProductShowType.品项全称;
            this.productControl.Size = new System.Drawing.Size(512, 382);
            this.productControl.TabIndex = 63;
            this.productControl.TextColor = "White";
            this.productControl.ProductCheckedChanged += new POSV.Component.ProductEventHandler(this.OnProductCheckedChanged);
            // 
            // keyboardPanel
            // 
            this.keyboardPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.keyboardPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.keyboardPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.keyboardPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.keyboardPanel.Location = new System.Drawing.Point(2, 474);
            this.keyboardPanel.Name = "keyboardPanel";
            this.keyboardPanel.Padding = new System.Windows.Forms.Padding(2);
            this.keyboardPanel.Size = new System.Drawing.Size(512, 35);
            this.keyboardPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.keyboardPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.keyboardPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.keyboardPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.keyboardPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.keyboardPanel.Style.GradientAngle = 90;
            this.keyboardPanel.TabIndex = 62;
            this.keyboardPanel.VisibleChanged += new System.EventHandler(this.OnSearchPanelVisibleChanged);
            // 
            // searchPanel
            // 
            this.searchPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.searchPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.searchPanel.Controls.Add(this.txtSearch);
            this.searchPanel.Controls.Add(this.labelX4);
            this.searchPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.searchPanel.Location = new System.Drawing.Point(2, 509);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Padding = new System.Windows.Forms.Padding(2);
            this.searchPanel.Size = new System.Drawing.Size(512, 50);
            this.searchPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.searchPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.searchPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.searchPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.searchPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.searchPanel.Style.GradientAngle = 90;
            this.searchPanel.TabIndex = 58;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.Border.BorderColor = System.Drawing.Color.DimGray;
            this.txtSearch.Border.BorderColor2 = System.Drawing.Color.DimGray;
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.ButtonCustom.Checked = true;
            this.txtSearch.ButtonCustom.Symbol = "\uF11C";
            this.txtSearch.ButtonCustom.Visible = true;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtSearch.Keyboard = KeyboardType.英文;
            this.txtSearch.Location = new System.Drawing.Point(58, 2);
            this.txtSearch.MaxLength = 24;
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PreventEnterBeep = true;
            this.txtSearch.Size = new System.Drawing.Size(452, 46);
            this.txtSearch.TabIndex = 15;
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.OnSearchCustomClick);
            this.txtSearch.TextChanged += new System.EventHandler(this.OnSearchTextChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.DimGray;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.White;
            this.labelX4.Location = new System.Drawing.Point(2, 2);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 46);
            this.labelX4.TabIndex = 14;
            this.labelX4.Text = "编码:";
            // 
            // categoryPanel
            // 
            this.categoryPanel.AutoSize = true;
            this.categoryPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.categoryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.categoryPanel.Controls.Add(this.categoryControl);
            this.categoryPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.categoryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryPanel.Location = new System.Drawing.Point(2, 2);
            this.categoryPanel.Name = "categoryPanel";
            this.categoryPanel.Size = new System.Drawing.Size(512, 90);
            this.categoryPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.categoryPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.categoryPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.categoryPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.categoryPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.categoryPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.categoryPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.categoryPanel.Style.GradientAngle = 90;
            this.categoryPanel.TabIndex = 16;
            // 
            // categoryControl
            // 
            this.categoryControl.AutoSize = true;
            this.categoryControl.BackColor = System.Drawing.Color.Transparent;
            this.categoryControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.categoryControl.Location = new System.Drawing.Point(0, 0);
            this.categoryControl.MainAutoItemWidth = true;
            this.categoryControl.MainAutoPager = true;
            this.categoryControl.MainCategoryBackColor1 = "DimGray";
            this.categoryControl.MainCategoryBackColor2 = "DimGray";
            this.categoryControl.MainCategoryCode = false;
            this.categoryControl.MainCategoryColumns = 1;
            this.categoryControl.MainCategoryFont = SystemFont.默认;
            this.categoryControl.MainCategoryItemHeight = 45;
            this.categoryControl.MainCategoryRows = 1;
            this.categoryControl.MainCategorySelectedColor = "DimGray";
            this.categoryControl.MainCategoryTextColor = "White";
            this.categoryControl.MainCustomItemWidth = 80;
            this.categoryControl.Name = "categoryControl";
            this.categoryControl.ShowCagegoryType = POSV.Bean.CategoryShowType.系统默认;
            this.categoryControl.Size = new System.Drawing.Size(512, 90);
            this.categoryControl.SubAutoItemWidth = true;
            this.categoryControl.SubAutoPager = true;
            this.categoryControl.SubCategoryBackColor1 = "DimGray";
            this.categoryControl.SubCategoryBackColor2 = "DimGray";
            this.categoryControl.SubCategoryCode = false;
            this.categoryControl.SubCategoryColumns = 1;
            this.categoryControl.SubCategoryFont = SystemFont.默认;
            this.categoryControl.SubCategoryItemHeight = 45;
            this.categoryControl.SubCategoryRows = 1;
            this.categoryControl.SubCategorySelectedColor = "DimGray";
            this.categoryControl.SubCategoryTextColor = "White";
            this.categoryControl.SubCustomItemWidth = 80;
            this.categoryControl.TabIndex = 1;
            // 
            // leftContainer
            // 
            this.leftContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.leftContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftContainer.Controls.Add(this.gridControl);
            this.leftContainer.Controls.Add(this.detailPanel);
            this.leftContainer.Controls.Add(this.bottomPanel);
            this.leftContainer.Controls.Add(this.orderPanel);
            this.leftContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftContainer.Location = new System.Drawing.Point(3, 40);
            this.leftContainer.Name = "leftContainer";
            this.leftContainer.Size = new System.Drawing.Size(442, 561);
            this.leftContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftContainer.Style.BackColor1.Alpha = 0;
            this.leftContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.BackColor2.Alpha = 0;
            this.leftContainer.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.leftContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.leftContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.leftContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right;
            this.leftContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftContainer.Style.GradientAngle = 90;
            this.leftContainer.TabIndex = 33;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background1.Color1 = System.Drawing.Color.Moccasin;
            background1.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.gridControl.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.Moccasin;
            background2.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.gridControl.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.Background = background3;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.HScrollBarVisible = false;
            this.gridControl.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.gridControl.Location = new System.Drawing.Point(0, 45);
            this.gridControl.Name = "gridControl";
            this.gridControl.PrimaryGrid.ActiveRowIndicatorStyle = DevComponents.DotNetBar.SuperGrid.ActiveRowIndicatorStyle.None;
            this.gridControl.PrimaryGrid.AllowEdit = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.None;
            this.gridControl.PrimaryGrid.ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridControl.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.gridControl.PrimaryGrid.ColumnGroupHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.gridControl.PrimaryGrid.Columns.Add(this.id);
            this.gridControl.PrimaryGrid.Columns.Add(this.name);
            this.gridControl.PrimaryGrid.Columns.Add(this.quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.unitName);
            this.gridControl.PrimaryGrid.DefaultRowHeight = 0;
            background4.Color1 = System.Drawing.Color.Moccasin;
            background4.Color2 = System.Drawing.Color.Moccasin;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background4;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(8, 55, 114);
            this.gridControl.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Left = System.Drawing.Color.Transparent;
            borderColor1.Right = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            this.gridControl.PrimaryGrid.Footer.RowHeight = 30;
            this.gridControl.PrimaryGrid.Footer.Text = "合计";
            this.gridControl.PrimaryGrid.Footer.Visible = false;
            this.gridControl.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.gridControl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.None;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.None;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.OnlySendFinalRowActivatedEvents = true;
            this.gridControl.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.gridControl.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowInsertRowImage = false;
            this.gridControl.PrimaryGrid.ShowRowGridIndex = true;
            this.gridControl.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.gridControl.Size = new System.Drawing.Size(442, 377);
            this.gridControl.TabIndex = 59;
            this.gridControl.Text = "                     ";
            // 
            // id
            // 
            this.id.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.id.FillWeight = 50;
            this.id.HeaderStyles.Default.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.id.HeaderStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.id.HeaderStyles.Default.SymbolDef.Symbol = "\uF044";
            this.id.HeaderStyles.Default.SymbolDef.SymbolColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.id.HeaderText = "";
            this.id.Name = "id";
            this.id.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.id.Visible = false;
            this.id.Width = 50;
            // 
            // name
            // 
            this.name.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.name.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.name.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.name.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.name.FillWeight = 160;
            this.name.HeaderStyles.Default.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name.HeaderText = "品名";
            this.name.MinimumWidth = 160;
            this.name.Name = "name";
            this.name.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.name.Width = 160;
            // 
            // quantity
            // 
            this.quantity.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.quantity.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.quantity.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.quantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.quantity.FillWeight = 40;
            this.quantity.HeaderStyles.Default.Font = new System.Drawing.Font("宋体", 14.25F);
            this.quantity.HeaderText = "数量";
            this.quantity.MinimumWidth = 40;
            this.quantity.Name = "quantity";
            this.quantity.ResizeMode = DevComponents.DotNetBar.SuperGrid.ColumnResizeMode.None;
            this.quantity.Width = 40;
            // 
            // unitName
            // 
            this.unitName.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.unitName.FillWeight = 40;
            this.unitName.HeaderStyles.Default.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.unitName.HeaderText = "单位";
            this.unitName.MinimumWidth = 40;
            this.unitName.Name = "unitName";
            this.unitName.Width = 40;
            // 
            // detailPanel
            // 
            this.detailPanel.AutoScroll = true;
            this.detailPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.detailPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.detailPanel.Controls.Add(this.lblDateTimer);
            this.detailPanel.Controls.Add(this.lblSaleQuantity);
            this.detailPanel.Controls.Add(this.lblNotifyQuantity);
            this.detailPanel.Controls.Add(this.lblTotalQuantity);
            this.detailPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.detailPanel.Location = new System.Drawing.Point(0, 422);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(442, 89);
            this.detailPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.detailPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.detailPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.detailPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.detailPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.detailPanel.Style.GradientAngle = 90;
            this.detailPanel.TabIndex = 58;
            // 
            // lblDateTimer
            // 
            this.lblDateTimer.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTimer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDateTimer.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDateTimer.ForeColor = System.Drawing.Color.Black;
            this.lblDateTimer.Location = new System.Drawing.Point(5, 52);
            this.lblDateTimer.Name = "lblDateTimer";
            this.lblDateTimer.Size = new System.Drawing.Size(431, 25);
            this.lblDateTimer.TabIndex = 241;
            this.lblDateTimer.Tag = "沽清时间:{0}至{1}";
            this.lblDateTimer.Text = "沽清时间:";
            // 
            // lblSaleQuantity
            // 
            this.lblSaleQuantity.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSaleQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSaleQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblSaleQuantity.Location = new System.Drawing.Point(312, 13);
            this.lblSaleQuantity.Name = "lblSaleQuantity";
            this.lblSaleQuantity.Size = new System.Drawing.Size(124, 25);
            this.lblSaleQuantity.TabIndex = 64;
            this.lblSaleQuantity.Tag = "已售数量:{0}";
            this.lblSaleQuantity.Text = "已售数量:";
            // 
            // lblNotifyQuantity
            // 
            this.lblNotifyQuantity.BackColor = System.Drawing.Color.Transparent;
            this.lblNotifyQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNotifyQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNotifyQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblNotifyQuantity.Location = new System.Drawing.Point(159, 13);
            this.lblNotifyQuantity.Name = "lblNotifyQuantity";
            this.lblNotifyQuantity.Size = new System.Drawing.Size(147, 25);
            this.lblNotifyQuantity.TabIndex = 62;
            this.lblNotifyQuantity.Tag = "提醒数量:{0}";
            this.lblNotifyQuantity.Text = "提醒数量:";
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblTotalQuantity.Location = new System.Drawing.Point(5, 13);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.Size = new System.Drawing.Size(148, 25);
            this.lblTotalQuantity.TabIndex = 60;
            this.lblTotalQuantity.Tag = "沽清数量:{0}";
            this.lblTotalQuantity.Text = "沽清数量:";
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.touchLabelX3);
            this.bottomPanel.Controls.Add(this.touchShowHide);
            this.bottomPanel.Controls.Add(this.touchLabelX2);
            this.bottomPanel.Controls.Add(this.touchLabelX1);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 511);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(442, 50);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 54;
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = System.Drawing.Color.DimGray;
            this.touchLabelX3.BackColor1 = System.Drawing.Color.DimGray;
            this.touchLabelX3.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX3.BackgroundStyle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX3.ForeColor = System.Drawing.Color.White;
            this.touchLabelX3.Location = new System.Drawing.Point(53, 2);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.Size = new System.Drawing.Size(187, 46);
            this.touchLabelX3.SymbolColor = System.Drawing.Color.White;
            this.touchLabelX3.SymbolSize = 25F;
            this.touchLabelX3.TabIndex = 4;
            this.touchLabelX3.Text = "刷新";
            this.touchLabelX3.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX3.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // touchShowHide
            // 
            this.touchShowHide.BackColor = System.Drawing.Color.DimGray;
            this.touchShowHide.BackColor1 = System.Drawing.Color.DimGray;
            this.touchShowHide.BackColor2 = System.Drawing.Color.Tan;
            this.touchShowHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchShowHide.BackgroundStyle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchShowHide.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchShowHide.Dock = System.Windows.Forms.DockStyle.Left;
            this.touchShowHide.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchShowHide.ForeColor = System.Drawing.Color.White;
            this.touchShowHide.Location = new System.Drawing.Point(2, 2);
            this.touchShowHide.Name = "touchShowHide";
            this.touchShowHide.Size = new System.Drawing.Size(51, 46);
            this.touchShowHide.Symbol = "\uF00A";
            this.touchShowHide.SymbolColor = System.Drawing.Color.White;
            this.touchShowHide.SymbolSize = 25F;
            this.touchShowHide.TabIndex = 3;
            this.touchShowHide.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchShowHide.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchShowHide.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.OnShowOrHideTouchClick);
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.DimGray;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.DimGray;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.touchLabelX2.Location = new System.Drawing.Point(240, 2);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(100, 46);
            this.touchLabelX2.Symbol = "\uF077";
            this.touchLabelX2.SymbolColor = System.Drawing.Color.White;
            this.touchLabelX2.SymbolSize = 25F;
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.Tag = "up";
            this.touchLabelX2.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.touchLabelX2.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX2.Click += new System.EventHandler(this.OnPageChangeClick);
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.DimGray;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.DimGray;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.touchLabelX1.Location = new System.Drawing.Point(340, 2);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(100, 46);
            this.touchLabelX1.Symbol = "\uF078";
            this.touchLabelX1.SymbolColor = System.Drawing.Color.White;
            this.touchLabelX1.SymbolSize = 25F;
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Tag = "down";
            this.touchLabelX1.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.touchLabelX1.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX1.Click += new System.EventHandler(this.OnPageChangeClick);
            // 
            // orderPanel
            // 
            this.orderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.orderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.orderPanel.Controls.Add(this.dateTime);
            this.orderPanel.Controls.Add(this.checkBoxX1);
            this.orderPanel.Controls.Add(this.checkBoxX28);
            this.orderPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.orderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.orderPanel.Location = new System.Drawing.Point(0, 0);
            this.orderPanel.Name = "orderPanel";
            this.orderPanel.Padding = new System.Windows.Forms.Padding(2);
            this.orderPanel.Size = new System.Drawing.Size(442, 45);
            this.orderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.orderPanel.Style.BackColor1.Alpha = 0;
            this.orderPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.orderPanel.Style.BackColor2.Alpha = 0;
            this.orderPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.orderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.orderPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.orderPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.orderPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.orderPanel.Style.GradientAngle = 90;
            this.orderPanel.TabIndex = 12;
            // 
            // dateTime
            // 
            this.dateTime.CustomFormat = "yyyy-MM-dd";
            this.dateTime.Font = new System.Drawing.Font("宋体", 12F);
            this.dateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTime.HeaderColor = System.Drawing.Color.Empty;
            this.dateTime.Location = new System.Drawing.Point(291, 9);
            this.dateTime.Name = "dateTime";
            this.dateTime.Size = new System.Drawing.Size(126, 26);
            this.dateTime.TabIndex = 240;
            this.dateTime.Value = new System.DateTime(2017, 11, 20, 0, 0, 0, 0);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX1.Location = new System.Drawing.Point(137, 11);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(158, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 79;
            this.checkBoxX1.Tag = "Custom";
            this.checkBoxX1.Text = "指定日期的有效沽清";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.OnSearchCheckedChanged);
            // 
            // checkBoxX28
            // 
            this.checkBoxX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX28.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX28.Checked = true;
            this.checkBoxX28.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX28.CheckValue = "Y";
            this.checkBoxX28.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX28.Location = new System.Drawing.Point(5, 11);
            this.checkBoxX28.Name = "checkBoxX28";
            this.checkBoxX28.Size = new System.Drawing.Size(126, 23);
            this.checkBoxX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX28.TabIndex = 78;
            this.checkBoxX28.Tag = "Today";
            this.checkBoxX28.Text = "今日有效的沽清";
            this.checkBoxX28.CheckedChanged += new System.EventHandler(this.OnSearchCheckedChanged);
            // 
            // gridCell1
            // 
            this.gridCell1.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.gridCell1.Value = "修改";
            // 
            // gridCell2
            // 
            this.gridCell2.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            // 
            // gridCell3
            // 
            this.gridCell3.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            // 
            // topPanel
            // 
            this.topPanel.AutoSize = true;
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.topPanel.Controls.Add(this.controlBox);
            this.topPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(3, 2);
            this.topPanel.Name = "topPanel";
            this.topPanel.Padding = new System.Windows.Forms.Padding(1);
            this.topPanel.Size = new System.Drawing.Size(958, 38);
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.Alpha = 0;
            this.topPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.BackColor2.Alpha = 0;
            this.topPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.topPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.topPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.topPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.topPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 29;
            // 
            // controlBox
            // 
            this.controlBox.BackColor = System.Drawing.Color.Maroon;
            this.controlBox.CloseBox = true;
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.ForeColor = System.Drawing.Color.White;
            this.controlBox.Location = new System.Drawing.Point(1, 1);
            this.controlBox.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox.MinimizeBox = false;
            this.controlBox.Name = "controlBox";
            this.controlBox.NetworkStatus = false;
            this.controlBox.NewForeColor = System.Drawing.Color.White;
            this.controlBox.SettingsBox = false;
            this.controlBox.ShowApplicationVersion = false;
            this.controlBox.ShowKeyboard = false;
            this.controlBox.ShowNetworkStatus = false;
            this.controlBox.Size = new System.Drawing.Size(956, 36);
            this.controlBox.TabIndex = 0;
            this.controlBox.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            // 
            // SaleClearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 606);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.leftContainer);
            this.Controls.Add(this.topPanel);
            this.Name = "SaleClearForm";
            this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 5);
            this.Text = "SaleClearForm";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.searchPanel.ResumeLayout(false);
            this.categoryPanel.ResumeLayout(false);
            this.categoryPanel.PerformLayout();
            this.leftContainer.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.orderPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
