using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using POSV;
using POSV.Component;
using POSV.Language;
using POSV.Printer;
using POSV.Template;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace POSV.Component
{
	public class RePrintSelectForm : BusinessForm
	{
		private IContainer components = null;

		private TouchButtonX touchButtonX1;

		private DoubleBufferPanelX doubleBufferPanelX1;

		private ItemPanel itemPanel1;

		private LabelX labelX1;

		public RePrintSelectForm()
		{
			this.InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Store settings are read only at run time, not in the designer.
			if (!base.DesignMode)
			{
				this.InstallAllPrintType();
			}
		}

		private void InstallAllPrintType()
		{
			bool flag = true;
			ItemContainer itemContainer = new ItemContainer();
			itemContainer.MultiLine = true;
			itemContainer.ItemSpacing = 0;
			itemContainer.LayoutOrientation = eOrientation.Horizontal;
			MetroTileItem mtile = this.GetItemTemplate();
			mtile.Text = PrintTypeEnum.小票.ToString();
			itemContainer.SubItems.Add(mtile);
			if (Global.Instance.GlobalConfigBoolValue("LabelPrintOnSale", false))
			{
				mtile = this.GetItemTemplate();
				mtile.Text = PrintTypeEnum.标签.ToString();
				itemContainer.SubItems.Add(mtile);
				flag = false;
			}
			if (Global.Instance.GlobalConfigBoolValue("KitchenAllowChuda", false))
			{
				mtile = this.GetItemTemplate();
				mtile.Text = PrintTypeEnum.厨打.ToString();
				itemContainer.SubItems.Add(mtile);
				flag = false;
			}
			if (Global.Instance.GlobalConfigBoolValue("KitchenAllowChupin", false))
			{
				mtile = this.GetItemTemplate();
				mtile.Text = PrintTypeEnum.出品.ToString();
				itemContainer.SubItems.Add(mtile);
				flag = false;
			}
			if (Global.Instance.GlobalConfigBoolValue("KitchenAllowChudaLabel", false))
			{
				mtile = this.GetItemTemplate();
				mtile.Text = PrintTypeEnum.厨打标签.ToString();
				itemContainer.SubItems.Add(mtile);
				flag = false;
			}
			this.itemPanel1.Items.Add(itemContainer);
			this.itemPanel1.Invalidate();
			// flag stays true only when all four settings are off, so the receipt tile is the
			// only one and mtile still holds it. It is then submitted and the dialog closes during
			// load, before the cashier sees it.
			if (flag)
			{
				this.OnItemMouseDown(mtile, null);
			}
		}

		private MetroTileItem GetItemTemplate()
		{
			MetroTileItem metroTileItem = new MetroTileItem();
			metroTileItem.TileStyle.PaddingLeft = (metroTileItem.TileStyle.PaddingRight = -2);
			metroTileItem.EnableMarkup = true;
			metroTileItem.OptionGroup = "print";
			metroTileItem.TileStyle.Font = this.itemPanel1.Font;
			this.itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
			metroTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
			metroTileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
			metroTileItem.TileStyle.TextColor = Color.White;
			metroTileItem.TitleTextColor = Color.White;
			metroTileItem.TileStyle.BackColor = Color.DimGray;
			metroTileItem.TileStyle.BackColor2 = Color.DimGray;
			metroTileItem.TileStyle.BorderWidth = 1;
			metroTileItem.TileStyle.BorderColor = Color.DimGray;
			metroTileItem.TileStyle.BorderColor2 = Color.DimGray;
			metroTileItem.TileSize = new Size(100, 100);
			metroTileItem.TileStyle.CornerType = eCornerType.Rounded;
			metroTileItem.MouseDown += new MouseEventHandler(this.OnItemMouseDown);
			return metroTileItem;
		}

		/// <summary>
		/// The event args are never read, so the automatic receipt choice can pass null.
		/// </summary>
		private void OnItemMouseDown(object sender, MouseEventArgs e)
		{
			MetroTileItem metroTileItem = sender as MetroTileItem;
			// The tile text is the PrintTypeEnum name, and that string is what the caller gets as
			// "printType". Tile text must stay the bare enum name.
			this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "printType", metroTileItem.Text));
			this.OnCloseTouchClick(this, null);
		}

		private void OnCloseTouchClick(object sender, TouchEventArgs e)
		{
			// The owner takes this form's DialogResult and closes first. The close button uses
			// this same path.
			if (base.Owner != null)
			{
				base.Owner.DialogResult = base.DialogResult;
				base.Owner.Close();
			}
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		 private void InitializeComponent()
		{
			this.touchButtonX1 = new POSV.Component.TouchButtonX();
			this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
			this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.doubleBufferPanelX1.SuspendLayout();
			base.SuspendLayout();
			this.touchButtonX1.BackColor1 = System.Drawing.Color.SaddleBrown;
			this.touchButtonX1.BackColor2 = System.Drawing.Color.Tan;
			this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
			this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.touchButtonX1.EnableFlyout = false;
			this.touchButtonX1.FlyoutContent = null;
			this.touchButtonX1.FlyoutSide = DevComponents.DotNetBar.Controls.ePointerSide.Bottom;
			this.touchButtonX1.Font = new System.Drawing.Font("宋体", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.touchButtonX1.KeyCode = "";
			this.touchButtonX1.Location = new System.Drawing.Point(0, 395);
			this.touchButtonX1.Lock = false;
			this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX1.Name = "touchButtonX1";
			this.touchButtonX1.Notify = false;
			this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX1.NotifyText = "99+";
			this.touchButtonX1.PermissionCode = "";
			this.touchButtonX1.Size = new System.Drawing.Size(511, 45);
			this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.SaddleBrown;
			this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.SaddleBrown;
			this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.touchButtonX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.touchButtonX1.Style.Font = new System.Drawing.Font("宋体", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
			this.touchButtonX1.Style.GradientAngle = 90;
			this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.touchButtonX1.SymbolSize = 0f;
			this.touchButtonX1.TabIndex = 12;
			this.touchButtonX1.Text = "关闭";
			this.touchButtonX1.TouchClick += new POSV.Component.TouchButtonX.EventHandler(this.OnCloseTouchClick);
			this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX1.Controls.Add(this.itemPanel1);
			this.doubleBufferPanelX1.Controls.Add(this.labelX1);
			this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
			this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(1);
			this.doubleBufferPanelX1.Size = new System.Drawing.Size(511, 395);
			this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(0, 64, 64);
			this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.doubleBufferPanelX1.Style.GradientAngle = 90;
			this.doubleBufferPanelX1.TabIndex = 13;
			this.itemPanel1.BackgroundStyle.Class = "ItemPanel";
			this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemPanel1.ContainerControlProcessDialogKey = true;
			this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.itemPanel1.DragDropSupport = true;
			this.itemPanel1.Font = new System.Drawing.Font("宋体", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemPanel1.LicenseKey = "00000000-0000-0000-0000-000000000000";
			this.itemPanel1.Location = new System.Drawing.Point(1, 1);
			this.itemPanel1.Name = "itemPanel1";
			this.itemPanel1.ReserveLeftSpace = false;
			this.itemPanel1.Size = new System.Drawing.Size(509, 353);
			this.itemPanel1.TabIndex = 0;
			this.itemPanel1.Text = "itemPanel1";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelX1.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.labelX1.Location = new System.Drawing.Point(1, 354);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(509, 40);
			this.labelX1.Symbol = "\uF0A4";
			this.labelX1.TabIndex = 17;
			this.labelX1.Text = "请选择补打的类型";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(511, 440);
			base.Controls.Add(this.doubleBufferPanelX1);
			base.Controls.Add(this.touchButtonX1);
			base.Name = "RePrintSelectForm";
			this.Text = "RePrintSelectForm";
			this.doubleBufferPanelX1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
