/*
 * Edits one product's sale-clear record, either one passed in or one built fresh from the product
 * and the current login and worker. OnLoad copies the record into the quantity boxes, date pickers
 * and stop check box. Every on-screen keypad button goes through OnTouchClick. On accept,
 * ValidateInputValue checks the boxes, the record is updated in place and stored either through
 * MessageCenterUtils or in SaleClearUtils.Maps. Then "sale:clear:changed" is sent, the accept
 * event is raised, and the form and its owner close. The quantity boxes use their Tag as a flag
 * shared by OnGotFocus and OnInputMouseDown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using POSV.Component;
using POSV.Entity;
using POSV.Utils;

namespace POSV
{
    /// <summary>
    /// 沽清修改
    /// </summary>
    public partial class SaleClearModify : BusinessForm
    {
        /// <summary>
        /// Supplies the name, unit and ids that are copied into a new record and shown in the
        /// header labels.
        /// </summary>
        private ProductExt _product;
        /// <summary>
        /// The record being edited; when the caller passes one, that same object is changed on
        /// accept.
        /// </summary>
        private SaleClear _saleClear;
        /// <summary>
        /// Holds what ObjectUtils.Copy returns for an existing record; stays null for a new one.
        /// </summary>
        private SaleClear _oldValue;

        public SaleClearModify(ProductExt product, SaleClear saleClear = null)
        {
            InitializeComponent();
            this.Name = "SaleClearModify";

            this._product = product;
            this._saleClear = saleClear;
            this.controlBox.ForeColor = Color.White;
            // The title is chosen before the null check below replaces _saleClear, so this line
            // must stay ahead of it or the title would always read as a modify.
            this.controlBox.Text = this._saleClear == null ? "新增沽清设置" : "修改沽清设置";
            this.txtTotalQuantity.Multiline = false;
            this.txtTotalQuantity.GotFocus += new EventHandler(this.OnGotFocus);
            this.txtTotalQuantity.MouseDown += new MouseEventHandler(this.OnInputMouseDown);
            this.txtNotifyQuantity.Multiline = false;
            this.txtNotifyQuantity.GotFocus += new EventHandler(this.OnGotFocus);
            this.txtNotifyQuantity.MouseDown += new MouseEventHandler(this.OnInputMouseDown);
            this.txtAddQuantity.Multiline = false;
            // The added quantity starts at 0, so accepting without typing here leaves the total as
            // entered.
            this.txtAddQuantity.Text = "0";
            this.txtAddQuantity.GotFocus += new EventHandler(this.OnGotFocus);
            this.txtAddQuantity.MouseDown += new MouseEventHandler(this.OnInputMouseDown);

            if (this._saleClear == null)
            {
                this._saleClear = new SaleClear();
                // A new record gets its Id from IdWorkerUtils here; an existing record keeps its
                // own.
                this._saleClear.Id = IdWorkerUtils.Instance.NextId();

                this._saleClear.TenantId = Global.Instance.Authc.TenantId;
                this._saleClear.StoreNo = Global.Instance.Authc.StoreNo;
                this._saleClear.PosNo = Global.Instance.Authc.PosNo;

                this._saleClear.BrandId = this._product.BrandId;
                this._saleClear.TypeId = this._product.TypeId;
                this._saleClear.TypeName = this._product.TypeName;
                this._saleClear.ProductId = this._product.Id;
                this._saleClear.ProductNo = this._product.No;
                this._saleClear.ProductName = this._product.Name;
                this._saleClear.UnitId = this._product.UnitId;
                this._saleClear.UnitName = this._product.UnitName;
                this._saleClear.SpecId = this._product.SpecId;
                this._saleClear.SpecName = this._product.SpecName;

                this._saleClear.TotalQuantity = decimal.Zero;
                this._saleClear.NotifyQuantity = decimal.Zero;
                this._saleClear.SaleQuantity = decimal.Zero;
                this._saleClear.Quantity = decimal.Zero;

                this._saleClear.StopFlag = 0;

                this._saleClear.SuitFlag = this._product.SuitFlag;
                // Opened at 14:37:22, the window runs from today 14:37:00 to today 23:59:00.
                this._saleClear.StartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:00");
                this._saleClear.EndTime = DateTime.Now.ToString("yyyy-MM-dd 23:59:00");

                this._saleClear.CreateUser = Global.Instance.Worker.No;
                this._saleClear.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                this._oldValue = ObjectUtils.Copy<SaleClear>(this._saleClear);
            }
        }

        #region 方法
        /// <summary>
        /// After focus, the first left click selects all text again instead of just placing the
        /// caret; clearing Tag lets later clicks place the caret normally.
        /// </summary>
        private void OnInputMouseDown(object sender, MouseEventArgs e)
        {
            if (sender is NumericTextBox)
            {
                var txtQuantity = sender as NumericTextBox;
                if (e.Button == MouseButtons.Left && (bool)txtQuantity.Tag)
                {
                    txtQuantity.SelectAll();
                }
                txtQuantity.Tag = false;
            }
        }

        private void OnGotFocus(object sender, EventArgs e)
        {
            // Sets the flag that OnInputMouseDown reads, so the click that gave focus does not
            // undo this selection.
            if (sender is NumericTextBox)
            {
                ((NumericTextBox)sender).Tag = true;
                (sender as NumericTextBox).SelectAll();
            }
        }

        /// <summary>
        /// 验证输入值
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputValue()
        {
            // Checks run in order and stop at the first failure, which shows a message, focuses
            // the box and returns false.
            if (string.IsNullOrEmpty(this.txtTotalQuantity.Text.Trim()))
            {
                ShowMessage(this.lblInfo, "沽清数量不能为空,请输入...", true);
                this.txtTotalQuantity.Focus();
                this.txtTotalQuantity.SelectAll();
                return false;
            }

            if (this.txtTotalQuantity.DecimalValue < this.txtSaleQuantity.DecimalValue)
            {
                ShowMessage(this.lblInfo, "沽清数量不能小于已售数量,请输入...", true);
                this.txtTotalQuantity.Focus();
                this.txtTotalQuantity.SelectAll();
                return false;
            }

            if (this.txtNotifyQuantity.DecimalValue > this.txtTotalQuantity.DecimalValue)
            {
                ShowMessage(this.lblInfo, "提醒数量不能大于沽清数量,请输入...", true);
                this.txtNotifyQuantity.Focus();
                this.txtNotifyQuantity.SelectAll();
                return false;
            }

            // With total 10 and sold 3, remaining must be 7; OnTotalQuantityValueChanged keeps it
            // so while the total is typed. The added quantity is not part of these checks.
            if (this.txtTotalQuantity.DecimalValue != (this.txtSaleQuantity.DecimalValue + this.txtQuantity.DecimalValue))
            {
                ShowMessage(this.lblInfo, "沽清数量、已售数量和剩余数量不匹配...", true);
                this.txtTotalQuantity.Focus();
                this.txtTotalQuantity.SelectAll();
                return false;
            }

            // A negative span means the end is before the start; equal times pass.
            if ((this.endTime.Value - this.startTime.Value).TotalMinutes < 0)
            {
                ShowMessage(this.lblInfo, "结束时间不能小于沽清时间...", true);
                this.startTime.Focus();
                return false;
            }

            // Shown only after every check has passed.
            ShowMessage(this.lblInfo, "单品沽清存储中...", false);
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skips loading record data when the form is open in the designer.
            if (this.DesignMode)
                return;

            this.SetStyle(ControlStyles.Selectable, true);

            this.lblProductName.Text = string.Format(this.lblProductName.Tag.ToString(), this._product.Name);
            this.lblProductUnit.Text = string.Format(this.lblProductUnit.Tag.ToString(), this._product.UnitName);
            this.txtTotalQuantity.Text = _saleClear.TotalQuantity.ToString();
            this.txtNotifyQuantity.Text = _saleClear.NotifyQuantity.ToString();
            this.txtSaleQuantity.Text = _saleClear.SaleQuantity.ToString();
            this.txtQuantity.Text = _saleClear.Quantity.ToString();
            DateTime tmpStartTime;
            // The TryParse result is ignored; if parsing fails the picker gets default(DateTime).
            DateTime.TryParse(_saleClear.StartTime, out tmpStartTime);
            this.startTime.Value = tmpStartTime;
            DateTime tmpEndTime;
            DateTime.TryParse(_saleClear.EndTime, out tmpEndTime);
            this.endTime.Value = tmpEndTime;
            // A StopFlag of 1 means checked; any other value leaves the box unchecked.
            this.chkStopFlag.Checked = _saleClear.StopFlag == 1;

            this.ActiveControl = this.txtTotalQuantity;
            this.txtTotalQuantity.Focus();
            this.txtSaleQuantity.SelectAll();
        }

        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            // e.Value is the pressed button's KeyCode: "clear", "close" and "accept" are handled
            // here, and digits and "oem_period" go to the default branch.
            switch (e.Value)
            {
                case "clear":
                    if (this.ActiveControl is NumericTextBox)
                    {
                        (this.ActiveControl as NumericTextBox).Text = string.Empty;
                    }
                    break;
                case "close":
                    OnControlBoxCloseClick(sender, EventArgs.Empty);
                    break;
                case "accept":
                    if (this.ValidateInputValue())
                    {
                        bool isException = false;
                        try
                        {
                            // The added quantity is folded into the total, and the remaining
                            // quantity is recomputed from it: total 10, sold 3 and added 5 give
                            // total 15 and remaining 12.
                            this._saleClear.TotalQuantity = this.txtTotalQuantity.DecimalValue + this.txtAddQuantity.DecimalValue;
                            this._saleClear.NotifyQuantity = this.txtNotifyQuantity.DecimalValue;
                            this._saleClear.SaleQuantity = this.txtSaleQuantity.DecimalValue;
                            this._saleClear.Quantity = this._saleClear.TotalQuantity - this._saleClear.SaleQuantity;

                            this._saleClear.StopFlag = this.chkStopFlag.Checked ? 1 : 0;
                            // The stop user and time are stamped only when the box is checked;
                            // unchecking leaves any earlier values in place.
                            if (this._saleClear.StopFlag == 1)
                            {
                                this._saleClear.StopUser = Global.Instance.Worker.No;
                                this._saleClear.StopTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }

                            this._saleClear.StartTime = this.startTime.Value.ToString("yyyy-MM-dd HH:mm:00");
                            // End seconds are 59 so the whole end minute is included, e.g. a
                            // picker time of 21:30 is stored as 21:30:59.
                            this._saleClear.EndTime = this.endTime.Value.ToString("yyyy-MM-dd HH:mm:59");
                        }
                        catch (Exception ex)
                        {
                            // The flag makes the finally block skip storing and closing, so the
                            // form stays open after a failure.
                            isException = true;
                            LOGGER.Error(ex, "保存沽清数据异常");
                        }
                        finally
                        {
                            if (!isException)
                            {
                                // IsSaleClear picks whether the record goes through
                                // MessageCenterUtils or straight into the local map keyed by
                                // product id.
                                if (MessageCenterUtils.Instance.IsSaleClear)
                                {
                                    MessageCenterUtils.Instance.ChangeSaleClear(this._saleClear);
                                }
                                else
                                {
                                    SaleClearUtils.Instance.Maps[this._saleClear.ProductId] = this._saleClear;
                                }
                                // Sent after the record is stored, so listeners see the updated
                                // values.
                                POSV.MessageEvent.MsgEvent.Send("sale:clear:changed", this._saleClear);

                                this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "accept", this._saleClear));
                                this.OnControlBoxCloseClick(sender, EventArgs.Empty);
                            }
                        }
                    }
                    break;
                default:
                    // Sends the key mapped by KeyCodes.Map as a simulated key press, so it goes to
                    // whichever control has focus.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            // The owner form is closed first when there is one, then this form.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        private void OnTotalQuantityValueChanged(object sender, EnterEventArg e)
        {
            var txtQuantity = sender as NumericTextBox;
            // Keeps remaining equal to total minus sold on each change, e.g. total 10 and sold 3
            // show 7.
            this.txtQuantity.Text = (txtQuantity.DecimalValue - this.txtSaleQuantity.DecimalValue).ToString();
        }
        #endregion
    }
}
