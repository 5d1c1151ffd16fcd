/*
 * Formats the summary grids after data binding, switches the query period between day, week and
 * month, and keeps the category print selection in step with the database. The rows that are bold
 * and highlighted are chosen by their name cell: subtotal rows, total rows and rows marked with a
 * "★★" prefix or substring. Each category handler uses PrintType to pick one of two grids, 7 for
 * the summaryListTypeYunTable grid and 8 for the summaryListTypeTable grid. On binding, each row's
 * check state is set from its "isChecked" cell. After any check, the ids of all checked rows are
 * joined with commas and saved as the device-group config key "type_path_parameter", and the
 * device config is then reloaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV;
using POSV.Component;
using POSV.Entity;
using POSV.Language;
using POSV.Printer;
using POSV.Utils;

namespace POSV.Report
{
    public partial class SaleSummary : BusinessForm
    {
        /// <summary>
        /// 折扣信息
        /// </summary>
        private void OnBind_Discount(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Only the top-level rows of the panel are visited; each element is cast to GridRow
            // before its cells are read.
            IList list = e.GridPanel.Rows;
            foreach (GridElement element in list)
            {
                GridRow row = element as GridRow;
                String productName = row.Cells["productName"].Value.ToString();
                // A row is highlighted when its name equals either total label or starts with "★★"
                // and is longer than two characters. For example "★★饮品" matches, but a bare "★★"
                // does not.
                if ("合计".Equals(productName) || "小计".Equals(productName) || (productName.Length > 2 && productName.Substring(0, 2).Equals("★★")))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
        }

        private void CbChangeClick(object sender, EventArgs e)
        {
            // The checkbox Tag holds the period label, which is mapped to queryType: 0 for day, 1
            // for week, 2 for month.
            string type = (sender as CheckBoxX).Tag as string;
            if ("日".Equals(type))
            {
                queryType = 0;
            }
            if ("周".Equals(type))
            {
                queryType = 1;
            }
            if ("月".Equals(type))
            {
                queryType = 2;
            }
            // The query reruns on every click. If the Tag matches none of the labels, it reruns
            // with the previous queryType.
            QueyTicket();
        }

        private void OnBind_yunSummary(object sender, GridDataBindingCompleteEventArgs e)
        {
            IList list = e.GridPanel.Rows;
            foreach (GridElement element in list)
            {
                GridRow row = element as GridRow;
                // The cell value stays an object, and the string literal's Equals is true only
                // when it holds an equal string.
                object productName =row.Cells["name"].Value;
                if ("小计".Equals(productName))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
                else if ("∑合计".Equals(productName))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
                else if (productName.ToString().Contains("★★"))
                {
                    row.CellStyles.Default.Background.Color1 = Color.AliceBlue;
                    row.CellStyles.Default.Font = new Font("宋体", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
                }
            }
            
        }
        private void OnCheckedAllChanged(object sender, EventArgs e)
        {
            CheckBoxX checkBox = sender as CheckBoxX;
            // The target grid follows PrintType, so the select-all checkbox affects only the
            // category grid shown for the current print type.
            GridPanel typeTable = null;
            if (PrintType == 7)
            {
                typeTable = summaryListTypeYunTable.PrimaryGrid;
            }
            else if (PrintType == 8)
            {

                typeTable = summaryListTypeTable.PrimaryGrid;
            }
            
            // Every row is set to the checkbox's new state, so select-all and clear-all are both
            // handled here.
            if (checkBox.Checked)
            {
                //全选
                foreach (GridElement element in typeTable.Rows)
                {
                    (element as GridRow).Checked = true;
                }
            }
            else
            {
                foreach (GridElement element in typeTable.Rows)
                {
                    (element as GridRow).Checked = false;
                }
            }
        }
        /// <summary>
        /// 加载类别打印设置
        /// </summary>
        public void LoadDefalut()
        {
            GridPanel typeTable=null;
            if (PrintType == 7)
            {
                typeTable = summaryListTypeYunTable.PrimaryGrid;
            }
            else if (PrintType == 8)
            {

                typeTable = summaryListTypeTable.PrimaryGrid;
            }
            foreach (GridElement element in typeTable.Rows)
            {
                GridRow row = element as GridRow;
                // Only the exact strings "false" and "False" leave a row unchecked. Any other
                // value, such as "true" or "0", checks it.
                if ("false".Equals(row.Cells["isChecked"].Value.ToString()) || "False".Equals(row.Cells["isChecked"].Value.ToString()))
                {
                    row.Checked = false;

                }
                else
                {
                    row.Checked = true;
                }
            }
        }
        /// <summary>
        /// 保存类别打印设置
        /// </summary>
        public void SaveTypePath(string ids)
        {
            POSV.Entity.Config config = new POSV.Entity.Config();

            // A new id is generated on every call. The stored value is the comma-joined id list
            // built by OnAfterCheck.
            config.Id = IdWorkerUtils.Instance.NextId();
            config.Group = "device";
            config.TenantId = Global.Instance.Authc.TenantId;
            config.Keys = "type_path_parameter";//配置key
            config.Values = string.Format("{0}", ids);
            LOGGER.Info("保存的订单IDS==>{0}......", ids);
            try
            {
                // The save runs inside a transaction, and Complete is called after Save succeeds.
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var t = db.GetTransaction())
                    {
                        //保存打印参数设置
                        db.Save<POSV.Entity.Config>(config);
                        t.Complete();
                    }
                }
                //重新加载配置项
                Global.Instance.ReloadConfig("device");
            }
            catch (System.Exception ex)
            {
                // A failure is logged and swallowed, so the device config reload in the try block
                // is skipped.
                string content = "类别汇总设置";
                LOGGER.Error(ex, content);
               
            }
        }
        /// <summary>
        /// After the category grid binds, the saved check states are applied through LoadDefalut.
        /// </summary>
        private void OnBindProductType(object sender, GridDataBindingCompleteEventArgs e)
        {
            //加载默认
            LoadDefalut();
        }
        private void OnOrderCellClick(object sender, GridCellClickEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            if (panel.ActiveRow != null)
            {
                GridRow row = panel.ActiveRow as GridRow;
                // Clicking any cell of the active row flips that row's check state.
                if (row.Checked)
                {
                    row.Checked = false;
                }
                else
                {
                    row.Checked = true;
                }
            }
        }
        private void OnAfterCheck(object sender, GridAfterCheckEventArgs e)
        {
            LOGGER.Info("OnAfterCheck");
            GridPanel typeTable = null;
            if (PrintType == 7)
            {
                typeTable = summaryListTypeYunTable.PrimaryGrid;
            }
            else if (PrintType == 8)
            {

                typeTable = summaryListTypeTable.PrimaryGrid;
            }
            // For example, if rows with ids 3 and 5 are checked, the loop builds "3,5,".
            string ids = "";
            foreach (GridElement element in typeTable.Rows)
            {
                GridRow row = element as GridRow;
                if (row.Checked)
                {
                    string id = row.Cells["id"].Value.ToString();
                    ids += id + ",";
                }
            }
            if (ids != null && !"".Equals(ids))
            {
                // The trailing comma is removed, turning "3,5," into "3,5". When nothing is
                // checked, the empty string is kept and saved.
                ids = ids.Substring(0, ids.Length - 1);
            }

            SaveTypePath(ids);
        }
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only during explicit disposal and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
