/*
 * Shows a touch dialog for choosing a refund cause, either from preset tiles or as free text typed
 * into a box that has an on-screen keyboard button. OnLoad builds the tiles once. Tapping a tile
 * reports its text and closes at once, while the accept button prefers typed text over the checked
 * tile. Each accepted cause goes to OnAcceptButtonClick under the fixed key 退款原因, and each exit
 * runs through OnCloseTouchClick, which also closes the owner form.
 */
using System;
using System.Windows.Forms;
using POSV.Component;
using POSV.Template;
using POSV.Utils;
using DevComponents.DotNetBar;
using POSV.Language;
using DevComponents.DotNetBar.Metro;
using POSV.Common;

namespace POSV.Report
{
    public partial class RefundCauseSelectForm : BusinessForm
    {
        public RefundCauseSelectForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so that the tiles are not built at design time.
            if (DesignMode)
            {
                return;
            }
            InstallAllBackCause();
        }

        /// <summary>
        /// Puts the three preset tiles in one horizontal, wrapping container. That container
        /// becomes itemPanel1.Items[0], the index OnAcceptTouchClick reads back. The first tile
        /// starts checked, so accept has a default.
        /// </summary>
        private void InstallAllBackCause()
        {
            ItemContainer favorite = new ItemContainer();
            favorite.MultiLine = true;
            favorite.ItemSpacing = 0;
            favorite.LayoutOrientation = eOrientation.Horizontal;

            MetroTileItem item = GetItemTemplate();
            item.Text = "有异物";
            item.Checked = true;
            favorite.SubItems.Add(item);

            item = GetItemTemplate();
            item.Text = "出品慢";
            favorite.SubItems.Add(item);

            item = GetItemTemplate();
            item.Text = "其他原因";
            favorite.SubItems.Add(item);

            itemPanel1.Items.Add(favorite);
            itemPanel1.Invalidate();
        }

        /// <summary>
        /// Builds one 100x100 dim gray tile. Every tile shares the option group refundCause and the
        /// OnItemMouseDown handler, so each tile must be made here.
        /// </summary>
        private MetroTileItem GetItemTemplate()
        {
            MetroTileItem item = new MetroTileItem();
            item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
            item.EnableMarkup = true;
            item.OptionGroup = "refundCause";
            item.TileStyle.Font = itemPanel1.Font;
            itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            item.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
            item.TileStyle.TextColor = System.Drawing.Color.White;
            item.TitleTextColor = System.Drawing.Color.White;
            item.TileStyle.BackColor = item.TileStyle.BackColor2 = System.Drawing.Color.DimGray;
            item.TileStyle.BorderWidth = 1;
            item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = System.Drawing.Color.DimGray;
            item.TileSize = new System.Drawing.Size(100, 100);
            item.TileStyle.CornerType = eCornerType.Rounded;
            item.MouseDown += OnItemMouseDown;
            return item;
        }

        /// <summary>
        /// A press on any tile accepts that tile's text at once and closes the form without waiting
        /// for the accept button.
        /// </summary>
        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem item = sender as MetroTileItem;
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "退款原因", item.Text));
            OnCloseTouchClick(this, null);
        }

        /// <summary>
        /// Copies this form's DialogResult onto the owner and closes the owner before closing
        /// itself, so both windows close together.
        /// </summary>
        private void OnCloseTouchClick(object sender, TouchEventArgs e)
        {
            if (Owner != null)
            {
                Owner.DialogResult = DialogResult;
                Owner.Close();
            }
            Close();
        }

        private void OnAcceptTouchClick(object sender, TouchEventArgs e)
        {
            // Non-empty typed text takes precedence over any checked tile and is trimmed before it
            // is passed on.
            string cause = txtOtherCause.Text;
            if (string.IsNullOrEmpty(cause))
            {
                // Relies on the container from InstallAllBackCause being the first item; the first
                // checked tile in order is the one used.
                BaseItem baseItem = itemPanel1.Items[0];
                bool flag = false;
                foreach (MetroTileItem item in baseItem.SubItems)
                {
                    if (item.Checked)
                    {
                        flag = true;
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "退款原因", item.Text));
                        break;
                    }
                }
                
                // With no tile checked, the form stays open and shows a prompt instead of closing.
                if (!flag)
                {
                    ShowToastNotify(this, "请选择退款原因！");
                    return;
                }
                OnCloseTouchClick(sender, e);
            }
            else
            {
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "退款原因", cause.Trim()));
                OnCloseTouchClick(sender, e);
            }
            
        }

        private void OnKeyboardCustomClick(object sender, EventArgs e)
        {
            // Seeds the keyboard form with the trimmed current text. Only an Accept notification
            // writes its data back, and ShowDialog blocks until the keyboard form closes.
            TxtKeyboardForm frm = new TxtKeyboardForm(txtOtherCause.Text.Trim());
            frm.NotifyChanged += (o, args) => {
                NotifyAction act = args.Action;
                if (act == NotifyAction.Accept)
                {
                    String data = args.Data as String;
                    txtOtherCause.Text = data;
                }
            };
            frm.ShowDialog();
        }
    }
}
