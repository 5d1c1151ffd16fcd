using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;

namespace POSV
{
    /// <summary>
    /// Dialog that hosts an AuthPanelEx: a supervisor signs in for an action the cashier may not
    /// do. Accept carries the supervisor's permission tuple (discount rate, free amount,
    /// permission codes, worker); back and close cancel. Either way it closes itself and its owner.
    /// </summary>
    public class AuthDialogForm : BusinessForm
    {
        private readonly AuthPanelEx authPanelEx;
        private readonly OrderObject _orderObject;

        public AuthDialogForm(string title, string permissionCode, OrderObject orderObject)
        {
            _orderObject = orderObject;
            authPanelEx = new AuthPanelEx();
            authPanelEx.Dock = DockStyle.Fill;
            authPanelEx.Name = "authPanelEx";
            authPanelEx.SetTitle(title);
            authPanelEx.ExpectValidate(permissionCode);
            authPanelEx.ButtonClick += OnAuthButtonClick;
            this.ClientSize = authPanelEx.Size;
            this.Controls.Add(authPanelEx);
            this.Name = "AuthDialogForm";
        }

        public void ExpectValidate(string permissionCode)
        {
            authPanelEx.ExpectValidate(permissionCode);
        }

        public void ExpectValidate(string permissionCode, decimal expectDiscountRate, decimal expectFreeAmount)
        {
            authPanelEx.ExpectValidate(permissionCode, expectDiscountRate, expectFreeAmount);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            this.ActiveControl = authPanelEx;
            authPanelEx.SetFocus();
        }

        private void OnAuthButtonClick(object sender, AuthEventArgs e)
        {
            if (e.Action == AuthAction.Accept)
            {
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data as Tuple<decimal, decimal, List<string>, Worker>));
            }
            else
            {
                OnCancelButtonClick(new TransparentEventArgs(TransparentAction.Cancel, e.KeyCode, null));
            }
            this.Owner?.Close();
            Close();
        }
    }
}
