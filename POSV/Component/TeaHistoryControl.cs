/*
 * Turns "history:changed" messages into notification panels stacked vertically inside mainPanel.
 * There are three kinds of panel: an incoming takeout call, order promotions and a member coupon
 * count. Each show or close method updates both mainPanel.Controls and _PanelList, then calls
 * RefreshUI, which positions the panels by their order in _PanelList. Button clicks on the panels
 * are re-raised through NotifyChanged with a source key ("waimai", "orderPromotion", "memberProm"
 * or "flyoutClose"), so the host form decides what each action does. Call and member panels are
 * inserted at the top, while promotions are appended at the bottom.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using System.ComponentModel;
using POSV.Entity;
using POSV.Printer;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.Component
{
	[ToolboxItem(true)]
	public class TeaHistoryControl : AbstractFlyoutPanelEx
	{
        #region Fields
        /// <summary>
        /// The current call panel. A non-null value means a call is still pending.
        /// CloseWaimaiNotify resets it to null, so the next call gets a fresh panel without the
        /// replace prompt.
        /// </summary>
        private WaiMai.TelephoneNotifyPanelEx _waimai;
        /// <summary>
        /// Created once and reused. Closing removes it from the layout but keeps the instance.
        /// </summary>
        private PromotionNotifyPanel _proms;
        private MemberCouponTips _memberPromTips;
        /// <summary>
        /// Top-to-bottom display order. RefreshUI lays panels out by index, so this list must
        /// always hold exactly the panels added to mainPanel.
        /// </summary>
        private List<AbstractNotifyPanelEx> _PanelList = new List<AbstractNotifyPanelEx>();
        #endregion

        #region constructor

        public TeaHistoryControl()
        {
            InitializeComponent();

            MsgEvent.Receive("history:changed", HistoryChangedEventNotify, null, false);
        }
        #endregion

        #region event

        protected void HistoryChangedEventNotify(object sender, MsgEventArgs args)
        {
            // Payloads that are not a Tuple<HistoryMsgType, object> are ignored silently.
            if (args.Data != null && args.Data is Tuple<HistoryMsgType, object>)
            {
                var data = args.Data as Tuple<HistoryMsgType, object>;
                var msgType = data.Item1;

                switch (msgType)
                {
                    case HistoryMsgType.WaiMai:
                        var telephone = data.Item2.ToString();
                        // If a call panel is still showing, the user is asked whether to replace
                        // it. Any answer other than OK keeps the old panel and drops the new
                        // number.
                        if (_waimai != null)
                        {
                            DialogForm dialog = new DialogForm("新来电提醒", "上一个订单还没有处理完成，是否使用新号码订餐?", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
                            DialogResult dr = dialog.ShowDialog();
                            if (dr != DialogResult.OK)
                            {
                                return;
                            }
                            this.CloseWaimaiNotify();
                        }
                        this.ShowWaimaiNotify(telephone);
                        break;
                    case HistoryMsgType.Promotion:
                        var proms = data.Item2 as List<PromotionEntity>;
                        // A null, non-list or empty payload closes the promotion panel rather than
                        // showing an empty one.
                        if (proms != null && proms.Count > 0)
                        {
                            ShowPromsNotify(proms);
                        }
                        else
                        {
                            if (_proms != null)
                            {
                                ClosePromsNotify();
                            }
                        }
                        break;
                    case HistoryMsgType.MemberPromCount:
                        var memberCount = StringUtils.GetInt(data.Item2);
                        // A count of zero or less hides the tips panel.
                        if (memberCount > 0)
                        {
                            ShowMemberPromTips(memberCount);
                        }
                        else
                        {
                            if (_memberPromTips != null)
                            {
                                CloseMemberPromTips();
                            }
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// 显示会员优惠到期提醒
        /// </summary>
        /// <param name="count"></param>
        private void ShowMemberPromTips(int count)
        {
            if (_memberPromTips == null)
            {
                _memberPromTips = new MemberCouponTips();
            }
            // On the first show, PromCount and size are set before the panel is added. After that,
            // only the values are updated in place and no re-layout happens.
            _memberPromTips.PromCount = count;
            _memberPromTips.Name = "memberCouponTips";
            _memberPromTips.Size = new Size(Width - 3, 50);
            _memberPromTips.Dock = DockStyle.None;
            // The handler is removed before it is added because the instance is reused. Without
            // the removal, each repeated show would subscribe again and fire the host event
            // several times per click.
            _memberPromTips.ButtonClick -= OnMemberPromButtonClick;
            _memberPromTips.ButtonClick += OnMemberPromButtonClick;
            if (_memberPromTips != null && !mainPanel.Controls.Contains(_memberPromTips))
            {
                mainPanel.Controls.Add(_memberPromTips);
                // Inserted at index 0, so the member tips appear above any panels already shown.
                _PanelList.Insert(0, _memberPromTips);
                RefreshUI();
            }           
        }

        /// <summary>
        /// Only Cancel and Accept are forwarded, tagged "memberProm". Any other action is dropped.
        /// </summary>
        private void OnMemberPromButtonClick(object sender, NotifyEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyAction.Cancel:
                    OnNotifyChanged(new NotifyEventArgs(NotifyAction.Cancel, "memberProm", e.Data));
                    break;
                case NotifyAction.Accept:
                    OnNotifyChanged(new NotifyEventArgs(NotifyAction.Accept, "memberProm", e.Data));
                    break;
            }
        }

        private void CloseMemberPromTips()
        {
            if (_memberPromTips != null)
            {
                this.mainPanel.Controls.Remove(_memberPromTips);
                // The instance is kept, so the next ShowMemberPromTips reuses it along with its
                // single handler.
                _PanelList.Remove(_memberPromTips);
                RefreshUI();
            }
        }


        /// <summary>
        /// 显示订单促销面板
        /// </summary>
        /// <param name="proms"></param>
        private void ShowPromsNotify(List<PromotionEntity> proms)
        {
            if (_proms == null)
            {
                _proms = new PromotionNotifyPanel();
            }
            // The promotion content is refreshed on every call, even when the panel is already
            // visible.
            _proms.RefreshProms(proms);
            _proms.Name = "promotions";
            _proms.Tag = proms;
            _proms.Size = new Size(Width - 3, 110);

            // Same unsubscribe-then-subscribe pattern as the member tips, for the same reuse
            // reason.
            _proms.ButtonClick-=OnPromsButtonClick;
            _proms.ButtonClick+=OnPromsButtonClick;
            ShowPromsNotify();
        }

        private void ShowPromsNotify()
        {
            if (_proms != null && !mainPanel.Controls.Contains(_proms))
            {
                mainPanel.Controls.Add(_proms);
                // Appended at the end, so promotions sit below the call and member panels.
                _PanelList.Add(_proms);
                RefreshUI();
            }    
        }

        private void ClosePromsNotify()
        {
            if (_proms != null)
            {
                this.mainPanel.Controls.Remove(_proms);
                _PanelList.Remove(_proms);
                RefreshUI();
            }
        }

        private void OnPromsButtonClick(object sender, NotifyEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyAction.Cancel:
                    OnNotifyChanged(new NotifyEventArgs(NotifyAction.Cancel, "orderPromotion", e.Data));
                    break;
                case NotifyAction.Accept:
                    OnNotifyChanged(new NotifyEventArgs(NotifyAction.Accept, "orderPromotion", e.Data));
                    break;
            }
        }

        /// <summary>
        /// 显示外卖来电提示
        /// </summary>
        /// <param name="telephone"></param>
        private void ShowWaimaiNotify(string telephone)
        {
            // A new panel is built for each call. A plain += is therefore enough, since no panel
            // is ever subscribed twice.
            WaiMai.TelephoneNotifyPanelEx tnpnl = new WaiMai.TelephoneNotifyPanelEx(telephone);
            tnpnl.Name = "phoneCat" + "";
            tnpnl.Tag = telephone;
            tnpnl.ButtonClick += new NofityEventHandler(OnWaimaiButtonClick);
            tnpnl.Size = new Size(Width - 3, 142);
            _waimai = tnpnl;
            ShowWaimaiNotify();
        }

        public void ShowWaimaiNotify()
        {
            if (_waimai != null && !this.mainPanel.Controls.Contains(_waimai))
            {
                this.mainPanel.Controls.Add(_waimai);
                // Insert at 0 puts the call panel at the very top, ahead of member tips that were
                // shown earlier.
                _PanelList.Insert(0,_waimai);
                RefreshUI();
            }
        }

        public void CloseWaimaiNotify()
        {
            if (_waimai != null)
            {
                this.mainPanel.Controls.Remove(_waimai);
                _PanelList.Remove(_waimai);
                _waimai = null;
                RefreshUI();
            }
        }

        /// <summary>
        /// Returns an empty string when no call panel is pending.
        /// </summary>
        public string GetPhoneNo()
        {
            string PhoneNo = string.Empty;
            if (_waimai != null)
            {
                PhoneNo = _waimai.GetPhoneNo();
            }
            return PhoneNo;
        }

        /// <summary>
        /// Cancel only closes the call panel and does not tell the host. Accept and OK are
        /// forwarded tagged "waimai".
        /// </summary>
        private void OnWaimaiButtonClick(object sender, NotifyEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyAction.Cancel:
                    this.CloseWaimaiNotify (  );
                    break;
                case NotifyAction.Accept:
                    OnNotifyChanged(new NotifyEventArgs(NotifyAction.Accept, "waimai", e.Data));
                    break;
                case NotifyAction.OK:
                    OnNotifyChanged(new NotifyEventArgs(NotifyAction.OK, "waimai", e.Data));
                    break;
            }
        }
        #endregion

        #region method
        /// <summary>
        /// Stacks the panels with a 2-pixel gap, each placed below the previous one's bottom edge.
        /// Example: [call 142 high, member tips 50, promotions 110] gives Y = 0, 0+142+2 = 144, and
        /// 144+50+2 = 196.
        /// </summary>
        private void RefreshUI()
        {
            for (int index=0;index<_PanelList.Count;index++)
            {
                AbstractNotifyPanelEx panel = _PanelList[index];
                if (index == 0)
                {
                    panel.Location = new Point ( 0 , 0 );
                }else
                {
                    AbstractNotifyPanelEx lastPanel = _PanelList[index-1];
                    panel.Location = new Point(0, lastPanel.Location.Y + lastPanel.Height + 2);
                }
            }
            Invalidate();
        }
        #endregion

        #region Win Designer

        /// <summary>
        /// Declared with new, so it hides an inherited member of the same name. The host must
        /// subscribe through a TeaHistoryControl reference to receive these events.
        /// </summary>
        public new event NofityEventHandler NotifyChanged;

        /// <summary>
        /// Every panel action reaches the host through this method, with a source key telling which
        /// panel raised it.
        /// </summary>
        public virtual void OnNotifyChanged(NotifyEventArgs e)
        {
            if (this.NotifyChanged != null)
            {
                this.NotifyChanged(this, e);
            }
        }

        #region old logic
        /// <summary>
        /// The close button does not hide anything itself. It only raises Cancel with the
        /// "flyoutClose" key for the host to act on.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            this.OnNotifyChanged(new NotifyEventArgs(NotifyAction.Cancel,"flyoutClose", null));
        }

        #endregion


		#region Component Designer generated code

        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose, not when the object is
			// finalized.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonClose = new DevComponents.DotNetBar.ButtonX();
            this.flyoutPanelEx.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanelEx
            // 
            this.flyoutPanelEx.AutoScroll = true;
            this.flyoutPanelEx.Controls.Add(this.mainPanel);
            this.flyoutPanelEx.Controls.Add(this.ButtonClose);
            this.flyoutPanelEx.Location = new System.Drawing.Point(1, 1);
            this.flyoutPanelEx.Size = new System.Drawing.Size(384, 255);
            this.flyoutPanelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.flyoutPanelEx.Style.BackColor1.Alpha = 0;
            this.flyoutPanelEx.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.BackColor2.Alpha = 0;
            this.flyoutPanelEx.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.flyoutPanelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.flyoutPanelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.flyoutPanelEx.Style.GradientAngle = 90;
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
            this.mainPanel.Size = new System.Drawing.Size(382, 212);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 4;
            // 
            // ButtonClose
            // 
            this.ButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonClose.BackColor = System.Drawing.Color.SaddleBrown;
            this.ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.DarkOrange;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonClose.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Underline;
            this.ButtonClose.Location = new System.Drawing.Point(1, 213);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(382, 41);
            this.ButtonClose.TabIndex = 33;
            this.ButtonClose.Text = "关闭";
            this.ButtonClose.TextColor = System.Drawing.Color.White;
            this.ButtonClose.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // TeaHistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Name = "TeaHistoryControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(386, 257);
            this.Controls.SetChildIndex(this.flyoutPanelEx, 0);
            this.flyoutPanelEx.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Fill-docked, auto-scrolling host for the notification panels. RefreshUI sets their
        /// positions inside it.
        /// </summary>
        private DoubleBufferPanelX mainPanel;
        private DevComponents.DotNetBar.ButtonX ButtonClose;
        #endregion
    }
}
