/*
 * Stacks notification panels for an incoming phone call, a promotion list and a member coupon
 * count top to bottom inside a scrolling main panel, and re-raises their button clicks through the
 * NotifyChanged event. The constructor subscribes to "history:changed" messages, and
 * HistoryChangedEventNotify picks a panel by HistoryMsgType and does the work on the UI thread
 * through Invoke. Each Show method adds its panel to both mainPanel.Controls and _PanelList, and
 * each Close method removes it from both. Either way RefreshUI then recomputes every panel
 * position from the _PanelList order. Two labels in the bottom bar raise "pageChange"
 * notifications for up and down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using POSV.MessageEvent;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Common;
using POSV.Utils;
using POSV.WaiMai;

namespace POSV.Component
{
    /// <summary>
    /// 历史记录栏
    /// </summary>
    [ToolboxItem(true)]
    public class HistoryControl : BaseUserControl
    {
        /// <summary>
        /// Null means no phone panel exists; CloseWaimaiNotify resets it to null, and
        /// ShowWaimaiNotify(string) always builds a new panel.
        /// </summary>
        private TelephoneNotifyPanelEx _waimai;//电话号码提醒面板
        /// <summary>
        /// Created once and reused; closing removes it from view but keeps the instance.
        /// </summary>
        private PromotionNotifyPanel _proms;//促销活动提示面板
        /// <summary>
        /// Like _proms, created once and reused across show and close.
        /// </summary>
        private MemberCouponTips _memberPromTips;

        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX bottomPanel;
        private TouchLabelX touchLabelX2;
        private TouchLabelX touchLabelX1;
        private DoubleBufferPanelX mainPanel;
        private TouchLabelX touchLabelX3;
        private TouchLabelX touchLabelX4;

        /// <summary>
        /// Display order for RefreshUI, where index 0 is the top panel; phone and member tips are
        /// inserted at 0, promotions are appended.
        /// </summary>
        private List<AbstractNotifyPanelEx> _PanelList = new List<AbstractNotifyPanelEx>();

        /// <summary>
        /// 初始化<see cref="HistoryControl"/>类的实例
        /// </summary>
        public HistoryControl()
        {
            this.InitializeComponent();
            MsgEvent.RemoveListener("history:changed", new EventHandler<MsgEventArgs>(this.HistoryChangedEventNotify), null);
            MsgEvent.Receive("history:changed", new EventHandler<MsgEventArgs>(this.HistoryChangedEventNotify), null, false);
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 历史记录类型发生改变时，调用此方法
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="args">消息参数</param>
        protected void HistoryChangedEventNotify(object sender, MsgEventArgs args)
        {
            // Payloads of any other type are ignored; Item1 selects the panel and Item2 carries a
            // phone number, a promotion list or a count.
            if (args.Data != null && args.Data is Tuple<HistoryMsgType, object>)
            {
                var msg = args.Data as Tuple<HistoryMsgType, object>;
                switch (msg.Item1)
                {
                    case HistoryMsgType.WaiMai:
                        // Invoke is synchronous, so the sender waits until the dialog is answered
                        // and the panels are updated on the UI thread.
                        this.Invoke(new Action(() =>
                        {
                            // Item2 must be non-null here, since ToString is called on it
                            // directly.
                            string phone = msg.Item2.ToString();
                            // With a call already shown, the user chooses; Cancel keeps the old
                            // panel and drops the new number.
                            if (_waimai != null)
                            {
                                DialogForm form = new DialogForm("新来电提醒", "上一个订单还没有处理完成，是否使用新号码订餐?", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    // Closing first nulls _waimai and takes the old panel out of
                                    // _PanelList before the new one is inserted at index 0.
                                    this.CloseWaimaiNotify();
                                    this.ShowWaimaiNotify(phone);
                                }
                            }
                            else
                            {
                                this.ShowWaimaiNotify(phone);
                            }
                        }));
                        break;
                    case HistoryMsgType.Promotion:
                        Task.Factory.StartNew(new Action(() =>
                        {
                            // Invoke needs a window handle, so the UI update is skipped when the
                            // control is disposed or its handle does not exist yet.
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            this.Invoke(new Action(() =>
                            {
                                // A payload that is not a List<PromotionEntity> becomes null and
                                // is handled like an empty list, closing any shown panel.
                                var proms = msg.Item2 as List<PromotionEntity>;
                                if (proms != null && proms.Count > 0)
                                {
                                    this.ShowPromsNotify(proms);
                                }
                                else if (_proms != null) // 如果没有传有促销活动,将面板Close
                                {
                                    this.ClosePromsNotify();
                                }
                            }));
                        }));
                        break;
                    case HistoryMsgType.MemberPromCount:
                        Task.Factory.StartNew(new Action(() =>
                        {
                            if (this.IsDisposed || !this.IsHandleCreated) return;
                            this.Invoke(new Action(() =>
                            {
                                int count = msg.Item2.GetInt();
                                // Zero or a negative count closes an existing tip rather than
                                // showing it.
                                if (count > 0)
                                {
                                    this.ShowMemberPromTips(count);
                                }
                                else if (_memberPromTips != null)
                                {
                                    this.CloseMemberPromTips();
                                }
                            }));
                        }));
                        break;

                }
            }
        }

        /// <summary>
        /// 显示会员促销提醒
        /// </summary>
        /// <param name="count"></param>
        private void ShowMemberPromTips(int count)
        {
            if (_memberPromTips == null)
            {
                _memberPromTips = new MemberCouponTips();
            }
            
            // Updating the count works whether or not the tip is currently shown.
            _memberPromTips.PromCount = count;
            _memberPromTips.Name = "memberCouponTips";
            // Width is 3 pixels less than this control, for example 383 for the designer width of
            // 386; height is fixed at 50.
            _memberPromTips.Size = new Size(this.Width - 3, 50);;

            // Removing before adding keeps a reused instance from holding the handler twice, which
            // would raise NotifyChanged twice per click.
            _memberPromTips.ButtonClick -= this.OnMemberPromButtonClick;
            _memberPromTips.ButtonClick += this.OnMemberPromButtonClick;
            // Only a tip not yet in mainPanel is inserted at the top and laid out; if it is
            // already shown, only its count and size change.
            if (_memberPromTips != null && !this.mainPanel.Controls.Contains(_memberPromTips))
            {
                mainPanel.Controls.Add(_memberPromTips);
                _PanelList.Insert(0,_memberPromTips);
                this.RefreshUI();
            }
        }

        /// <summary>
        /// 会员促销
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void OnMemberPromButtonClick(object sender, NotifyEventArgs e)
        {
            // Re-raises the click tagged "memberProm"; actions other than Cancel and Accept are
            // ignored.
            switch (e.Action)
            {
                case NotifyAction.Cancel:
                    this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Cancel, "memberProm",e.Data));
                    break;
                case NotifyAction.Accept:
                    this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Accept, "memberProm", e.Data));
                    break;
            }
        }

        /// <summary>
        /// 关闭会员促销
        /// </summary>
        private void CloseMemberPromTips()
        {
             if (_memberPromTips != null)
             {
                 mainPanel.Controls.Remove(_memberPromTips);
                 // The field is not nulled, so ShowMemberPromTips reuses this instance.
                 _PanelList.Remove(_memberPromTips);
                 this.RefreshUI();
             }
        }

        /// <summary>
        /// 显示促销面板
        /// </summary>
        private void ShowPromsNotify(List<PromotionEntity> proms)
        {
            if (_proms == null)
            {
                _proms = new PromotionNotifyPanel();
            }
            // Reloads the reused panel's contents, and Tag keeps the list that was last shown.
            _proms.RefreshProms(proms);
            _proms.Name = "promotions";
            _proms.Tag = proms;
            // Fixed height of 110 (100 + 10).
            _proms.Size = new Size(this.Width - 3, 100 + 10);
            _proms.ButtonClick -= this.OnPromsButtonClick;
            _proms.ButtonClick += this.OnPromsButtonClick;
            ShowPromsNotify();
        }

        private void ShowPromsNotify()
        {
            // Appending puts promotions below any phone or member tip panels.
            if (_proms != null && !this.mainPanel.Controls.Contains(_proms))
            {
                this.mainPanel.Controls.Add(_proms);
                _PanelList.Add(_proms);
                this.RefreshUI();
            }
        }

        /// <summary>
        /// 关闭促销面板
        /// </summary>
        private void ClosePromsNotify()
        {
            // The instance stays set, so this can run again after the panel is already removed;
            // the list removal then finds nothing and RefreshUI only re-lays the rest.
            if (_proms != null)
            {
                this.mainPanel.Controls.Remove(_proms);
                _PanelList.Remove(_proms);
                this.RefreshUI();
            }
        }

        /// <summary>
        /// 促销面板按钮事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void OnPromsButtonClick(object sender,NotifyEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyAction.Cancel:
                    // Tags promotion clicks "orderPromotion" so listeners can tell them from the
                    // other panels.
                    this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Cancel, "orderPromotion",e.Data));
                    break;
                case NotifyAction.Accept:
                    this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Accept,"orderPromotion",e.Data));
                    break;
            }
        }

        /// <summary>
        /// 显示外卖单
        /// </summary>
        /// <param name="telephone">电话号码</param>
        private void ShowWaimaiNotify(string telephone)
        {
            // A new panel per call; height is 100 + 20 + 10 + 12 = 142.
            var panel = new TelephoneNotifyPanelEx(telephone);
            panel.Name = "phoneCat".ToString();//一个不会重复的名字
            panel.Tag = telephone;
            panel.ButtonClick += this.OnWaimaiButtonClick;
            panel.Size = new Size(this.Width - 3, 100 + 20 + 10 + 12);
            _waimai = panel;
            this.ShowWaimaiNotify();
        }
        /// <summary>
        /// 显示外卖提示
        /// </summary>
        public void ShowWaimaiNotify()
        {
            // Public re-show: if _waimai is already in mainPanel nothing happens; after
            // CloseWaimaiNotify it is null, so this also does nothing.
            if (_waimai != null && !this.mainPanel.Controls.Contains(_waimai))
            {
                this.mainPanel.Controls.Add(_waimai);
                _PanelList.Insert(0,_waimai);
                this.RefreshUI();
            }
        }

        /// <summary>
        /// 关闭外卖提示
        /// </summary>
        public void CloseWaimaiNotify()
        {
            if(_waimai != null)
            {
                this.mainPanel.Controls.Remove(_waimai);
                _PanelList.Remove(_waimai);
                // Once null, GetPhoneNo returns an empty string and the next WaiMai message shows
                // without asking.
                _waimai = null;
                this.RefreshUI();
            }
        }

        /// <summary>
        /// 获取电话号码
        /// </summary>
        /// <returns></returns>
        public string GetPhoneNo()
        {
            // Stays empty when no phone panel exists.
            string phone = string.Empty;
            if(_waimai != null)
            {
                phone = _waimai.GetPhoneNo();
            }
            return phone;
        }

        /// <summary>
        /// 外卖消息提醒按钮事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void OnWaimaiButtonClick(object sender, NotifyEventArgs e)
        {
            switch (e.Action)
            {
                // Cancel only closes the panel and raises no event; Accept and OK are forwarded
                // with the tag "waimai".
                case NotifyAction.Cancel:
                    this.CloseWaimaiNotify();
                    break;
                case NotifyAction.Accept:
                    this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Accept, "waimai",e.Data));
                    break;
                case NotifyAction.OK:
                    this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.OK, "waimai",e.Data));
                    break;
            }
        }

        /// <summary>
        /// 刷新面板
        /// </summary>
        private void RefreshUI()
        {
            // Each panel sits 2 pixels below the previous one. Example: member tips (50 high) at Y
            // 0, the phone panel at 0 + 50 + 2 = 52, promotions at 52 + 142 + 2 = 196.
            for(int i = 0; i < _PanelList.Count; i++)
            {
                var panel = _PanelList[i];
                if(i == 0)
                {
                    panel.Location = new Point(0, 0);
                    continue;
                }
                var lastPanel = _PanelList[i - 1];
                panel.Location = new Point(0, lastPanel.Location.Y + lastPanel.Height + 2);//计算显示的位置
            }
            // Repaints this control after the positions change.
            this.Invalidate();
        }

        #region event

        /// <summary>
        /// nofity的内容发生改变时，调用此事件
        /// </summary>
        public event NofityEventHandler NotifyChanged;

        /// <summary>
        /// 触发<see cref="NotifyChanged"/>事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnNotifyChanged(NotifyEventArgs e)
        {
            // With no subscribers the notification is dropped.
            if (this.NotifyChanged != null) this.NotifyChanged(this, e);
        }

        #endregion event

        /// <summary>
        /// Wired to touchLabelX2 in InitializeComponent; sends "up" as the data.
        /// </summary>
        private void OnPageUpClick(object sender, EventArgs e)
        {
            this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Notify, "pageChange", "up"));
        }

        /// <summary>
        /// Wired to touchLabelX1 in InitializeComponent; sends "down" as the data.
        /// </summary>
        private void OnNextPageClick(object sender, EventArgs e)
        {
            this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Notify, "pageChange", "down"));
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal; base.Dispose still
            // runs in both cases and releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds a bottom bar 50 pixels high with a symbol label on the left, a "刷新" label filling
        /// the middle and two page labels on the right; mainPanel fills the rest, and its
        /// AutoScroll lets the stacked panels scroll when they overflow.
        /// </summary>
        private void InitializeComponent()
        {
            this.bottomPanel = new DoubleBufferPanelX();
            this.touchLabelX3 = new TouchLabelX();
            this.touchLabelX4 = new TouchLabelX();
            this.touchLabelX2 = new TouchLabelX();
            this.touchLabelX1 = new TouchLabelX();
            this.mainPanel = new DoubleBufferPanelX();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.touchLabelX3);
            this.bottomPanel.Controls.Add(this.touchLabelX4);
            this.bottomPanel.Controls.Add(this.touchLabelX2);
            this.bottomPanel.Controls.Add(this.touchLabelX1);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 281);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(384, 50);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 0;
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
            this.touchLabelX3.Size = new System.Drawing.Size(189, 46);
            this.touchLabelX3.SymbolColor = System.Drawing.Color.White;
            this.touchLabelX3.SymbolSize = 25F;
            this.touchLabelX3.TabIndex = 4;
            this.touchLabelX3.Text = "刷新";
            this.touchLabelX3.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX3.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = System.Drawing.Color.DimGray;
            this.touchLabelX4.BackColor1 = System.Drawing.Color.DimGray;
            this.touchLabelX4.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX4.BackgroundStyle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.touchLabelX4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX4.ForeColor = System.Drawing.Color.White;
            this.touchLabelX4.Location = new System.Drawing.Point(2, 2);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.Size = new System.Drawing.Size(51, 46);
            this.touchLabelX4.Symbol = "\uF00A";
            this.touchLabelX4.SymbolColor = System.Drawing.Color.White;
            this.touchLabelX4.SymbolSize = 25F;
            this.touchLabelX4.TabIndex = 3;
            this.touchLabelX4.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX4.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.DimGray;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.DimGray;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.touchLabelX2.Location = new System.Drawing.Point(242, 2);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(70, 46);
            this.touchLabelX2.Symbol = "\uF077";
            this.touchLabelX2.SymbolColor = System.Drawing.Color.White;
            this.touchLabelX2.SymbolSize = 25F;
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.touchLabelX2.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX2.Click += new System.EventHandler(this.OnPageUpClick);
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.DimGray;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.DimGray;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Tan;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.touchLabelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.touchLabelX1.Location = new System.Drawing.Point(312, 2);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(70, 46);
            this.touchLabelX1.Symbol = "\uF078";
            this.touchLabelX1.SymbolColor = System.Drawing.Color.White;
            this.touchLabelX1.SymbolSize = 25F;
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.touchLabelX1.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.touchLabelX1.Click += new System.EventHandler(this.OnNextPageClick);
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(1, 1);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(384, 280);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 4;
            // 
            // HistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "HistoryControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(386, 332);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
