/*
 * Serves as a base form that builds a title-bar control box and forwards its close, minimize and
 * icon clicks to overridable handlers that do nothing by default. A derived form calls
 * InitializeControlBox, adds the returned control to its own controls, and overrides only the
 * handlers it needs.
 */
using POSV.Component;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV
{
    public class AbstractForm : BaseForm
    {
        public AbstractForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call returns a new control box that is not yet attached. Calling it twice wires two
        /// boxes to the same handlers.
        /// </summary>
        protected MainControlBox InitializeControlBox()
        {
            var result = new MainControlBox
            {
                CloseBox = true,
                ForeColor = Color.White,
                Icon = "\uF137",
                IconBox = false,
                IconColor = Color.DarkOliveGreen,
                IconSize = 28F,
                Location = new Point(1, 1),
                MinimizeBox = true,
                Name = "mainControlBox",
                NetworkStatus = false,
                NewForeColor = Color.Black,
                ShowNetworkStatus = true,
                Size = new Size(960, 40),
            };
            // The events are bound to the virtual methods, so a derived form's overrides receive
            // them without subscribing again.
            result.CloseClick += OnControlBoxCloseClick;
            result.MinimizedClick += OnControlBoxMinimizedClick;
            result.IconClick += OnControlBoxIconClick;
            return result;
        }
        protected virtual void OnControlBoxIconClick(Object sender, EventArgs e)
        {
        }
        protected virtual void OnControlBoxMinimizedClick(Object sender, EventArgs e)
        {
        }
        protected virtual void OnControlBoxCloseClick(Object sender, EventArgs e)
        {
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is set by InitializeComponent in the constructor. It is
            // disposed only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "AbstractForm";
        }

        #endregion
        #endregion

    }
}
