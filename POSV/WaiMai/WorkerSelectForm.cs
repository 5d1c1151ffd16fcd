/*
 * Shows every Worker row from the local database as a checkable tile and reports the tapped worker
 * to subscribers. On load, a background task hands the work back to the UI thread with Invoke,
 * which queries the workers and builds one tile per worker, each carrying its Worker in Tag. A
 * mouse-down on a tile raises OnSelectedWorker and then closes this form and its owner. The close
 * box and the cancel button close both forms the same way.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NLog;
using NPoco.Linq;
using POSV.Component;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.WaiMai {
    /// <summary>
    /// 员工选择窗口
    /// </summary>
    public partial class WorkerSelectForm : BusinessForm {

        public delegate void EventHandler(Worker worker);
        /// <summary>
        /// 选中一个员工的事件
        /// </summary>
        public event EventHandler OnSelectedWorker;

        public WorkerSelectForm() {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (DesignMode) {
                return;
            }
            // Invoke runs the query and the tile building on the UI thread; the task only delays
            // that work until after OnLoad has returned.
            Task.Factory.StartNew(() => {
                Invoke(new Action(() => {
                    this.InitializeWorker();
                }));
            });
        }

        private void InitializeWorker() {
            List<Worker> workers = new List<Worker>();
            using (var dataBase = Global.Instance.OpenDataBase) {
                workers = dataBase.Query<Worker>().ToList();
            }

            // Clearing first makes a repeated call replace the tiles instead of appending
            // duplicates.
            this.itemPanel.Items.Clear();

            //员工container
            var workerContainer = new ItemContainer();
            workerContainer.MultiLine = true;
            workerContainer.ItemSpacing = 2;
            workerContainer.TitleStyle.Class = "MetroTileGroupTitle";

            foreach (var worker in workers) {
                MetroTileItem item = new DevComponents.DotNetBar.Metro.MetroTileItem();
                item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
                item.CheckBehavior = eMetroTileCheckBehavior.AlwaysCheck;
                item.Checked = false;
                // Tiles in the same option group act like radio buttons, so checking one unchecks
                // the rest.
                item.OptionGroup = "WORKER";
                item.TileStyle.Font = Constant.BIG_FONT;
                item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                item.Text = worker.Name;
                item.TileSize = new Size(100, 60);
                item.TileColor = eMetroTileColor.DarkYellow;
                item.TileStyle.TextColor = Color.White;
                item.TileStyle.BorderColor = Color.Transparent;
                item.TileStyle.BorderColor2 = Color.Transparent;
                // The handler reads the Worker back from Tag, so no lookup by name is needed.
                item.Tag = worker;
                item.MouseDown += OnWorkerMouseDown;
                workerContainer.SubItems.Add(item);
            }
            this.itemPanel.Items.Add(workerContainer);
            this.itemPanel.Invalidate();
        }

        //选中一个员工
        void OnWorkerMouseDown(object sender, MouseEventArgs e) {
            var worker = (sender as MetroTileItem).Tag as Worker;
            if (OnSelectedWorker != null) {
                OnSelectedWorker(worker);
            }
            // The event fires before closing, so subscribers get the worker while this form is
            // still open.
            OnCloseClick(sender, e);
        }

        //关闭
        private void OnCloseClick(object sender, EventArgs e) {
            // The owner is closed too, so both selecting and cancelling also dismiss the form that
            // opened this picker.
            if (this.Owner != null) {
                this.Owner.Close();
            }
            this.Close();
        }

        private void OnCancelTouchClick(object sender, TouchEventArgs e) {
            // Null is passed because OnCloseClick does not use its arguments.
            this.OnCloseClick(sender, null);
        }
    }
}
