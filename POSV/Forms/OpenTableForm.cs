/*
 * Opens a dining table. The constructor keeps the table, wires the close, accept and keypad
 * buttons, and titles the header with the table name and number. On load, the labels are filled
 * from their Tag format strings and the guest-count box is prefilled with the table's seat count.
 * Opening saves a new in-use TableExt record in one transaction, attaches it to the table and
 * raises the accept event; on success this form and its owner close.
 */
using System;
using POSV.Entity;
using POSV.Utils;
using POSV.Component;
using NPoco;
using NLog;
using System.Windows.Forms;
using POSV.MessageEvent;

namespace POSV.Forms
{
    public partial class OpenTableForm : BusinessForm
    {
        private Table _table;

        public OpenTableForm(Table table)            
		{
            InitializeComponent();
            this._table = table;
            this.controlBoxExt.CloseClick += new EventHandler(this.OnCloseClick);
            this.ButtonAccept.Click += new EventHandler(this.OnButtonAcceptClick);
            foreach (Control button in this.tableLayoutPanel.Controls)
            {
                // Each keypad button's value becomes a simulated keystroke through OnTouchClick.
                if (button is TouchButtonX) ((TouchButtonX)button).TouchClick += this.OnTouchClick;
            }
            this.controlBoxExt.Text = string.Format("开台—{0}({1})", this._table.Name, this._table.No);
        }        

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // Tag keeps the "{0}" format text, so Text can be rebuilt from it.
            this.lblTableNumber.Text = string.Format(this.lblTableNumber.Tag.ToString(), this._table.Number);
            this.lblMinimumCharge.Text = string.Format(this.lblMinimumCharge.Tag.ToString(), "-");
            this.lblPeriodOfTime.Text = string.Format(this.lblPeriodOfTime.Tag.ToString(), "[早市 6:00-11:00]");

            this.txtTableNumber.Multiline = false;
            this.txtServicer.Multiline = false;
            this.txtAliasName.Multiline = false;
            this.txtMemo.Multiline = false;

            this.txtTableNumber.Text = this._table.Number.ToString();
            // Selecting all lets the first keypad press replace the prefilled count.
            this.txtTableNumber.Focus();
            this.txtTableNumber.SelectAll();
        }
        
        /// <summary>
        /// The owner, when set, closes first and then this form; the successful open path calls
        /// this as well.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        // 数字键盘输入
        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
        }

        // 开台并点菜:开台成功后转到点菜
        private void OnButtonAcceptClick(object sender, EventArgs e)
        {
            // Ordering is sent only when TableExt is set, which a successful open does; on failure
            // it can still hold an earlier value.
            this.OnButtonOpenTableClick(sender, e);
            if (this._table.TableExt != null)
            {
                MsgEvent.Send("table:order:dishs", this._table);
            }
        }

        private void OnButtonOpenTableClick(object sender, EventArgs e)
        {
            bool isSuccess = false;
            try
            {
                TableExt table = new TableExt();
                table.Id = IdWorkerUtils.Instance.NextId();
                table.TableId = this._table.Id;
                table.TableStatus = TableStatus.在用;
                table.OpenTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                table.OpenUser = Global.Instance.Worker.No;
                // A blank box falls back to the seat count; otherwise the typed integer is used,
                // so "4" gives 4.
                table.TableNumber = string.IsNullOrEmpty(this.txtTableNumber.Text.Trim()) ? this._table.Number : this.txtTableNumber.IntegerValue;

                using (Database dataBase = Global.Instance.OpenDataBase)
                {
                    using (ITransaction trans = dataBase.GetTransaction())
                    {
                        dataBase.Save(table);
                        // Without Complete, disposing the transaction rolls back the save.
                        trans.Complete();
                    }
                }

                isSuccess = true;
                // TableExt is attached before the accept event so its handlers see the opened
                // table.
                this._table.TableExt = table;
                this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "accept", this._table));
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the form stays open.
                isSuccess = false;
                base.LOGGER.Error(ex, "开台操作发生异常");
            }
            finally
            {
                if (isSuccess)
                {
                    OnCloseClick(this, EventArgs.Empty);
                }
            }
        }
    }
}
