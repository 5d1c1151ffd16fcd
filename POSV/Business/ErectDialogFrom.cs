/*
 * Shows an ErectPanelEx that fills the dialog and is built from the order item, order, permission
 * code and optional authorization tuple passed to the constructor. OnLoad subscribes to the
 * panel's accept and cancel events. On accept, the key codes "item" and "order" are passed on as
 * an Accept TransparentEventArgs that carries the panel's data. Both accept and cancel then close
 * the owner, if there is one, and then this dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace POSV.Business
{
    /// <summary>
    /// 拆台对话框
    /// </summary>
    public class ErectDialogFrom : BusinessForm
    {
        #region 构造函数

        private ErectPanelEx erectPanelEx;
        private readonly OrderItem _orderItem;
        private readonly OrderObject _orderObject;
        private string _permissionCode = string.Empty;
        /// <summary>
        /// Optional authorization data; it is handed on unchanged to the panel and may be null.
        /// </summary>
        private Tuple<decimal, decimal, List<string>, Worker> _authz;

        public ErectDialogFrom(ModuleKeyCode keyCode, OrderItem orderItem, OrderObject orderObject, string permissionCode,
            Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            this.InitializeComponent();

            _orderItem = orderItem;
            _orderObject = orderObject;
            _permissionCode = permissionCode;
            _authz = authz;

            // The panel gets the same arguments plus AuthOperator.输入操作 and does the actual
            // editing, so this form only relays its results.
            erectPanelEx = new ErectPanelEx(keyCode, orderItem, orderObject, permissionCode, AuthOperator.输入操作, _authz);
            erectPanelEx.Dock = DockStyle.Fill;
            erectPanelEx.Location = new Point(0, 0);
            erectPanelEx.Name = "erectPanelEx";
            erectPanelEx.Padding = new Padding(2 );
            Controls.Add(erectPanelEx);
        }

        #endregion

        #region 窗体事件

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Skipping the rest at design time keeps the designer from attaching handlers.
            if (this.DesignMode)
                return;

            this.SetStyle(ControlStyles.Selectable, true);

            // Gives the panel keyboard focus as soon as the dialog appears.
            this.ActiveControl = erectPanelEx;

            #region 拆台故事板操作事件

            erectPanelEx.AcceptButtonClick += new FlyoutEventHandler(this.OnAcceptButtonClick);
            erectPanelEx.CancelButtonClick += new FlyoutEventHandler(this.OnCancelButtonClick);

            #endregion

         
        }

        private void OnCancelButtonClick(object sender, FlyoutEventArgs e)
        {
            this.OnControlBoxCloseClick(sender, EventArgs.Empty);
        }

        private void OnAcceptButtonClick(object sender, FlyoutEventArgs e)
        {
            switch (e.KeyCode)
            {
                case "item":
                    // Key codes other than "item" and "order" are not passed on, but the dialog
                    // still closes below.
                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
                    break;
                case "order":
                    this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.KeyCode, e.Data));
                    break;
            }
            // Runs for every key code, so accepting always ends the dialog.
            this.OnControlBoxCloseClick(sender, EventArgs.Empty);
        }

        void OnControlBoxCloseClick(object sender, EventArgs e)
        {

            if (Owner != null)
            {
                // The owner is closed first, so accepting or cancelling also dismisses the window
                // that opened this dialog.
                this.Owner.Close();

            }

            this.Close();
        }

        #endregion

        #region 资源清理


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ErectDialogFrom
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 375);
            this.Name = "ErectDialogFrom";
            this.Text = "ErectDialogFrom";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #endregion
    }
}
