/*
 * Lets the user set the imprest amount of the current shift. On load it prefills the numeric box
 * from Global.Instance.BusinessPlanLog.Imprest. Pressing Enter or the confirm button validates the
 * text, stores the parsed amount back into that shared object, writes it to the database, then
 * closes this form and its owner.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using POSV.Component;
using POSV.Entity;
using POSV.Printer;

namespace POSV.Shift
{
	/// <summary>
	/// Description of WorkerImprestForm.
	/// </summary>
	public partial class WorkerImprestForm : BusinessForm
	{
		public WorkerImprestForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);	
			
			if( DesignMode )
				return;
			
			this.moneyTextBox.Text = string.Format("{0}",Global.Instance.BusinessPlanLog.Imprest);
			this.Focus();
			// Focusing and selecting the prefilled amount lets the first keystroke replace it, and
			// ActiveControl keeps the box focused once the form shows.
			this.moneyTextBox.Focus();
			this.moneyTextBox.SelectAll();
			this.ActiveControl = this.moneyTextBox;
			this.inputDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			
			this.controlBox1.Text = "备用金录入";
			this.controlBox1.ShowApplicationVersion = false;
		}
		
		void OnCloseTouchClick(object sender, EventArgs e)
		{
			// Closing the owner as well dismisses the form that opened this one, not just this
			// dialog.
			if( Owner != null )
				Owner.Close();
			this.Close();
		}
		void OnControlBoxKeyboardClick(object sender, EventArgs e)
		{
			NumericKeyboard.ShowKeyboard(this,moneyTextBox);
		}
		
		void btn_exit_Click(object sender, EventArgs e)
		{
			if( Owner != null )
				Owner.Close();
			this.Close();
		}
		
		void in_Money_Enter(object sender, EnterEventArg e)
		{
			if(InputVerify())
			{
				string money = this.moneyTextBox.Text;
				// The shared object is updated first, and its value then becomes SQL parameter @0.
				Global.Instance.BusinessPlanLog.Imprest = Convert.ToDecimal(money);
				using (var db = Global.Instance.OpenDataBase)
				{
					//修改备用金
					using (var trans = db.GetTransaction())
					{
						// Only rows with status 0 for this store, worker and POS number are
						// changed, so none or several rows may match.
						string sql = @"update pos_business_plan_log set imprest = @0 where status = 0 and storeId = @1 and workerId = @2 and posNo = @3";
						db.Execute(sql,Global.Instance.BusinessPlanLog.Imprest,Global.Instance.Authc.StoreId,Global.Instance.Worker.Id,Global.Instance.Authc.PosNo);
						trans.Complete();
					}
				}	
				if( Owner != null )
					Owner.Close();
				this.Close();
			}
		}
		
		void btn_ok_Click(object sender, EventArgs e)
		{
			// Same steps as in_Money_Enter, so a change to one must be made in both.
			if(InputVerify())
			{
				string money = this.moneyTextBox.Text;
				Global.Instance.BusinessPlanLog.Imprest = Convert.ToDecimal(money);
				using (var db = Global.Instance.OpenDataBase)
				{
					//修改备用金
					using (var trans = db.GetTransaction())
					{
						string sql = @"update pos_business_plan_log set imprest = @0 where status = 0 and storeId = @1 and workerId = @2 and posNo = @3";
						db.Execute(sql,Global.Instance.BusinessPlanLog.Imprest,Global.Instance.Authc.StoreId,Global.Instance.Worker.Id,Global.Instance.Authc.PosNo);
						trans.Complete();
					}
				}	
				if( Owner != null )
					Owner.Close();
				this.Close();
			}
		}
		
		/// <summary>
		/// Rejects text that is not a number, such as blank text or a lone decimal separator.
		/// </summary>
		private bool InputVerify()
		{
			decimal imprest;
			// For example, "12.5" passes, while "" or "." fails and shows the prompt in lblInfo.
			if(!decimal.TryParse(this.moneyTextBox.Text.Trim(), out imprest))
			{
				ShowMessage(this.lblInfo, "请输入备用金额", true);
				return false;
			}
			return true;
		}

	}
}
