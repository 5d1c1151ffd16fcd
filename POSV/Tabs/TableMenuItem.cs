/*
 * Shows the tables from pos_table in a paged grid, filtered by an area selector and an attribute
 * selector, and lets the user open a table or order for it. OnLoad wires the selectors, the grid
 * and two buttons, then queues the first load. Every filter change calls PreLoadTable, which
 * builds the query from both current selections, fetches the tables with their ext rows and
 * rebinds the grid at page 1. Picking a table stores it in _selectedTable and fills the labels.
 * The buttons and double-click then call OpenTable or OrderDishes, depending on the table's ext
 * status.
 */
namespace POSV.Tabs
{
    using DevComponents.DotNetBar;
    using POSV.Component;
    using POSV.Entity;
    using POSV.Forms;
    using POSV.MessageEvent;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public class TableMenuItem : AbstractTabItem
    {
        private IContainer components; 
        private DoubleBufferPanelX leftPanel;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private LabelX lblOpenTableTime;
        private LabelX lblOrderNo;
        private LabelX lblTableNO;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private DoubleBufferPanelX tableAreaPanel;
        private TableAreaX tableArea;
        private TableAttributeX tableAttributeX;
        private DoubleBufferPanelX tablePanel;
        private TableX tableX;
        /// <summary>
        /// Set by the grid's checked-changed event and null until the first pick; both buttons act
        /// only on this table.
        /// </summary>
        private Table _selectedTable;

        public TableMenuItem()
        {
            this.InitializeComponent();
            this.BackColor = System.Drawing.Color.Transparent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no handlers are attached and no query runs.
            if (base.DesignMode)
            {
                return;
            }
            tableArea.TableAreaCheckedChanged += new TableAreaEventHandler(OnTableAreaCheckedChanged);
            tableAttributeX.TableAttributeCheckedChanged += new TableAttributeEventHandler(OnTableAttributeCheckedChanged);
            tableX.TableCheckedChanged += new TableEventHandler(OnTableCheckedChanged);
            tableX.TableDoubleClick += new TableEventHandler(OnTableDoubleClick);
            // Open acts on a selected table that has no ext row or is 空闲; Order, below, needs an
            // ext row with status 在用.
            buttonX1.Click += (o, args) => { if (_selectedTable != null && (_selectedTable.TableExt == null || _selectedTable.TableExt.TableStatus == TableStatus.空闲)) OpenTable(_selectedTable); };
            buttonX2.Click += (o, args) => { if (_selectedTable != null && _selectedTable.TableExt != null && _selectedTable.TableExt.TableStatus == TableStatus.在用) OrderDishes(_selectedTable); };

            // The task only marshals back through Invoke, so PreLoadTable still runs on the UI
            // thread, once that thread is free after OnLoad returns.
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    PreLoadTable(tableArea.SelectedTableArea, tableAttributeX.SelectedTableAttribute);
                }));
            });
        }


        public override void RefreshUi()
        {
            base.RefreshUi();
            tableX.RefreshUi();
        }

        private void OnTableAttributeCheckedChanged(object sender, TableAttributeEventArgs e)
        {
            // Each filter handler pairs the new selection with the other selector's current one,
            // so both filters apply on every reload.
            PreLoadTable(tableArea.SelectedTableArea, e.Data);
        }

        private void OnTableAreaCheckedChanged(object sender, TableAreaEventArgs e)
        {
            PreLoadTable(e.Data, tableAttributeX.SelectedTableAttribute);
        }

        private void OnTableCheckedChanged(object sender, TableEventArgs e)
        {
            _selectedTable = e.Table;
            // The label Tag keeps the format string, so Text can be rebuilt on each pick without
            // losing its {0}; with no ext row the open time formats as empty.
            lblTableNO.Text = string.Format(lblTableNO.Tag.ToString(), e.Table.Name);
            lblOpenTableTime.Text = string.Format(lblOpenTableTime.Tag.ToString(), e.Table.TableExt?.OpenTime);
        }

        private void OnTableDoubleClick(object sender, TableEventArgs e)
        {
            Table table = e.Table;
            if (table != null)
            {
                // No ext row counts as a free table; statuses other than 在用 and 空闲 do nothing
                // here.
                if(table.TableExt == null)
                {
                    this.OpenTable(table);
                }
                else
                {
                    switch (table.TableExt.TableStatus)
                    {
                        case TableStatus.在用: //开台状态，执行点餐
                            this.OrderDishes(table);
                            break;
                        case TableStatus.空闲:
                            this.OpenTable(table);
                            break;
                    }
                }
            }
        }

        private void OrderDishes(Table table)
        {
            // Ordering is handed off by sending the table on this message key to whatever
            // subscribes.
            MsgEvent.Send("table:order:dishs", table);
        }

        private void OpenTable(Table table)
        {
            OpenTableForm obj = new OpenTableForm(table);
            obj.AcceptButtonClick += delegate(object o, TransparentEventArgs args) 
            {
                // Only an accept action with key "accept" restyles the grid; a non-Table payload
                // becomes null through the as cast.
                if(args.Action == TransparentAction.Accept && args.KeyCode == "accept")
                {
                    Table t = args.Data as Table;
                    tableX.ChangedStyle(t);
                }
            };
            obj.CancelButtonClick += delegate(object o, TransparentEventArgs args) 
            { 

            };

            // The dialog is wrapped in a TransparentForm over the containing form and shown
            // without blocking.
            TransparentForm form = new TransparentForm(this.FindForm(), 0.4, obj);
            form.Show(this);
        }

       private void PreLoadTable(TableArea tableArea, TableAttribute tableAttribute, KeyboardAction action = KeyboardAction.None)
       {
           try
           {
               List<Table> list = new List<Table>();
               List<object> args = new List<object>();
               // "where 1=1" lets each filter be appended as " and ...", and the left join keeps
               // tables that have no ext row.
               string _sql = "select t.* , e.* from pos_table t left join pos_table_ext e on t.id = e.tableId where 1=1 ";
               // Id "__ATA__" skips the number filter; otherwise Expression follows t.number, so
               // an Expression of "> 10" gives " and t.number > 10 ".
               if(!("__ATA__".Equals(tableAttribute.Id)))
               {
                   _sql += string.Format(" and t.number {0} ", tableAttribute.Expression);
               }
               if(!("__ATA__".Equals(tableArea.No)))
               {
                   // The area is checked on No but filtered by Id, through a parameter named by
                   // args.Count, so @0 matches the first entry of args.
                   _sql += string.Format(" and t.areaId = @{0} ", args.Count);
                   args.Add(tableArea.Id);
               }
               // Status 0 matches tables with no ext row, which the left join returns with a null
               // tableStatus, and tables whose stored status is 0. Statuses 1 and 2 compare the
               // stored value. Any other status adds no status filter.
               TableStatus ts = (TableStatus)tableAttribute.TableStatus;
               switch (ts)
               {
                   case TableStatus.空闲:
                       _sql += string.Format(" and (e.tableStatus is null or e.tableStatus = 0) ");
                       break;
                   case TableStatus.在用:
                   case TableStatus.预订:
                       _sql += string.Format(" and e.tableStatus = {0} ", tableAttribute.TableStatus);
                       break;
               }
               using (var db = Global.Instance.OpenDataBase)
               {
                   list = db.Fetch<Table>(_sql, args.ToArray());
               }
               // A new result set starts on its first page.
               tableX.PageNumber = 1;
               tableX.BindDataSource(list, action);
           }catch(Exception ex)
           {
               // On any failure the error is logged and the grid keeps what it showed before.
               LOGGER.Error(ex, "加载桌台信息异常");
           }
       }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                components.Dispose( );
            base.Dispose( disposing );
        }


        /// <summary>
        /// The selectors are docked at the top, the grid fills the rest, and a right-docked panel
        /// holds the three labels and both buttons; each label's Tag is the format that
        /// OnTableCheckedChanged uses.
        /// </summary>
        private void InitializeComponent()
        {
            tablePanel = new POSV.Component.DoubleBufferPanelX();
            tableX = new POSV.Component.TableX();
            tableAreaPanel = new POSV.Component.DoubleBufferPanelX();
            tableArea = new POSV.Component.TableAreaX();
            tableAttributeX = new POSV.Component.TableAttributeX();
            leftPanel = new POSV.Component.DoubleBufferPanelX();
            doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            lblOpenTableTime = new DevComponents.DotNetBar.LabelX();
            lblOrderNo = new DevComponents.DotNetBar.LabelX();
            lblTableNO = new DevComponents.DotNetBar.LabelX();
            tablePanel.SuspendLayout();
            tableAreaPanel.SuspendLayout();
            leftPanel.SuspendLayout();
            doubleBufferPanelX3.SuspendLayout();
            doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel
            // 
            this.tablePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.tablePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tablePanel.Controls.Add(this.tableX);
            this.tablePanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.tablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel.Location = new System.Drawing.Point(0, 98);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.Padding = new System.Windows.Forms.Padding(5);
            this.tablePanel.Size = new System.Drawing.Size(667, 431);
            this.tablePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tablePanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.tablePanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.tablePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tablePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tablePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tablePanel.Style.GradientAngle = 90;
            this.tablePanel.TabIndex = 36;
            // 
            // tableX
            // 
            this.tableX.BackColor = System.Drawing.Color.Transparent;
            this.tableX.BackColor0 = "Green";
            this.tableX.BackColor1 = "DimGray";
            this.tableX.Columns = 8;
            this.tableX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableX.FontSize = POSV.SystemFont.小字;
            this.tableX.ItemHeight = 70;
            this.tableX.ItemWidth = 90;
            this.tableX.Location = new System.Drawing.Point(5, 5);
            this.tableX.Name = "tableX";
            this.tableX.PageNumber = 0;
            this.tableX.PagerColor = "DimGray";
            this.tableX.Size = new System.Drawing.Size(657, 421);
            this.tableX.TabIndex = 0;
            this.tableX.TextColor0 = "Black";
            this.tableX.TextColor1 = "Blue";
            // 
            // tableAreaPanel
            // 
            this.tableAreaPanel.AutoSize = true;
            this.tableAreaPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.tableAreaPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tableAreaPanel.Controls.Add(this.tableArea);
            this.tableAreaPanel.Controls.Add(this.tableAttributeX);
            this.tableAreaPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.tableAreaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableAreaPanel.Location = new System.Drawing.Point(0, 0);
            this.tableAreaPanel.Name = "tableAreaPanel";
            this.tableAreaPanel.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.tableAreaPanel.Size = new System.Drawing.Size(667, 98);
            this.tableAreaPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tableAreaPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.tableAreaPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.tableAreaPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tableAreaPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tableAreaPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tableAreaPanel.Style.GradientAngle = 90;
            this.tableAreaPanel.TabIndex = 26;
            // 
            // tableArea
            // 
            this.tableArea.BackColor = System.Drawing.Color.Transparent;
            this.tableArea.BackColor1 = "Transparent";
            this.tableArea.BackColor2 = "DimGray";
            this.tableArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableArea.FontSize = POSV.SystemFont.小字;
            this.tableArea.Location = new System.Drawing.Point(5, 48);
            this.tableArea.Name = "tableArea";
            this.tableArea.Padding = new System.Windows.Forms.Padding(1);
            this.tableArea.PageNumber = 0;
            this.tableArea.Size = new System.Drawing.Size(657, 48);
            this.tableArea.TabIndex = 4;
            this.tableArea.TableAreaCornerType = POSV.Bean.CornerType.圆角;
            this.tableArea.TextColor1 = "Black";
            this.tableArea.TextColor2 = "White";
            // 
            // tableAttributeX
            // 
            this.tableAttributeX.BackColor = System.Drawing.Color.Transparent;
            this.tableAttributeX.BackColor1 = "Transparent";
            this.tableAttributeX.BackColor2 = "DimGray";
            this.tableAttributeX.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableAttributeX.FontSize = POSV.SystemFont.小字;
            this.tableAttributeX.Location = new System.Drawing.Point(5, 2);
            this.tableAttributeX.Name = "tableAttributeX";
            this.tableAttributeX.Padding = new System.Windows.Forms.Padding(1);
            this.tableAttributeX.PageNumber = 0;
            this.tableAttributeX.Size = new System.Drawing.Size(657, 46);
            this.tableAttributeX.TabIndex = 3;
            this.tableAttributeX.TextColor1 = "Black";
            this.tableAttributeX.TextColor2 = "White";
            // 
            // leftPanel
            // 
            this.leftPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.leftPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leftPanel.Controls.Add(this.doubleBufferPanelX3);
            this.leftPanel.Controls.Add(this.doubleBufferPanelX2);
            this.leftPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.leftPanel.Location = new System.Drawing.Point(667, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Padding = new System.Windows.Forms.Padding(1);
            this.leftPanel.Size = new System.Drawing.Size(193, 529);
            this.leftPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.leftPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.leftPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.leftPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.leftPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.leftPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.leftPanel.Style.GradientAngle = 90;
            this.leftPanel.TabIndex = 9;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX3.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(1, 394);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(191, 134);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 24;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(96, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 35);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "点单";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(5, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 35);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "开台";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.lblOpenTableTime);
            this.doubleBufferPanelX2.Controls.Add(this.lblOrderNo);
            this.doubleBufferPanelX2.Controls.Add(this.lblTableNO);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(191, 91);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 20;
            // 
            // lblOpenTableTime
            // 
            this.lblOpenTableTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOpenTableTime.Location = new System.Drawing.Point(4, 63);
            this.lblOpenTableTime.Name = "lblOpenTableTime";
            this.lblOpenTableTime.Size = new System.Drawing.Size(220, 23);
            this.lblOpenTableTime.TabIndex = 2;
            this.lblOpenTableTime.Tag = "开台时间:{0}";
            this.lblOpenTableTime.Text = "开台时间:{0}";
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOrderNo.Location = new System.Drawing.Point(2, 34);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(220, 23);
            this.lblOrderNo.TabIndex = 1;
            this.lblOrderNo.Tag = "单号:{0}";
            this.lblOrderNo.Text = "单号:{0}";
            // 
            // lblTableNO
            // 
            this.lblTableNO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTableNO.Location = new System.Drawing.Point(4, 5);
            this.lblTableNO.Name = "lblTableNO";
            this.lblTableNO.Size = new System.Drawing.Size(220, 23);
            this.lblTableNO.TabIndex = 0;
            this.lblTableNO.Tag = "桌号:{0}";
            this.lblTableNO.Text = "桌号:{0}";
            // 
            // TableMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.tablePanel);
            this.Controls.Add(this.tableAreaPanel);
            this.Controls.Add(this.leftPanel);
            this.Name = "TableMenuItem";
            this.Size = new System.Drawing.Size(860, 529);
            this.tablePanel.ResumeLayout(false);
            this.tableAreaPanel.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
