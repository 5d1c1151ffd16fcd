/*
 * Shows one WeChat order from a WeiXinOrderListResponse as a fixed-layout panel: a header, order
 * and customer labels, an item grid, fee totals and a row of action buttons. The response
 * constructor fills every label. It also chooses which buttons and refund-reason labels are
 * visible from three codes: order status, refund status and business mode. Each button click only
 * raises the matching public event with the order id, ticket number and refund reason captured at
 * construction. The control does no order work itself, so a parent must subscribe to the events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POSV.Card;
using POSV.OtherWaiMai;
using POSV.Utils;

namespace POSV.Component
{
	public class WeiXinOrderItem : UserControl
	{
		/// <summary>
		/// This nested delegate hides System.EventHandler inside the class. That is why the Click
		/// wiring in InitializeComponent spells out System.EventHandler in full.
		/// </summary>
		public delegate void EventHandler(object sender, WeiXinOrderEventArgs e);

		private WeiXinOrderListResponse responseList;

		/// <summary>
		/// orderId, orderNo and backCauseStr are set once by the response constructor and sent
		/// unchanged in every event this control raises.
		/// </summary>
		public string orderId;

		public string orderNo;

		public string backCauseStr;

		private IContainer components = null;

		private global::DevComponents.DotNetBar.LabelX description;

		private global::DevComponents.DotNetBar.LabelX labelX17;

		private global::DevComponents.DotNetBar.LabelX labelX10;

		private global::DevComponents.DotNetBar.LabelX labelX6;

		private global::DevComponents.DotNetBar.LabelX createdAt;

		private global::DevComponents.DotNetBar.LabelX Member;

		private global::DevComponents.DotNetBar.LabelX phoneList;

		private global::DevComponents.DotNetBar.LabelX labelX14;

		private global::DevComponents.DotNetBar.LabelX status;

		private global::DevComponents.DotNetBar.LabelX refundStatus;

		private global::DevComponents.DotNetBar.LabelX labelX8;

		private global::DevComponents.DotNetBar.LabelX labelX12;

		private global::DevComponents.DotNetBar.LabelX ticketNo;

		private global::DevComponents.DotNetBar.LabelX daySn;

		private global::DevComponents.DotNetBar.LabelX labelX2;

		private global::DevComponents.DotNetBar.LabelX labelX4;

		private DoubleBufferPanelX doubleBufferPanelX1;

		private DoubleBufferPanelX doubleBufferPanelX4;

		private global::DevComponents.DotNetBar.LabelX labelX1;

		private global::DevComponents.DotNetBar.LabelX labelX3;

		private global::DevComponents.DotNetBar.LabelX busMode;

		private global::DevComponents.DotNetBar.LabelX tableNo;

		private global::DevComponents.DotNetBar.LabelX labelX9;

		private global::DevComponents.DotNetBar.SuperGrid.SuperGridControl OrderItemTable;

		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;

		private global::DevComponents.DotNetBar.SuperGrid.GridColumn Spec;

		private global::DevComponents.DotNetBar.SuperGrid.GridColumn Features;

		private global::DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;

		private DoubleBufferPanelX doubleBufferPanelX3;

		private global::DevComponents.DotNetBar.ButtonX buttonPrint;

		private global::DevComponents.DotNetBar.ButtonX buttonRefundReject;

		private global::DevComponents.DotNetBar.ButtonX buttonRefundAgree;

		private global::DevComponents.DotNetBar.ButtonX buttonCancel;

		private global::DevComponents.DotNetBar.ButtonX buttonConfirm;

		private DoubleBufferPanelX doubleBufferPanelX2;

		private global::DevComponents.DotNetBar.LabelX labelX5;

		private global::DevComponents.DotNetBar.LabelX boxFee;

		private global::DevComponents.DotNetBar.LabelX distributionFee;

		private global::DevComponents.DotNetBar.LabelX labelX23;

		private global::DevComponents.DotNetBar.LabelX discountTotal;

		private global::DevComponents.DotNetBar.LabelX labelX19;

		private global::DevComponents.DotNetBar.LabelX originalPrice;

		private global::DevComponents.DotNetBar.LabelX labelX21;

		private global::DevComponents.DotNetBar.SuperGrid.GridColumn Count;

		private global::DevComponents.DotNetBar.LabelX backCause;

		private global::DevComponents.DotNetBar.LabelX labelbackCause;

		private global::DevComponents.DotNetBar.LabelX receiveAddress;

		private global::DevComponents.DotNetBar.LabelX labelX11;

		public event EventHandler OnConfirm;

		public event EventHandler OnCancel;

		public event EventHandler OnRefundAgree;

		public event EventHandler OnRefundReject;

		public event EventHandler OnOrderPrint;

		/// <summary>
		/// Leaves the designer sample texts and all five buttons visible, and the order fields
		/// null, so any event raised from here carries null ids.
		/// </summary>
		public WeiXinOrderItem()
		{
			InitializeComponent();
		}

		public WeiXinOrderItem(WeiXinOrderListResponse response)
		{
			InitializeComponent();
			responseList = response;
			daySn.Text = response.TakeNo;
			ticketNo.Text = response.TicketNo;
			createdAt.Text = response.SaleDate;
			orderId = response.TicketId;
			orderNo = response.TicketNo;
			// Everything optional is hidden first, so the switches below only reveal. For example,
			// status 5 with refund status 0 leaves just the print button.
			buttonConfirm.Visible = false;
			buttonCancel.Visible = false;
			buttonRefundAgree.Visible = false;
			buttonRefundReject.Visible = false;
			backCause.Visible = false;
			labelbackCause.Visible = false;
			// Only status 1 offers accept and reject. Any code outside 1 to 5 shows "其他" with no
			// extra buttons.
			switch (response.Status)
			{
			case 1:
				status.Text = "已支付";
				buttonConfirm.Visible = true;
				buttonCancel.Visible = true;
				break;
			case 2:
				status.Text = "已退单";
				break;
			case 3:
				status.Text = "已取消";
				break;
			case 4:
				status.Text = "商家已确认";
				break;
			case 5:
				status.Text = "已完成";
				break;
			default:
				status.Text = "其他";
				break;
			}
			// This switch is independent of the status switch. Status 1 with refund status 1
			// therefore shows four buttons. Refund statuses 2 and 3 show the reason but no refund
			// buttons.
			switch (response.RefundStatus)
			{
			case 0:
				refundStatus.Text = "未申请退款";
				break;
			case 1:
				refundStatus.Text = "用户申请退款";
				buttonRefundAgree.Visible = true;
				buttonRefundReject.Visible = true;
				backCause.Visible = true;
				labelbackCause.Visible = true;
				break;
			case 2:
				refundStatus.Text = "已拒绝退单";
				backCause.Visible = true;
				labelbackCause.Visible = true;
				break;
			case 3:
				refundStatus.Text = "已完成退单";
				backCause.Visible = true;
				labelbackCause.Visible = true;
				break;
			default:
				refundStatus.Text = "其他";
				break;
			}
			// Only mode 2 fills name and address, and it takes its phone from ReceiveMobile. Modes
			// 0 and 1 use Phone. Unknown modes blank all three fields.
			switch (response.BusMode)
			{
			case 0:
				busMode.Text = "堂食";
				Member.Text = "";
				receiveAddress.Text = "";
				phoneList.Text = response.Phone;
				break;
			case 1:
				busMode.Text = "外带";
				Member.Text = "";
				receiveAddress.Text = "";
				phoneList.Text = response.Phone;
				break;
			case 2:
				busMode.Text = "外卖";
				Member.Text = response.ReceiveName;
				receiveAddress.Text = response.ReceiveAddress;
				phoneList.Text = response.ReceiveMobile;
				break;
			default:
				busMode.Text = "其他";
				Member.Text = "";
				receiveAddress.Text = "";
				phoneList.Text = "";
				break;
			}
			tableNo.Text = response.TableNo;
			backCause.Text = response.BackCause;
			backCauseStr = response.BackCause;
			description.Text = response.Description;
			List<WeiXinOrderItems> list = response.Items;
			OrderItemTable.PrimaryGrid.DataSource = list;
			// These four labels replace the designer default "0.00" with whatever
			// StringUtils.GetString returns.
			originalPrice.Text = StringUtils.GetString(response.Amount);
			discountTotal.Text = StringUtils.GetString(response.DiscountTotal);
			distributionFee.Text = StringUtils.GetString(response.DistributionFee);
			boxFee.Text = StringUtils.GetString(response.BoxFee);
		}

		/// <summary>
		/// The handler is copied to a local before the null check, so an unsubscribe between the
		/// check and the call cannot cause a null invocation. The sender passed on is the clicked
		/// button, not this control.
		/// </summary>
		private void btn_Confirm(object sender, EventArgs e)
		{
			EventHandler onConfirm = this.OnConfirm;
			if (onConfirm != null)
			{
				onConfirm(sender, new WeiXinOrderEventArgs(orderId, orderNo, backCauseStr));
			}
		}

		private void btn_Cancel(object sender, EventArgs e)
		{
			EventHandler onCancel = this.OnCancel;
			if (onCancel != null)
			{
				onCancel(sender, new WeiXinOrderEventArgs(orderId, orderNo, backCauseStr));
			}
		}

		private void btn_refundAgree(object sender, EventArgs e)
		{
			EventHandler onRefundAgree = this.OnRefundAgree;
			if (onRefundAgree != null)
			{
				onRefundAgree(sender, new WeiXinOrderEventArgs(orderId, orderNo, backCauseStr));
			}
		}

		private void btn_refundReject(object sender, EventArgs e)
		{
			EventHandler onRefundReject = this.OnRefundReject;
			if (onRefundReject != null)
			{
				onRefundReject(sender, new WeiXinOrderEventArgs(orderId, orderNo, backCauseStr));
			}
		}

		private void btn_Print(object sender, EventArgs e)
		{
			EventHandler onOrderPrint = this.OnOrderPrint;
			if (onOrderPrint != null)
			{
				onOrderPrint(sender, new WeiXinOrderEventArgs(orderId, orderNo, backCauseStr));
			}
		}

		/// <summary>
		/// Only the components container is disposed here. Child controls are disposed through
		/// base.Dispose.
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
		/// WinForms docks the last-added control first. The Top-docked panels therefore stack in
		/// reverse add order: header panel4, details panel1, grid, fees panel2, then buttons
		/// panel3, which matches their Y locations of 0, 27, 275, 482 and 509. Likewise the
		/// Left-docked buttons run accept, reject, agree refund and reject refund, with print
		/// docked right. Hidden Left-docked buttons give up their width, so the visible ones close
		/// up to the left.
		/// </summary>
		private void InitializeComponent()
		{
			this.OrderItemTable = new global::DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.gridColumn3 = new global::DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.Spec = new global::DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.Features = new global::DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.Count = new global::DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn1 = new global::DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
			this.buttonPrint = new global::DevComponents.DotNetBar.ButtonX();
			this.buttonRefundReject = new global::DevComponents.DotNetBar.ButtonX();
			this.buttonRefundAgree = new global::DevComponents.DotNetBar.ButtonX();
			this.buttonCancel = new global::DevComponents.DotNetBar.ButtonX();
			this.buttonConfirm = new global::DevComponents.DotNetBar.ButtonX();
			this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
			this.labelX5 = new global::DevComponents.DotNetBar.LabelX();
			this.boxFee = new global::DevComponents.DotNetBar.LabelX();
			this.distributionFee = new global::DevComponents.DotNetBar.LabelX();
			this.labelX23 = new global::DevComponents.DotNetBar.LabelX();
			this.discountTotal = new global::DevComponents.DotNetBar.LabelX();
			this.labelX19 = new global::DevComponents.DotNetBar.LabelX();
			this.originalPrice = new global::DevComponents.DotNetBar.LabelX();
			this.labelX21 = new global::DevComponents.DotNetBar.LabelX();
			this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
			this.receiveAddress = new global::DevComponents.DotNetBar.LabelX();
			this.labelX11 = new global::DevComponents.DotNetBar.LabelX();
			this.backCause = new global::DevComponents.DotNetBar.LabelX();
			this.labelbackCause = new global::DevComponents.DotNetBar.LabelX();
			this.tableNo = new global::DevComponents.DotNetBar.LabelX();
			this.labelX9 = new global::DevComponents.DotNetBar.LabelX();
			this.busMode = new global::DevComponents.DotNetBar.LabelX();
			this.labelX3 = new global::DevComponents.DotNetBar.LabelX();
			this.description = new global::DevComponents.DotNetBar.LabelX();
			this.labelX17 = new global::DevComponents.DotNetBar.LabelX();
			this.labelX10 = new global::DevComponents.DotNetBar.LabelX();
			this.labelX6 = new global::DevComponents.DotNetBar.LabelX();
			this.createdAt = new global::DevComponents.DotNetBar.LabelX();
			this.Member = new global::DevComponents.DotNetBar.LabelX();
			this.phoneList = new global::DevComponents.DotNetBar.LabelX();
			this.labelX14 = new global::DevComponents.DotNetBar.LabelX();
			this.status = new global::DevComponents.DotNetBar.LabelX();
			this.refundStatus = new global::DevComponents.DotNetBar.LabelX();
			this.labelX8 = new global::DevComponents.DotNetBar.LabelX();
			this.labelX12 = new global::DevComponents.DotNetBar.LabelX();
			this.ticketNo = new global::DevComponents.DotNetBar.LabelX();
			this.labelX2 = new global::DevComponents.DotNetBar.LabelX();
			this.daySn = new global::DevComponents.DotNetBar.LabelX();
			this.labelX4 = new global::DevComponents.DotNetBar.LabelX();
			this.doubleBufferPanelX4 = new POSV.Component.DoubleBufferPanelX();
			this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
			this.doubleBufferPanelX3.SuspendLayout();
			this.doubleBufferPanelX2.SuspendLayout();
			this.doubleBufferPanelX1.SuspendLayout();
			this.doubleBufferPanelX4.SuspendLayout();
			this.SuspendLayout();
			this.OrderItemTable.AllowDrop = true;
			this.OrderItemTable.BackColor = System.Drawing.Color.White;
			this.OrderItemTable.Dock = System.Windows.Forms.DockStyle.Top;
			this.OrderItemTable.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.OrderItemTable.ForeColor = System.Drawing.Color.Black;
			this.OrderItemTable.ImeMode = System.Windows.Forms.ImeMode.On;
			this.OrderItemTable.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
			this.OrderItemTable.Location = new System.Drawing.Point(0, 275);
			this.OrderItemTable.Margin = new System.Windows.Forms.Padding(0);
			this.OrderItemTable.Name = "OrderItemTable";
			this.OrderItemTable.PrimaryGrid.AllowEdit = false;
			this.OrderItemTable.PrimaryGrid.AutoGenerateColumns = false;
			this.OrderItemTable.PrimaryGrid.Columns.Add(this.gridColumn3);
			this.OrderItemTable.PrimaryGrid.Columns.Add(this.Spec);
			this.OrderItemTable.PrimaryGrid.Columns.Add(this.Features);
			this.OrderItemTable.PrimaryGrid.Columns.Add(this.Count);
			this.OrderItemTable.PrimaryGrid.Columns.Add(this.gridColumn1);
			this.OrderItemTable.PrimaryGrid.DefaultRowHeight = 35;
			this.OrderItemTable.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.OrderItemTable.PrimaryGrid.InitialSelection = global::DevComponents.DotNetBar.SuperGrid.RelativeSelection.Active;
			this.OrderItemTable.PrimaryGrid.MouseEditMode = global::DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
			this.OrderItemTable.PrimaryGrid.MultiSelect = false;
			this.OrderItemTable.PrimaryGrid.RowHeaderIndexOffset = 1;
			this.OrderItemTable.PrimaryGrid.SelectionGranularity = global::DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			this.OrderItemTable.PrimaryGrid.ShowRowGridIndex = true;
			this.OrderItemTable.Size = new System.Drawing.Size(749, 207);
			this.OrderItemTable.TabIndex = 389;
			this.OrderItemTable.TabSelection = global::DevComponents.DotNetBar.SuperGrid.TabSelection.Form;
			this.OrderItemTable.Text = "superGridControl1";
			this.gridColumn3.AllowEdit = false;
			this.gridColumn3.DataPropertyName = "ProductName";
			this.gridColumn3.HeaderText = "商品";
			this.gridColumn3.Name = "ProductName";
			this.gridColumn3.Width = 150;
			this.Spec.DataPropertyName = "SpecName";
			this.Spec.HeaderText = "规格";
			this.Spec.Name = "SpecName";
			this.Features.DataPropertyName = "ProductMakes";
			this.Features.HeaderText = "做法";
			this.Features.Name = "ProductMakes";
			this.Count.DataPropertyName = "ProductCount";
			this.Count.HeaderText = "数量";
			this.Count.Name = "ProductCount";
			this.gridColumn1.AllowEdit = false;
			this.gridColumn1.DataPropertyName = "ProductFee";
			this.gridColumn1.HeaderText = "总价";
			this.gridColumn1.Name = "ProductFee";
			this.gridColumn1.Width = 80;
			this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX3.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Sparkle;
			this.doubleBufferPanelX3.Controls.Add(this.buttonPrint);
			this.doubleBufferPanelX3.Controls.Add(this.buttonRefundReject);
			this.doubleBufferPanelX3.Controls.Add(this.buttonRefundAgree);
			this.doubleBufferPanelX3.Controls.Add(this.buttonCancel);
			this.doubleBufferPanelX3.Controls.Add(this.buttonConfirm);
			this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 509);
			this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
			this.doubleBufferPanelX3.Size = new System.Drawing.Size(749, 50);
			this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.doubleBufferPanelX3.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.doubleBufferPanelX3.Style.GradientAngle = 90;
			this.doubleBufferPanelX3.TabIndex = 415;
			this.buttonPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.buttonPrint.BackColor = System.Drawing.Color.DarkGreen;
			this.buttonPrint.ColorTable = global::DevComponents.DotNetBar.eButtonColor.DarkGreen;
			this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonPrint.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonPrint.FadeEffect = false;
			this.buttonPrint.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.buttonPrint.HotTrackingStyle = global::DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonPrint.Location = new System.Drawing.Point(649, 0);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(100, 50);
			this.buttonPrint.TabIndex = 317;
			this.buttonPrint.Tag = "add";
			this.buttonPrint.Text = "订单打印";
			this.buttonPrint.TextColor = System.Drawing.Color.White;
			this.buttonPrint.Click += new System.EventHandler(btn_Print);
			this.buttonRefundReject.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.buttonRefundReject.BackColor = System.Drawing.Color.Maroon;
			this.buttonRefundReject.ColorTable = global::DevComponents.DotNetBar.eButtonColor.DarkGreen;
			this.buttonRefundReject.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonRefundReject.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonRefundReject.FadeEffect = false;
			this.buttonRefundReject.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.buttonRefundReject.HotTrackingStyle = global::DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonRefundReject.Location = new System.Drawing.Point(300, 0);
			this.buttonRefundReject.Name = "buttonRefundReject";
			this.buttonRefundReject.Size = new System.Drawing.Size(100, 50);
			this.buttonRefundReject.TabIndex = 316;
			this.buttonRefundReject.Tag = "add";
			this.buttonRefundReject.Text = "拒绝退款";
			this.buttonRefundReject.TextColor = System.Drawing.Color.White;
			this.buttonRefundReject.Click += new System.EventHandler(btn_refundReject);
			this.buttonRefundAgree.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.buttonRefundAgree.BackColor = System.Drawing.Color.DodgerBlue;
			this.buttonRefundAgree.ColorTable = global::DevComponents.DotNetBar.eButtonColor.DarkGreen;
			this.buttonRefundAgree.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonRefundAgree.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonRefundAgree.FadeEffect = false;
			this.buttonRefundAgree.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.buttonRefundAgree.HotTrackingStyle = global::DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonRefundAgree.Location = new System.Drawing.Point(200, 0);
			this.buttonRefundAgree.Name = "buttonRefundAgree";
			this.buttonRefundAgree.Size = new System.Drawing.Size(100, 50);
			this.buttonRefundAgree.TabIndex = 315;
			this.buttonRefundAgree.Tag = "add";
			this.buttonRefundAgree.Text = "同意退款";
			this.buttonRefundAgree.TextColor = System.Drawing.Color.White;
			this.buttonRefundAgree.Click += new System.EventHandler(btn_refundAgree);
			this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.buttonCancel.BackColor = System.Drawing.Color.Maroon;
			this.buttonCancel.ColorTable = global::DevComponents.DotNetBar.eButtonColor.DarkGreen;
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonCancel.FadeEffect = false;
			this.buttonCancel.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.buttonCancel.HotTrackingStyle = global::DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonCancel.Location = new System.Drawing.Point(100, 0);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(100, 50);
			this.buttonCancel.TabIndex = 314;
			this.buttonCancel.Tag = "add";
			this.buttonCancel.Text = "拒单";
			this.buttonCancel.TextColor = System.Drawing.Color.White;
			this.buttonCancel.Click += new System.EventHandler(btn_Cancel);
			this.buttonConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.buttonConfirm.BackColor = System.Drawing.Color.DodgerBlue;
			this.buttonConfirm.ColorTable = global::DevComponents.DotNetBar.eButtonColor.DarkGreen;
			this.buttonConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonConfirm.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonConfirm.FadeEffect = false;
			this.buttonConfirm.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.buttonConfirm.HotTrackingStyle = global::DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.buttonConfirm.Location = new System.Drawing.Point(0, 0);
			this.buttonConfirm.Name = "buttonConfirm";
			this.buttonConfirm.Size = new System.Drawing.Size(100, 50);
			this.buttonConfirm.TabIndex = 313;
			this.buttonConfirm.Tag = "add";
			this.buttonConfirm.Text = "接单";
			this.buttonConfirm.TextColor = System.Drawing.Color.White;
			this.buttonConfirm.Click += new System.EventHandler(btn_Confirm);
			this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX2.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Sparkle;
			this.doubleBufferPanelX2.Controls.Add(this.labelX5);
			this.doubleBufferPanelX2.Controls.Add(this.boxFee);
			this.doubleBufferPanelX2.Controls.Add(this.distributionFee);
			this.doubleBufferPanelX2.Controls.Add(this.labelX23);
			this.doubleBufferPanelX2.Controls.Add(this.discountTotal);
			this.doubleBufferPanelX2.Controls.Add(this.labelX19);
			this.doubleBufferPanelX2.Controls.Add(this.originalPrice);
			this.doubleBufferPanelX2.Controls.Add(this.labelX21);
			this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 482);
			this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
			this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
			this.doubleBufferPanelX2.Size = new System.Drawing.Size(749, 27);
			this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.doubleBufferPanelX2.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.doubleBufferPanelX2.Style.GradientAngle = 90;
			this.doubleBufferPanelX2.TabIndex = 414;
			this.labelX5.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX5.Location = new System.Drawing.Point(542, 1);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(80, 25);
			this.labelX5.TabIndex = 310;
			this.labelX5.Text = "餐盒费用:";
			this.labelX5.WordWrap = true;
			this.boxFee.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.boxFee.Font = new System.Drawing.Font("宋体", 12f);
			this.boxFee.Location = new System.Drawing.Point(628, 1);
			this.boxFee.Name = "boxFee";
			this.boxFee.Size = new System.Drawing.Size(86, 25);
			this.boxFee.TabIndex = 309;
			this.boxFee.Text = "0.00";
			this.boxFee.WordWrap = true;
			this.distributionFee.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.distributionFee.Font = new System.Drawing.Font("宋体", 12f);
			this.distributionFee.Location = new System.Drawing.Point(450, 1);
			this.distributionFee.Name = "distributionFee";
			this.distributionFee.Size = new System.Drawing.Size(86, 25);
			this.distributionFee.TabIndex = 307;
			this.distributionFee.Text = "0.00";
			this.distributionFee.WordWrap = true;
			this.labelX23.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX23.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX23.Location = new System.Drawing.Point(364, 2);
			this.labelX23.Name = "labelX23";
			this.labelX23.Size = new System.Drawing.Size(80, 25);
			this.labelX23.TabIndex = 306;
			this.labelX23.Text = "配送费用:";
			this.labelX23.WordWrap = true;
			this.discountTotal.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.discountTotal.Font = new System.Drawing.Font("宋体", 12f);
			this.discountTotal.Location = new System.Drawing.Point(272, 1);
			this.discountTotal.Name = "discountTotal";
			this.discountTotal.Size = new System.Drawing.Size(86, 25);
			this.discountTotal.TabIndex = 305;
			this.discountTotal.Text = "0.00";
			this.discountTotal.WordWrap = true;
			this.labelX19.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX19.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX19.Location = new System.Drawing.Point(186, 2);
			this.labelX19.Name = "labelX19";
			this.labelX19.Size = new System.Drawing.Size(80, 25);
			this.labelX19.TabIndex = 304;
			this.labelX19.Text = "优惠总额:";
			this.labelX19.WordWrap = true;
			this.originalPrice.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.originalPrice.Font = new System.Drawing.Font("宋体", 12f);
			this.originalPrice.Location = new System.Drawing.Point(94, 1);
			this.originalPrice.Name = "originalPrice";
			this.originalPrice.Size = new System.Drawing.Size(86, 25);
			this.originalPrice.TabIndex = 303;
			this.originalPrice.Text = "0.00";
			this.originalPrice.WordWrap = true;
			this.labelX21.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX21.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX21.Location = new System.Drawing.Point(8, 2);
			this.labelX21.Name = "labelX21";
			this.labelX21.Size = new System.Drawing.Size(80, 25);
			this.labelX21.TabIndex = 302;
			this.labelX21.Text = "订单原价:";
			this.labelX21.WordWrap = true;
			this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX1.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Sparkle;
			this.doubleBufferPanelX1.Controls.Add(this.receiveAddress);
			this.doubleBufferPanelX1.Controls.Add(this.labelX11);
			this.doubleBufferPanelX1.Controls.Add(this.backCause);
			this.doubleBufferPanelX1.Controls.Add(this.labelbackCause);
			this.doubleBufferPanelX1.Controls.Add(this.tableNo);
			this.doubleBufferPanelX1.Controls.Add(this.labelX9);
			this.doubleBufferPanelX1.Controls.Add(this.busMode);
			this.doubleBufferPanelX1.Controls.Add(this.labelX3);
			this.doubleBufferPanelX1.Controls.Add(this.description);
			this.doubleBufferPanelX1.Controls.Add(this.labelX17);
			this.doubleBufferPanelX1.Controls.Add(this.labelX10);
			this.doubleBufferPanelX1.Controls.Add(this.labelX6);
			this.doubleBufferPanelX1.Controls.Add(this.createdAt);
			this.doubleBufferPanelX1.Controls.Add(this.Member);
			this.doubleBufferPanelX1.Controls.Add(this.phoneList);
			this.doubleBufferPanelX1.Controls.Add(this.labelX14);
			this.doubleBufferPanelX1.Controls.Add(this.status);
			this.doubleBufferPanelX1.Controls.Add(this.refundStatus);
			this.doubleBufferPanelX1.Controls.Add(this.labelX8);
			this.doubleBufferPanelX1.Controls.Add(this.labelX12);
			this.doubleBufferPanelX1.Controls.Add(this.ticketNo);
			this.doubleBufferPanelX1.Controls.Add(this.labelX2);
			this.doubleBufferPanelX1.Controls.Add(this.daySn);
			this.doubleBufferPanelX1.Controls.Add(this.labelX4);
			this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 27);
			this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
			this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
			this.doubleBufferPanelX1.Size = new System.Drawing.Size(749, 248);
			this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.doubleBufferPanelX1.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.doubleBufferPanelX1.Style.GradientAngle = 90;
			this.doubleBufferPanelX1.TabIndex = 387;
			this.receiveAddress.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.receiveAddress.Font = new System.Drawing.Font("宋体", 12f);
			this.receiveAddress.Location = new System.Drawing.Point(10, 120);
			this.receiveAddress.Name = "receiveAddress";
			this.receiveAddress.Size = new System.Drawing.Size(728, 42);
			this.receiveAddress.TabIndex = 331;
			this.receiveAddress.Text = "址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址地址";
			this.receiveAddress.WordWrap = true;
			this.labelX11.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX11.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX11.ForeColor = System.Drawing.Color.Black;
			this.labelX11.Location = new System.Drawing.Point(10, 200);
			this.labelX11.Name = "labelX11";
			this.labelX11.Size = new System.Drawing.Size(734, 10);
			this.labelX11.TabIndex = 324;
			this.labelX11.Text = "----------------------------------------------------------------------------------------";
			this.labelX11.WordWrap = true;
			this.backCause.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.backCause.Font = new System.Drawing.Font("宋体", 12f);
			this.backCause.ForeColor = System.Drawing.Color.Red;
			this.backCause.Location = new System.Drawing.Point(410, 216);
			this.backCause.Name = "backCause";
			this.backCause.Size = new System.Drawing.Size(318, 25);
			this.backCause.TabIndex = 322;
			this.backCause.WordWrap = true;
			this.labelbackCause.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelbackCause.Font = new System.Drawing.Font("宋体", 12f);
			this.labelbackCause.ForeColor = System.Drawing.Color.Red;
			this.labelbackCause.Location = new System.Drawing.Point(306, 216);
			this.labelbackCause.Name = "labelbackCause";
			this.labelbackCause.Size = new System.Drawing.Size(98, 25);
			this.labelbackCause.TabIndex = 321;
			this.labelbackCause.Text = "退单原因:";
			this.labelbackCause.WordWrap = true;
			this.tableNo.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.tableNo.Font = new System.Drawing.Font("宋体", 12f);
			this.tableNo.Location = new System.Drawing.Point(577, 63);
			this.tableNo.Name = "tableNo";
			this.tableNo.Size = new System.Drawing.Size(164, 25);
			this.tableNo.TabIndex = 318;
			this.tableNo.Text = "A100";
			this.tableNo.WordWrap = true;
			this.labelX9.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX9.Location = new System.Drawing.Point(473, 63);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(98, 25);
			this.labelX9.TabIndex = 317;
			this.labelX9.Text = "餐桌号:";
			this.labelX9.WordWrap = true;
			this.busMode.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.busMode.Font = new System.Drawing.Font("宋体", 12f);
			this.busMode.Location = new System.Drawing.Point(112, 62);
			this.busMode.Name = "busMode";
			this.busMode.SingleLineColor = System.Drawing.Color.White;
			this.busMode.Size = new System.Drawing.Size(222, 25);
			this.busMode.TabIndex = 316;
			this.busMode.Text = "堂食";
			this.busMode.WordWrap = true;
			this.labelX3.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX3.Location = new System.Drawing.Point(8, 62);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(98, 25);
			this.labelX3.TabIndex = 315;
			this.labelX3.Text = "营业模式:";
			this.labelX3.WordWrap = true;
			this.description.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.description.Font = new System.Drawing.Font("宋体", 12f);
			this.description.ForeColor = System.Drawing.Color.Maroon;
			this.description.Location = new System.Drawing.Point(112, 170);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(624, 25);
			this.description.TabIndex = 314;
			this.description.Text = "备注信息";
			this.description.WordWrap = true;
			this.labelX17.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX17.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX17.ForeColor = System.Drawing.Color.Maroon;
			this.labelX17.Location = new System.Drawing.Point(8, 169);
			this.labelX17.Name = "labelX17";
			this.labelX17.Size = new System.Drawing.Size(98, 25);
			this.labelX17.TabIndex = 313;
			this.labelX17.Text = "订单备注:";
			this.labelX17.WordWrap = true;
			this.labelX10.BackColor = System.Drawing.Color.Transparent;
			this.labelX10.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX10.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX10.ForeColor = System.Drawing.Color.Red;
			this.labelX10.Location = new System.Drawing.Point(10, 216);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new System.Drawing.Size(98, 25);
			this.labelX10.TabIndex = 306;
			this.labelX10.Text = "退单状态:";
			this.labelX10.WordWrap = true;
			this.labelX6.BackColor = System.Drawing.Color.Transparent;
			this.labelX6.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX6.Location = new System.Drawing.Point(473, 2);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(98, 25);
			this.labelX6.TabIndex = 302;
			this.labelX6.Text = "下单时间:";
			this.labelX6.WordWrap = true;
			this.createdAt.BackColor = System.Drawing.Color.Transparent;
			this.createdAt.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.createdAt.Font = new System.Drawing.Font("宋体", 12f);
			this.createdAt.Location = new System.Drawing.Point(577, 2);
			this.createdAt.Name = "createdAt";
			this.createdAt.Size = new System.Drawing.Size(164, 25);
			this.createdAt.TabIndex = 303;
			this.createdAt.Text = "2017-10-24 15:15:00";
			this.createdAt.WordWrap = true;
			this.Member.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.Member.Font = new System.Drawing.Font("宋体", 12f);
			this.Member.Location = new System.Drawing.Point(112, 93);
			this.Member.Name = "Member";
			this.Member.SingleLineColor = System.Drawing.Color.White;
			this.Member.Size = new System.Drawing.Size(98, 25);
			this.Member.TabIndex = 309;
			this.Member.WordWrap = true;
			this.phoneList.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.phoneList.Font = new System.Drawing.Font("宋体", 12f);
			this.phoneList.Location = new System.Drawing.Point(577, 93);
			this.phoneList.Name = "phoneList";
			this.phoneList.Size = new System.Drawing.Size(164, 25);
			this.phoneList.TabIndex = 311;
			this.phoneList.Text = "135xxxxxxxxxxx";
			this.phoneList.WordWrap = true;
			this.labelX14.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX14.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX14.Location = new System.Drawing.Point(10, 93);
			this.labelX14.Name = "labelX14";
			this.labelX14.Size = new System.Drawing.Size(68, 25);
			this.labelX14.TabIndex = 308;
			this.labelX14.Text = "订餐人:";
			this.labelX14.WordWrap = true;
			this.status.BackColor = System.Drawing.Color.Transparent;
			this.status.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.status.Font = new System.Drawing.Font("宋体", 12f);
			this.status.Location = new System.Drawing.Point(112, 32);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(222, 25);
			this.status.TabIndex = 305;
			this.status.Text = "已下单";
			this.status.WordWrap = true;
			this.refundStatus.BackColor = System.Drawing.Color.Transparent;
			this.refundStatus.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.refundStatus.Font = new System.Drawing.Font("宋体", 12f);
			this.refundStatus.ForeColor = System.Drawing.Color.Red;
			this.refundStatus.Location = new System.Drawing.Point(114, 216);
			this.refundStatus.Name = "refundStatus";
			this.refundStatus.Size = new System.Drawing.Size(164, 25);
			this.refundStatus.TabIndex = 307;
			this.refundStatus.Text = "已下单";
			this.refundStatus.WordWrap = true;
			this.labelX8.BackColor = System.Drawing.Color.Transparent;
			this.labelX8.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX8.Location = new System.Drawing.Point(8, 32);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(98, 25);
			this.labelX8.TabIndex = 304;
			this.labelX8.Text = "订单状态:";
			this.labelX8.WordWrap = true;
			this.labelX12.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX12.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX12.Location = new System.Drawing.Point(473, 93);
			this.labelX12.Name = "labelX12";
			this.labelX12.Size = new System.Drawing.Size(98, 25);
			this.labelX12.TabIndex = 310;
			this.labelX12.Text = "手机号码:";
			this.labelX12.WordWrap = true;
			this.ticketNo.BackColor = System.Drawing.Color.Transparent;
			this.ticketNo.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.ticketNo.Font = new System.Drawing.Font("宋体", 11f);
			this.ticketNo.Location = new System.Drawing.Point(264, 2);
			this.ticketNo.Name = "ticketNo";
			this.ticketNo.Size = new System.Drawing.Size(203, 25);
			this.ticketNo.TabIndex = 301;
			this.ticketNo.Text = "00000000";
			this.ticketNo.WordWrap = true;
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX2.ForeColor = System.Drawing.Color.DarkRed;
			this.labelX2.Location = new System.Drawing.Point(8, 3);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(68, 25);
			this.labelX2.TabIndex = 298;
			this.labelX2.Text = "取餐号:";
			this.labelX2.WordWrap = true;
			this.daySn.BackColor = System.Drawing.Color.Transparent;
			this.daySn.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.daySn.Font = new System.Drawing.Font("宋体", 12f);
			this.daySn.ForeColor = System.Drawing.Color.DarkRed;
			this.daySn.Location = new System.Drawing.Point(82, 2);
			this.daySn.Name = "daySn";
			this.daySn.SingleLineColor = System.Drawing.Color.White;
			this.daySn.Size = new System.Drawing.Size(86, 25);
			this.daySn.TabIndex = 299;
			this.daySn.Text = "01";
			this.daySn.WordWrap = true;
			this.labelX4.BackColor = System.Drawing.Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX4.Location = new System.Drawing.Point(186, 3);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(80, 25);
			this.labelX4.TabIndex = 300;
			this.labelX4.Text = "订单编号:";
			this.labelX4.WordWrap = true;
			this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX4.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Sparkle;
			this.doubleBufferPanelX4.Controls.Add(this.labelX1);
			this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferPanelX4.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
			this.doubleBufferPanelX4.Padding = new System.Windows.Forms.Padding(20, 10, 10, 10);
			this.doubleBufferPanelX4.Size = new System.Drawing.Size(749, 27);
			this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.doubleBufferPanelX4.Style.Border = global::DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.doubleBufferPanelX4.Style.GradientAngle = 90;
			this.doubleBufferPanelX4.TabIndex = 386;
			this.labelX1.BackColor = System.Drawing.Color.Tan;
			this.labelX1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("宋体", 12f);
			this.labelX1.ForeColor = System.Drawing.Color.Black;
			this.labelX1.Location = new System.Drawing.Point(0, 2);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(745, 25);
			this.labelX1.TabIndex = 299;
			this.labelX1.Text = "微信订单信息";
			this.labelX1.WordWrap = true;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.Controls.Add(this.doubleBufferPanelX3);
			base.Controls.Add(this.doubleBufferPanelX2);
			base.Controls.Add(this.OrderItemTable);
			base.Controls.Add(this.doubleBufferPanelX1);
			base.Controls.Add(this.doubleBufferPanelX4);
			base.Name = "WeiXinOrderItem";
			base.Size = new System.Drawing.Size(749, 561);
			this.doubleBufferPanelX3.ResumeLayout(false);
			this.doubleBufferPanelX2.ResumeLayout(false);
			this.doubleBufferPanelX1.ResumeLayout(false);
			this.doubleBufferPanelX4.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
