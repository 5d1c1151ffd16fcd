/*
 * Shows an incoming-call notification panel. The constructor stores the phone number; OnLoad looks
 * the caller up through DeliveryUtils.GetVisitor and fills the three labels by formatting each
 * label's Tag pattern. The button handlers wrap the number and a message id parsed from the
 * control's Name in a TelephoneNotifyObject and pass it to OnButtonClick. ParseCallerNumber
 * separately pulls a number out of a raw caller-box frame.
 */
using DevComponents.DotNetBar;
using POSV.Bean;
using POSV.Component;
using POSV.Entity;

using System;

using System.Windows.Forms;

namespace POSV.WaiMai
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TelephoneNotifyPanelEx : AbstractNotifyPanelEx
    {
        /// <summary>
        /// Set only in the constructor; read by the labels, the button payloads and GetPhoneNo.
        /// </summary>
        private string _telphone = string.Empty;

        public TelephoneNotifyPanelEx(string telphone)
        {
            InitializeComponent();
            _telphone = telphone;

            ButtonWaimaiOrder.Enabled = true;
            ButtonWaimaiClose.Enabled = true;

        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);



            // Item1 is the visitor and Item2 its address list; with no visitor the number still
            // shows and name and address are blanked.
            var v_vistorResult = DeliveryUtils.GetVisitor(_telphone);
            if (v_vistorResult.Item1 == null)
            {
                lblTelephone.Text = string.Format(lblTelephone.Tag.ToString(), _telphone); //电话              
                lblCustomer.Text = string.Format(lblCustomer.Tag.ToString(), "");
                lblAddress.Text = string.Format(lblAddress.Tag.ToString(), "");                //地址                                                     
                return;
            }
            lblTelephone.Text = string.Format(lblTelephone.Tag.ToString(), _telphone); //电话              
            lblCustomer.Text = string.Format(lblCustomer.Tag.ToString(), v_vistorResult.Item1.Name);
            // Only the first address is shown; a null or empty list leaves the address blank.
            if (v_vistorResult.Item2 != null && v_vistorResult.Item2.Count > 0)            
                lblAddress.Text = string.Format(lblAddress.Tag.ToString(), v_vistorResult.Item2[0].Address);                           
            else            
                lblAddress.Text = string.Format(lblAddress.Tag.ToString(), "");
        }



        public string GetPhoneNo()
        {
            return _telphone;
        }

        /// <summary>
        /// 来电盒帧:FF 55 AA 00 长度 类型...;类型0xA0为来电号码,ASCII从第8字节起到回车(0x0D)或读到的末尾。其他帧为null
        /// </summary>
        public static string ParseCallerNumber(byte[] buffer, int count)
        {
            // Requiring count >= 8 keeps the header checks and the slice starting at byte 8 inside
            // the data read; byte 4, the length, is not checked.
            if (count < 8 || buffer[0] != 0xff || buffer[1] != 0x55 || buffer[2] != 0xaa || buffer[3] != 0x00 || buffer[5] != 0xA0)
            {
                return null;
            }
            // The carriage-return search covers only bytes 8..count-1. For example, with count 20
            // and 0x0D at index 19, 11 bytes are decoded; with no 0x0D, all count-8 bytes are
            // decoded.
            int end = Array.IndexOf(buffer, (byte)13, 8, count - 8);
            return System.Text.Encoding.ASCII.GetString(buffer, 8, (end < 0 ? count : end) - 8);
        }

        #region 按钮事件

        //取消
        void OnWaimaiCancel(object sender, EventArgs e)
        {
            TelephoneNotifyObject v_notifyResult = new TelephoneNotifyObject();
            v_notifyResult.Telephone = _telphone;
            long v_msgId = -1;
            // The panel's Name carries the message id; if it doesn't parse, TryParse sets v_msgId
            // to 0, not -1.
            long.TryParse(this.Name, out v_msgId);
            v_notifyResult.MessageId = v_msgId;
            OnButtonClick(new NotifyEventArgs(NotifyAction.Cancel, "cancel", v_notifyResult));
        }

        //外卖接单
        void OnWaimaiAccept(object sender, EventArgs e)
        {
            ButtonWaimaiOrder.Enabled = true;
            ButtonWaimaiClose.Enabled = true;
            TelephoneNotifyObject v_notifyResult = new TelephoneNotifyObject();
            v_notifyResult.Telephone = _telphone;
            long v_msgId = -1;
            long.TryParse(this.Name, out v_msgId);
            v_notifyResult.MessageId = v_msgId;
            // Same payload as cancel, sent with the Accept action.
            OnButtonClick(new NotifyEventArgs(NotifyAction.Accept, "accept", v_notifyResult));
        }

        //门店外送
        void OnWaimaiOrder(object sender, EventArgs e)
        {
            ButtonWaimaiOrder.Enabled = true;
            ButtonWaimaiClose.Enabled = true;
            TelephoneNotifyObject v_notifyResult = new TelephoneNotifyObject();
            v_notifyResult.Telephone = _telphone;
            long v_msgId = -1;
            long.TryParse(this.Name, out v_msgId);
            v_notifyResult.MessageId = v_msgId;
            // The 门店外送 button sends the same payload with NotifyAction.OK.
            OnButtonClick(new NotifyEventArgs(NotifyAction.OK, "ok", v_notifyResult));
        }

        #endregion
    }
}
