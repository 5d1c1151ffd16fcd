/*
 * A WinForms user control that shows one delivery order: header fields, a product grid, a discount
 * grid, fee totals and three action buttons. Each constructor fills these from the response's
 * OrderBody and converts every money amount from integer cents to a decimal by dividing by 100.
 * The control does not act on the order itself. The confirm, cancel and print buttons only raise
 * events carrying orderId, and a parent form subscribes to them and does the work. Confirm and
 * cancel are shown only while the order status is 1.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Card;
using POSV.OtherWaiMai;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using POSV.Utils;
using Label = DevComponents.DotNetBar.LabelX;

namespace POSV.Component
{
    public class BaiDuItem : UserControl
    {
        BaiDuOrderListResponse responseList;
        BaiDuOrderHandleResponse responseHandle;
        /// <summary>
        /// Order id taken from OrderInfo.Order_id; every event raised by this control carries it in
        /// BaiDuOrderEventArgs.
        /// </summary>
        public string orderId;

        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX address;
        private LabelX remark;
        private LabelX labelX17;
        private LabelX labelX6;
        private LabelX create_time;
        private LabelX UserName;
        private LabelX phone;
        private LabelX labelX14;
        private LabelX status;
        private LabelX labelX8;
        private LabelX labelX12;
        private LabelX order_id;
        private LabelX labelX2;
        private LabelX order_index;
        private LabelX labelX4;
        private SuperGridControl OrderItemTable;
        private GridColumn gridColumn3;
        private GridColumn gridColumn17;
        private GridColumn gridColumn9;
        private GridColumn gridColumn1;
        private SuperGridControl OrderDiscountTable;
        private GridColumn gridColumn28;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private LabelX labelX5;
        private LabelX package_fee;
        private LabelX send_fee;
        private LabelX labelX23;
        private LabelX total_fee;
        private LabelX labelX19;
        private LabelX discount_fee;
        private LabelX labelX21;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private ButtonX buttonPrint;
        private ButtonX buttonCancel;
        private ButtonX buttonConfirm;
        private GridColumn Spec;
        private GridColumn Features;

        public BaiDuItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Expects OrderBody.OrderData with non-null OrderInfo, OrderUser and Products; a missing
        /// level throws NullReferenceException while the labels are being filled.
        /// </summary>
        public BaiDuItem(BaiDuOrderHandleResponse response)
        {
            InitializeComponent();
            responseHandle = response;
            order_index.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Order_index);
            order_id.Text = response.OrderBody.OrderData.OrderInfo.Order_id;

            create_time.Text = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);

            orderId = response.OrderBody.OrderData.OrderInfo.Order_id;

            // Both buttons are hidden first, so every status except 1 leaves the order read-only
            // on screen.
            buttonConfirm.Visible = false;
            buttonCancel.Visible = false;

            // Maps the numeric status to display text. For example, status 5 only changes the
            // label and the buttons stay hidden, while a status missing from this list, such as 3,
            // falls to the default text.
            switch (response.OrderBody.OrderData.OrderInfo.Status)
            {
                case 1:
                    status.Text = "待确认";
                    buttonConfirm.Visible = true;
                    buttonCancel.Visible = true;
                    break;
                case 5:
                    status.Text = "已确认";
                    break;
                case 7:
                    status.Text = "骑士已接单";
                    break;
                case 8:
                    status.Text = "骑士已取餐";
                    break;
                case 9:
                    status.Text = "已完成";
                    break;
                case 10:
                    status.Text = "已取消";
                    break;
                default:
                    status.Text = "其他";
                    break;
            }

            UserName.Text = response.OrderBody.OrderData.OrderUser.Name;

            phone.Text = response.OrderBody.OrderData.OrderUser.Phone;

            address.Text = response.OrderBody.OrderData.OrderUser.Address;
            remark.Text = response.OrderBody.OrderData.OrderInfo.Remark;

            var productList = response.OrderBody.OrderData.Products;
            List<BaiduOrderProduct> orderBodyProduct = new List<BaiduOrderProduct>();

            // Products is a list of groups, and this loop flattens the groups into one list for
            // the grid.
            foreach (var itemGroup in productList)
            {
                foreach (var item in itemGroup)
                {
                    // Amounts arrive in cents, and dividing by the decimal 100m keeps the
                    // fraction: a Product_price of 1250 becomes 12.50.
                    item.ProductPrice = item.Product_price / 100m;
                    item.ProductFee = item.Product_fee / 100m;

                    string spec = "";
                    string specId = "";
                    // Builds the spec text by wrapping each attribute option in parentheses, so
                    // options A and B give "(A)(B)". specId keeps only the last attribute's id.
                    if (item.Product_attr != null)
                    {
                        foreach (var attr in item.Product_attr)
                        {
                            spec += string.Format("({0})", attr.Option);
                            specId = attr.Baidu_attr_id;
                        }
                    }
                    item.Spec = spec;
                    item.SpecId = specId;

                    string feature = string.Empty;
                    if (item.Product_features != null)
                    {
                        foreach (var ff in item.Product_features)
                        {
                            feature += string.Format("{0},", ff.Option);
                        }
                        // Joins the features with commas and then drops the trailing comma: A and
                        // B give "A,B," then "(A,B)". The empty check keeps Substring from getting
                        // a length of -1 when the feature list is present but empty.
                        if (!string.IsNullOrEmpty(feature))
                        {
                            feature = feature.Substring(0, feature.Length - 1);
                            feature = string.Format("({0})", feature);
                        }
                    }
                    item.Features = feature;

                    // The response's own item objects are changed in place and bound. The grid
                    // columns read ProductPrice and ProductFee through DataPropertyName.
                    orderBodyProduct.Add(item);
                }
            }
            // The grid has AutoGenerateColumns off, so only the columns declared in
            // InitializeComponent are shown from the bound items.
            OrderItemTable.PrimaryGrid.DataSource = orderBodyProduct;

            var orderDiscounts = response.OrderBody.OrderData.OrderDiscounts;

            OrderDiscountTable.PrimaryGrid.DataSource = orderDiscounts;

            // Order-level fees are also in cents: a Total_fee of 3600 displays as 36.
            discount_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Discount_fee / 100m);
            total_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Total_fee / 100m);
            send_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Send_fee / 100m);
            package_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Package_fee / 100m);
        }

        /// <summary>
        /// Wraps the list response's OrderBody in a handle response and runs the other constructor
        /// first, including the spec and feature text. This body then refills the same labels,
        /// buttons and grids from the same OrderBody. Its product loop recomputes only the two
        /// prices and does not touch Spec or Features.
        /// </summary>
        public BaiDuItem(BaiDuOrderListResponse response)
            : this(new BaiDuOrderHandleResponse { OrderBody = response.OrderBody })
        {
            responseList = response;
            order_index.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Order_index);
            order_id.Text = response.OrderBody.OrderData.OrderInfo.Order_id;
            create_time.Text = DateTimeUtils.GetFormatDateTime4Sec(response.OrderBody.OrderData.OrderInfo.Create_time);
            orderId = response.OrderBody.OrderData.OrderInfo.Order_id;
            buttonConfirm.Visible = false;
            buttonCancel.Visible = false;
           
            switch (response.OrderBody.OrderData.OrderInfo.Status)
            {
                case 1:
                    status.Text = "待确认";
                    buttonConfirm.Visible = true;
                    buttonCancel.Visible = true;
                    break;
                case 5:
                    status.Text = "已确认";
                    break;
                case 7:
                    status.Text = "骑士已接单";
                    break;
                case 8:
                    status.Text = "骑士已取餐";
                    break;
                case 9:
                    status.Text = "已完成";
                    break;
                case 10:
                    status.Text = "已取消";
                    break;
                default:
                    status.Text = "其他";
                    break;
            }
            UserName.Text = response.OrderBody.OrderData.OrderUser.Name;

            phone.Text = response.OrderBody.OrderData.OrderUser.Phone;

            address.Text = response.OrderBody.OrderData.OrderUser.Address;
            remark.Text = response.OrderBody.OrderData.OrderInfo.Remark;

            var productList = response.OrderBody.OrderData.Products;
            List<BaiduOrderProduct> orderBodyProduct = new List<BaiduOrderProduct>();

            foreach (var itemGroup in productList)
            {
                foreach (var item in itemGroup)
                {
                    item.ProductPrice = item.Product_price / 100m;
                    item.ProductFee = item.Product_fee / 100m;
                    orderBodyProduct.Add(item);
                }
            }

            OrderItemTable.PrimaryGrid.DataSource = orderBodyProduct;

            var orderDiscounts = response.OrderBody.OrderData.OrderDiscounts;

            OrderDiscountTable.PrimaryGrid.DataSource = orderDiscounts;

            discount_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Discount_fee / 100m);
            total_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Total_fee / 100m);
            send_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Send_fee / 100m);
            package_fee.Text = StringUtils.GetString(response.OrderBody.OrderData.OrderInfo.Package_fee / 100m);
           
        }

        /// <summary>
        /// This nested delegate named EventHandler hides System.EventHandler inside the class,
        /// which is why InitializeComponent spells out System.EventHandler for the button Click
        /// handlers.
        /// </summary>
        public delegate void EventHandler(object sender, BaiDuOrderEventArgs e);

        public event EventHandler OnConfirm;

        public event EventHandler OnCancel;

        public event EventHandler OnOrderPrint;

        /// <summary>
        /// The sender passed on is the clicked button, not this control. With no subscriber, the
        /// null check turns the click into a no-op.
        /// </summary>
        private void btn_Confirm(object sender, EventArgs e)
        {
            if (OnConfirm != null)
            {
                OnConfirm(sender, new BaiDuOrderEventArgs(orderId));
            }
        }


        /// <summary>
        /// Same pattern for the cancel button, raising OnCancel with the current orderId.
        /// </summary>
        private void btn_Cancel(object sender, EventArgs e)
        {
            if (OnCancel != null)
            {
                OnCancel(sender, new BaiDuOrderEventArgs(orderId));
            }
        }

        /// <summary>
        /// The print button is visible for every status, so OnOrderPrint can fire for any order.
        /// </summary>
        private void btn_Print(object sender, EventArgs e)
        {
            if (OnOrderPrint != null)
            {
                OnOrderPrint(sender, new BaiDuOrderEventArgs(orderId));
            }
        }

        /// <summary>
        /// Disposes the designer components container when it exists, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. All six top-level parts dock to the top, and WinForms docks the
        /// control added last at the top edge. Because they are added in reverse, the final order
        /// from top to bottom is the title, info panel, item grid, discount grid, totals panel and
        /// button bar. Suspend and ResumeLayout keep the layout from being recalculated as each
        /// property is set. Both grids are read-only with single-row selection, and the default
        /// label texts are only shown until a constructor overwrites them.
        /// </summary>
        private void InitializeComponent()
        {
            labelX1 = new LabelX();
            doubleBufferPanelX1 = new DoubleBufferPanelX();
            address = new LabelX();
            remark = new LabelX();
            labelX17 = new LabelX();
            labelX6 = new LabelX();
            create_time = new LabelX();
            UserName = new LabelX();
            phone = new LabelX();
            labelX14 = new LabelX();
            status = new LabelX();
            labelX8 = new LabelX();
            labelX12 = new LabelX();
            order_id = new LabelX();
            labelX2 = new LabelX();
            order_index = new LabelX();
            labelX4 = new LabelX();
            OrderItemTable = new SuperGridControl();
            gridColumn3 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn1 = new GridColumn();
            OrderDiscountTable = new SuperGridControl();
            gridColumn28 = new GridColumn();
            doubleBufferPanelX2 = new DoubleBufferPanelX();
            labelX5 = new LabelX();
            package_fee = new LabelX();
            send_fee = new LabelX();
            labelX23 = new LabelX();
            total_fee = new LabelX();
            labelX19 = new LabelX();
            discount_fee = new LabelX();
            labelX21 = new LabelX();
            doubleBufferPanelX3 = new DoubleBufferPanelX();
            buttonPrint = new ButtonX();
            buttonCancel = new ButtonX();
            buttonConfirm = new ButtonX();
            Spec = new GridColumn();
            Features = new GridColumn();
            doubleBufferPanelX1.SuspendLayout();
            doubleBufferPanelX2.SuspendLayout();
            doubleBufferPanelX3.SuspendLayout();
            SuspendLayout();
            // 
            // labelX1
            // 
            labelX1.BackColor = Color.Tan;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Dock = DockStyle.Top;
            labelX1.Font = new Font("宋体", 12F);
            labelX1.ForeColor = Color.Black;
            labelX1.Location = new Point(0, 0);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(745, 25);
            labelX1.TabIndex = 300;
            labelX1.Text = "百度外卖订单信息";
            labelX1.WordWrap = true;
            // 
            // doubleBufferPanelX1
            // 
            doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX1.Controls.Add(address);
            doubleBufferPanelX1.Controls.Add(remark);
            doubleBufferPanelX1.Controls.Add(labelX17);
            doubleBufferPanelX1.Controls.Add(labelX6);
            doubleBufferPanelX1.Controls.Add(create_time);
            doubleBufferPanelX1.Controls.Add(UserName);
            doubleBufferPanelX1.Controls.Add(phone);
            doubleBufferPanelX1.Controls.Add(labelX14);
            doubleBufferPanelX1.Controls.Add(status);
            doubleBufferPanelX1.Controls.Add(labelX8);
            doubleBufferPanelX1.Controls.Add(labelX12);
            doubleBufferPanelX1.Controls.Add(order_id);
            doubleBufferPanelX1.Controls.Add(labelX2);
            doubleBufferPanelX1.Controls.Add(order_index);
            doubleBufferPanelX1.Controls.Add(labelX4);
            doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            doubleBufferPanelX1.Dock = DockStyle.Top;
            doubleBufferPanelX1.Location = new Point(0, 25);
            doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            doubleBufferPanelX1.Padding = new Padding(20, 10, 10, 10);
            doubleBufferPanelX1.Size = new Size(745, 166);
            doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            doubleBufferPanelX1.Style.GradientAngle = 90;
            doubleBufferPanelX1.TabIndex = 387;
            // 
            // address
            // 
            address.BackgroundStyle.CornerType = eCornerType.Square;
            address.Font = new Font("宋体", 12F);
            address.Location = new Point(8, 91);
            address.Name = "address";
            address.Size = new Size(728, 42);
            address.TabIndex = 312;
            address.Text = "址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址";
            address.WordWrap = true;
            // 
            // remark
            // 
            remark.BackgroundStyle.CornerType = eCornerType.Square;
            remark.Font = new Font("宋体", 12F);
            remark.ForeColor = Color.Maroon;
            remark.Location = new Point(112, 139);
            remark.Name = "remark";
            remark.Size = new Size(624, 25);
            remark.TabIndex = 314;
            remark.Text = "备注信息";
            remark.WordWrap = true;
            // 
            // labelX17
            // 
            labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            labelX17.Font = new Font("宋体", 12F);
            labelX17.ForeColor = Color.Maroon;
            labelX17.Location = new Point(8, 138);
            labelX17.Name = "labelX17";
            labelX17.Size = new Size(98, 25);
            labelX17.TabIndex = 313;
            labelX17.Text = "订单备注:";
            labelX17.WordWrap = true;
            // 
            // labelX6
            // 
            labelX6.BackColor = Color.Transparent;
            labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            labelX6.Font = new Font("宋体", 12F);
            labelX6.Location = new Point(473, 2);
            labelX6.Name = "labelX6";
            labelX6.Size = new Size(98, 25);
            labelX6.TabIndex = 302;
            labelX6.Text = "下单时间:";
            labelX6.WordWrap = true;
            // 
            // create_time
            // 
            create_time.BackColor = Color.Transparent;
            create_time.BackgroundStyle.CornerType = eCornerType.Square;
            create_time.Font = new Font("宋体", 12F);
            create_time.Location = new Point(577, 2);
            create_time.Name = "create_time";
            create_time.Size = new Size(164, 25);
            create_time.TabIndex = 303;
            create_time.Text = "2017-10-24 15:15:00";
            create_time.WordWrap = true;
            // 
            // UserName
            // 
            UserName.BackgroundStyle.CornerType = eCornerType.Square;
            UserName.Font = new Font("宋体", 12F);
            UserName.Location = new Point(112, 62);
            UserName.Name = "UserName";
            UserName.SingleLineColor = Color.White;
            UserName.Size = new Size(222, 25);
            UserName.TabIndex = 309;
            UserName.Text = "张xxxx";
            UserName.WordWrap = true;
            // 
            // phone
            // 
            phone.BackgroundStyle.CornerType = eCornerType.Square;
            phone.Font = new Font("宋体", 12F);
            phone.Location = new Point(577, 62);
            phone.Name = "phone";
            phone.Size = new Size(164, 25);
            phone.TabIndex = 311;
            phone.Text = "135xxxxxxxxxxx";
            phone.WordWrap = true;
            // 
            // labelX14
            // 
            labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            labelX14.Font = new Font("宋体", 12F);
            labelX14.Location = new Point(8, 62);
            labelX14.Name = "labelX14";
            labelX14.Size = new Size(98, 25);
            labelX14.TabIndex = 308;
            labelX14.Text = "订餐人:";
            labelX14.WordWrap = true;
            // 
            // status
            // 
            status.BackColor = Color.Transparent;
            status.BackgroundStyle.CornerType = eCornerType.Square;
            status.Font = new Font("宋体", 12F);
            status.Location = new Point(112, 32);
            status.Name = "status";
            status.Size = new Size(222, 25);
            status.TabIndex = 305;
            status.Text = "已下单";
            status.WordWrap = true;
            // 
            // labelX8
            // 
            labelX8.BackColor = Color.Transparent;
            labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            labelX8.Font = new Font("宋体", 12F);
            labelX8.Location = new Point(8, 32);
            labelX8.Name = "labelX8";
            labelX8.Size = new Size(98, 25);
            labelX8.TabIndex = 304;
            labelX8.Text = "订单状态:";
            labelX8.WordWrap = true;
            // 
            // labelX12
            // 
            labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            labelX12.Font = new Font("宋体", 12F);
            labelX12.Location = new Point(473, 62);
            labelX12.Name = "labelX12";
            labelX12.Size = new Size(98, 25);
            labelX12.TabIndex = 310;
            labelX12.Text = "手机号码:";
            labelX12.WordWrap = true;
            // 
            // order_id
            // 
            order_id.BackColor = Color.Transparent;
            order_id.BackgroundStyle.CornerType = eCornerType.Square;
            order_id.Font = new Font("宋体", 12F);
            order_id.Location = new Point(272, 0);
            order_id.Name = "order_id";
            order_id.Size = new Size(195, 25);
            order_id.TabIndex = 301;
            order_id.Text = "00000000";
            order_id.WordWrap = true;
            // 
            // labelX2
            // 
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Font = new Font("宋体", 12F);
            labelX2.ForeColor = Color.Black;
            labelX2.Location = new Point(8, 3);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(59, 25);
            labelX2.TabIndex = 298;
            labelX2.Text = "序号:";
            labelX2.WordWrap = true;
            // 
            // order_index
            // 
            order_index.BackColor = Color.Transparent;
            order_index.BackgroundStyle.CornerType = eCornerType.Square;
            order_index.Font = new Font("宋体", 12F);
            order_index.Location = new Point(73, 3);
            order_index.Name = "order_index";
            order_index.SingleLineColor = Color.White;
            order_index.Size = new Size(86, 25);
            order_index.TabIndex = 299;
            order_index.Text = "01";
            order_index.WordWrap = true;
            // 
            // labelX4
            // 
            labelX4.BackColor = Color.Transparent;
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Font = new Font("宋体", 12F);
            labelX4.Location = new Point(168, 3);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(98, 25);
            labelX4.TabIndex = 300;
            labelX4.Text = "订单编号:";
            labelX4.WordWrap = true;
            // 
            // OrderItemTable
            // 
            OrderItemTable.AllowDrop = true;
            OrderItemTable.BackColor = Color.White;
            OrderItemTable.Dock = DockStyle.Top;
            OrderItemTable.FilterExprColors.SysFunction = Color.DarkRed;
            OrderItemTable.ForeColor = Color.Black;
            OrderItemTable.ImeMode = ImeMode.On;
            OrderItemTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            OrderItemTable.Location = new Point(0, 191);
            OrderItemTable.Margin = new Padding(0);
            OrderItemTable.Name = "OrderItemTable";
            OrderItemTable.PrimaryGrid.AllowEdit = false;
            OrderItemTable.PrimaryGrid.AutoGenerateColumns = false;
            OrderItemTable.PrimaryGrid.Columns.Add(gridColumn3);
            OrderItemTable.PrimaryGrid.Columns.Add(Spec);
            OrderItemTable.PrimaryGrid.Columns.Add(Features);
            OrderItemTable.PrimaryGrid.Columns.Add(gridColumn17);
            OrderItemTable.PrimaryGrid.Columns.Add(gridColumn9);
            OrderItemTable.PrimaryGrid.Columns.Add(gridColumn1);
            OrderItemTable.PrimaryGrid.DefaultRowHeight = 35;
            OrderItemTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            OrderItemTable.PrimaryGrid.InitialSelection = RelativeSelection.Row;
            OrderItemTable.PrimaryGrid.MouseEditMode = MouseEditMode.SingleClick;
            OrderItemTable.PrimaryGrid.MultiSelect = false;
            OrderItemTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            OrderItemTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            OrderItemTable.PrimaryGrid.ShowRowGridIndex = true;
            OrderItemTable.Size = new Size(745, 166);
            OrderItemTable.TabIndex = 388;
            OrderItemTable.TabSelection = TabSelection.CellSameRow;
            OrderItemTable.Text = "superGridControl1";
            // 
            // gridColumn3
            // 
            gridColumn3.AllowEdit = false;
            gridColumn3.DataPropertyName = "Product_name";
            gridColumn3.HeaderText = "商品";
            gridColumn3.Name = "product_name";
            gridColumn3.Width = 150;
            // 
            // gridColumn17
            // 
            gridColumn17.AllowEdit = false;
            gridColumn17.DataPropertyName = "ProductPrice";
            gridColumn17.HeaderText = "单价";
            gridColumn17.Name = "productPrice";
            gridColumn17.Width = 80;
            // 
            // gridColumn9
            // 
            gridColumn9.AllowEdit = false;
            gridColumn9.DataPropertyName = "Product_amount";
            gridColumn9.EditorType = typeof(GridDoubleInputEditControl);
            gridColumn9.FilterPopupMaxItems = 200;
            gridColumn9.HeaderText = "数量";
            gridColumn9.Name = "product_amount";
            gridColumn9.Width = 80;
            // 
            // gridColumn1
            // 
            gridColumn1.AllowEdit = false;
            gridColumn1.DataPropertyName = "ProductFee";
            gridColumn1.HeaderText = "总价";
            gridColumn1.Name = "productFee";
            gridColumn1.Width = 80;
            // 
            // OrderDiscountTable
            // 
            OrderDiscountTable.AllowDrop = true;
            OrderDiscountTable.BackColor = Color.White;
            OrderDiscountTable.Dock = DockStyle.Top;
            OrderDiscountTable.FilterExprColors.SysFunction = Color.DarkRed;
            OrderDiscountTable.ForeColor = Color.Black;
            OrderDiscountTable.ImeMode = ImeMode.On;
            OrderDiscountTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            OrderDiscountTable.Location = new Point(0, 357);
            OrderDiscountTable.Name = "OrderDiscountTable";
            OrderDiscountTable.PrimaryGrid.AllowEdit = false;
            OrderDiscountTable.PrimaryGrid.AutoGenerateColumns = false;
            OrderDiscountTable.PrimaryGrid.Columns.Add(gridColumn28);
            OrderDiscountTable.PrimaryGrid.DefaultRowHeight = 35;
            OrderDiscountTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            OrderDiscountTable.PrimaryGrid.InitialSelection = RelativeSelection.Row;
            OrderDiscountTable.PrimaryGrid.MouseEditMode = MouseEditMode.SingleClick;
            OrderDiscountTable.PrimaryGrid.MultiSelect = false;
            OrderDiscountTable.PrimaryGrid.RowHeaderIndexOffset = 1;
            OrderDiscountTable.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            OrderDiscountTable.PrimaryGrid.ShowRowGridIndex = true;
            OrderDiscountTable.Size = new Size(745, 138);
            OrderDiscountTable.TabIndex = 406;
            OrderDiscountTable.TabSelection = TabSelection.CellSameRow;
            OrderDiscountTable.Text = "superGridControl1";
            // 
            // gridColumn28
            // 
            gridColumn28.AllowEdit = false;
            gridColumn28.DataPropertyName = "desc";
            gridColumn28.EditorType = typeof(GridButtonXEditControl);
            gridColumn28.HeaderText = "优惠说明";
            gridColumn28.Name = "desc";
            gridColumn28.Width = 300;
            // 
            // doubleBufferPanelX2
            // 
            doubleBufferPanelX2.CanvasColor = SystemColors.Control;
            doubleBufferPanelX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX2.Controls.Add(labelX5);
            doubleBufferPanelX2.Controls.Add(package_fee);
            doubleBufferPanelX2.Controls.Add(send_fee);
            doubleBufferPanelX2.Controls.Add(labelX23);
            doubleBufferPanelX2.Controls.Add(total_fee);
            doubleBufferPanelX2.Controls.Add(labelX19);
            doubleBufferPanelX2.Controls.Add(discount_fee);
            doubleBufferPanelX2.Controls.Add(labelX21);
            doubleBufferPanelX2.DisabledBackColor = Color.Empty;
            doubleBufferPanelX2.Dock = DockStyle.Top;
            doubleBufferPanelX2.Location = new Point(0, 495);
            doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            doubleBufferPanelX2.Padding = new Padding(20, 10, 10, 10);
            doubleBufferPanelX2.Size = new Size(745, 27);
            doubleBufferPanelX2.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            doubleBufferPanelX2.Style.Border = eBorderType.SingleLine;
            doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            doubleBufferPanelX2.Style.GradientAngle = 90;
            doubleBufferPanelX2.TabIndex = 413;
            // 
            // labelX5
            // 
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Font = new Font("宋体", 12F);
            labelX5.Location = new Point(542, 1);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(80, 25);
            labelX5.TabIndex = 310;
            labelX5.Text = "餐盒费用:";
            labelX5.WordWrap = true;
            // 
            // package_fee
            // 
            package_fee.BackgroundStyle.CornerType = eCornerType.Square;
            package_fee.Font = new Font("宋体", 12F);
            package_fee.Location = new Point(628, 1);
            package_fee.Name = "package_fee";
            package_fee.Size = new Size(86, 25);
            package_fee.TabIndex = 309;
            package_fee.Text = "0.00";
            package_fee.WordWrap = true;
            // 
            // send_fee
            // 
            send_fee.BackgroundStyle.CornerType = eCornerType.Square;
            send_fee.Font = new Font("宋体", 12F);
            send_fee.Location = new Point(450, 1);
            send_fee.Name = "send_fee";
            send_fee.Size = new Size(86, 25);
            send_fee.TabIndex = 307;
            send_fee.Text = "0.00";
            send_fee.WordWrap = true;
            // 
            // labelX23
            // 
            labelX23.BackgroundStyle.CornerType = eCornerType.Square;
            labelX23.Font = new Font("宋体", 12F);
            labelX23.Location = new Point(364, 2);
            labelX23.Name = "labelX23";
            labelX23.Size = new Size(80, 25);
            labelX23.TabIndex = 306;
            labelX23.Text = "配送费用:";
            labelX23.WordWrap = true;
            // 
            // total_fee
            // 
            total_fee.BackgroundStyle.CornerType = eCornerType.Square;
            total_fee.Font = new Font("宋体", 12F);
            total_fee.Location = new Point(94, 1);
            total_fee.Name = "total_fee";
            total_fee.Size = new Size(86, 25);
            total_fee.TabIndex = 305;
            total_fee.Text = "0.00";
            total_fee.WordWrap = true;
            // 
            // labelX19
            // 
            labelX19.BackgroundStyle.CornerType = eCornerType.Square;
            labelX19.Font = new Font("宋体", 12F);
            labelX19.Location = new Point(8, 2);
            labelX19.Name = "labelX19";
            labelX19.Size = new Size(80, 25);
            labelX19.TabIndex = 304;
            labelX19.Text = "订单总额:";
            labelX19.WordWrap = true;
            // 
            // discount_fee
            // 
            discount_fee.BackgroundStyle.CornerType = eCornerType.Square;
            discount_fee.Font = new Font("宋体", 12F);
            discount_fee.Location = new Point(272, 2);
            discount_fee.Name = "discount_fee";
            discount_fee.Size = new Size(86, 25);
            discount_fee.TabIndex = 303;
            discount_fee.Text = "0.00";
            discount_fee.WordWrap = true;
            // 
            // labelX21
            // 
            labelX21.BackgroundStyle.CornerType = eCornerType.Square;
            labelX21.Font = new Font("宋体", 12F);
            labelX21.Location = new Point(186, 3);
            labelX21.Name = "labelX21";
            labelX21.Size = new Size(80, 25);
            labelX21.TabIndex = 302;
            labelX21.Text = "优惠总额:";
            labelX21.WordWrap = true;
            // 
            // doubleBufferPanelX3
            // 
            doubleBufferPanelX3.CanvasColor = SystemColors.Control;
            doubleBufferPanelX3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX3.Controls.Add(buttonPrint);
            doubleBufferPanelX3.Controls.Add(buttonCancel);
            doubleBufferPanelX3.Controls.Add(buttonConfirm);
            doubleBufferPanelX3.DisabledBackColor = Color.Empty;
            doubleBufferPanelX3.Dock = DockStyle.Top;
            doubleBufferPanelX3.Location = new Point(0, 522);
            doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            doubleBufferPanelX3.Size = new Size(745, 47);
            doubleBufferPanelX3.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            doubleBufferPanelX3.Style.Border = eBorderType.SingleLine;
            doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            doubleBufferPanelX3.Style.GradientAngle = 90;
            doubleBufferPanelX3.TabIndex = 417;
            // 
            // buttonPrint
            // 
            buttonPrint.AccessibleRole = AccessibleRole.RadioButton;
            buttonPrint.BackColor = Color.DarkGreen;
            buttonPrint.ColorTable = eButtonColor.Flat;
            buttonPrint.Cursor = Cursors.Hand;
            buttonPrint.Dock = DockStyle.Right;
            buttonPrint.FadeEffect = false;
            buttonPrint.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            buttonPrint.HotTrackingStyle = eHotTrackingStyle.Color;
            buttonPrint.Location = new Point(645, 0);
            buttonPrint.Name = "buttonPrint";
            buttonPrint.Size = new Size(100, 47);
            buttonPrint.TabIndex = 317;
            buttonPrint.Tag = "add";
            buttonPrint.Text = "订单打印";
            buttonPrint.TextColor = Color.White;
            buttonPrint.Click += new System.EventHandler(btn_Print);
            // 
            // buttonCancel
            // 
            buttonCancel.AccessibleRole = AccessibleRole.RadioButton;
            buttonCancel.BackColor = Color.Maroon;
            buttonCancel.ColorTable = eButtonColor.Flat;
            buttonCancel.Cursor = Cursors.Hand;
            buttonCancel.Dock = DockStyle.Left;
            buttonCancel.FadeEffect = false;
            buttonCancel.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            buttonCancel.HotTrackingStyle = eHotTrackingStyle.Color;
            buttonCancel.Location = new Point(100, 0);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(100, 47);
            buttonCancel.TabIndex = 314;
            buttonCancel.Tag = "add";
            buttonCancel.Text = "拒单";
            buttonCancel.TextColor = Color.White;
            buttonCancel.Click += new System.EventHandler(btn_Cancel);
            // 
            // buttonConfirm
            // 
            buttonConfirm.AccessibleRole = AccessibleRole.RadioButton;
            buttonConfirm.BackColor = Color.DodgerBlue;
            buttonConfirm.ColorTable = eButtonColor.Flat;
            buttonConfirm.Cursor = Cursors.Hand;
            buttonConfirm.Dock = DockStyle.Left;
            buttonConfirm.FadeEffect = false;
            buttonConfirm.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            buttonConfirm.HotTrackingStyle = eHotTrackingStyle.Color;
            buttonConfirm.Location = new Point(0, 0);
            buttonConfirm.Name = "buttonConfirm";
            buttonConfirm.Size = new Size(100, 47);
            buttonConfirm.TabIndex = 313;
            buttonConfirm.Tag = "add";
            buttonConfirm.Text = "接单";
            buttonConfirm.TextColor = Color.White;
            buttonConfirm.Click += new System.EventHandler(btn_Confirm);
            // 
            // Spec
            // 
            Spec.HeaderText = "规格";
            Spec.Name = "spec";
            // 
            // Features
            // 
            Features.HeaderText = "做法";
            Features.Name = "features";
            // 
            // BaiDuItem
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(doubleBufferPanelX3);
            Controls.Add(doubleBufferPanelX2);
            Controls.Add(OrderDiscountTable);
            Controls.Add(OrderItemTable);
            Controls.Add(doubleBufferPanelX1);
            Controls.Add(labelX1);
            Name = "BaiDuItem";
            Size = new Size(745, 568);
            doubleBufferPanelX1.ResumeLayout(false);
            doubleBufferPanelX2.ResumeLayout(false);
            doubleBufferPanelX3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
