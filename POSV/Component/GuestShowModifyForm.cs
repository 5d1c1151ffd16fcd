/*
 * Edits one customer display's serial-port settings and command strings, which travel in and out
 * as GuestShowParameter JSON. The constructor deserializes the incoming string and copies each
 * field into a control. The save handler copies the controls back, field by field, into a new
 * object, serializes it and passes the string to KxCmdCommit subscribers. Both buttons and the
 * title-bar close button then go through OnCloseClick. A field added to GuestShowParameter must be
 * mapped in both directions, or its value is lost on save.
 */
using POSV.Bean;
using POSV.Utils;
using System;
using System.Windows.Forms;

namespace POSV.Component
{
    public partial class GuestShowModifyForm : BusinessForm
    {
        /// <summary>
        /// A null or empty paramStr, or JSON that deserializes to null, leaves every control at its
        /// designer default.
        /// </summary>
        public GuestShowModifyForm(String paramStr)
        {
            InitializeComponent();
            // Any exception is swallowed, so a failure partway through leaves the fields copied
            // before it filled and the rest at their defaults.
            try
            {
                if (!String.IsNullOrEmpty(paramStr))
                {
                    Bean.GuestShowParameter gs =
                        JsonUtils.Deserialize<Bean.GuestShowParameter>(paramStr);
                    if (gs != null)
                    {
                        nameCom.Text = gs.Name;
                        baudCom.Text = gs.Baud.ToString();
                        checkNumCom.Text = gs.CheckNum.ToString();
                        dataNumCom.Text = gs.DataNum.ToString();
                        stopNumCom.Text = gs.StopNum.ToString();
                        customDisplayType.Text = gs.DisplayType;
                        columnNumCom.Text = gs.ColumnNum.ToString();
                        checkTwoRow.Checked = (gs.RowNum == 2);
                        checkOneRow.Checked = (gs.RowNum == 1);
                        initCmd.Text = gs.InitCmd;
                        r1ReadyCmd.Text = gs.R1ReadyCmd;
                        r1DisplayCmd.Text = gs.R1DisplayCmd;
                        r1EndCmd.Text = gs.R1EndCmd;
                        r2ReadyCmd.Text = gs.R2ReadyCmd;
                        r2DisplayCmd.Text = gs.R2DisplayCmd;
                        r2EndCmd.Text = gs.R2EndCmd;
                        oneRowExistLight.Checked = gs.OneRowExistLight;
                        offLightCmd.Text = gs.OffLightCmd;
                        priceLightCmd.Text = gs.PriceLightCmd;
                        totalLightCmd.Text = gs.TotalLightCmd;
                        paidLightCmd.Text = gs.PaidLightCmd;
                        changeLightCmd.Text = gs.ChangeLightCmd;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            // Closes the owner form first, then this one, so the host window closes too.
            if (this.Owner != null) { this.Owner.Close(); }
            this.Close();
        }

        /// <summary>
        /// Each handler receives the edited settings as serialized GuestShowParameter JSON.
        /// </summary>
        public delegate void KxCmdEventHandler(String kxParam);
        public event KxCmdEventHandler KxCmdCommit;

        private void OnSubmitTouchClick(object sender, TouchEventArgs e)
        {
            Bean.GuestShowParameter gs = new Bean.GuestShowParameter();
            gs.Name = nameCom.Text;
            gs.Baud = StringUtils.GetInt(baudCom.Text);
            // Enum.Parse requires the combo text to be a SerialPortCheckType name or number.
            // Otherwise it throws, and no event is raised and the form stays open.
            gs.CheckNum = (SerialPortCheckType)Enum.Parse(
                typeof(SerialPortCheckType), checkNumCom.Text);
            gs.DataNum = StringUtils.GetInt(dataNumCom.Text);
            gs.StopNum = StringUtils.GetInt(stopNumCom.Text);
            gs.DisplayType = customDisplayType.Text;
            gs.ColumnNum = StringUtils.GetInt(columnNumCom.Text);
            // Only checkTwoRow is tested, so any other state saves as 1. For example, a loaded
            // RowNum of 3 leaves both radio buttons unchecked and is saved as 1.
            gs.RowNum = (checkTwoRow.Checked ? 2 : 1);
            gs.InitCmd = initCmd.Text;
            gs.R1ReadyCmd = r1ReadyCmd.Text;
            gs.R1DisplayCmd = r1DisplayCmd.Text;
            gs.R1EndCmd = r1EndCmd.Text;
            gs.R2ReadyCmd = r2ReadyCmd.Text;
            gs.R2DisplayCmd = r2DisplayCmd.Text;
            gs.R2EndCmd = r2EndCmd.Text;
            gs.OneRowExistLight = oneRowExistLight.Checked;
            gs.OffLightCmd = offLightCmd.Text;
            gs.PriceLightCmd = priceLightCmd.Text;
            gs.TotalLightCmd = totalLightCmd.Text;
            gs.PaidLightCmd = paidLightCmd.Text;
            gs.ChangeLightCmd = changeLightCmd.Text;
            // With no subscriber the edited values are dropped, but the form still closes.
            if (KxCmdCommit != null)
                { KxCmdCommit(JsonUtils.Serialize(gs)); }
            this.OnCloseClick(sender, null);
        }

        private void OnCloseTouchClick(object sender, TouchEventArgs e)
        {
            this.OnCloseClick(sender, null);
        }
    }
}
