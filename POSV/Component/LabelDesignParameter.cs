/*
 * Provides the settings page for designing a label print template: text boxes holding #...#
 * placeholders sit over a dashed rectangle sized from the width and height inputs in millimetres.
 * On load it wires the input handlers and loads the template stored in pos_config (group
 * peripheral, key PeripheralLabelTemplate) whose name matches the selected label type.
 * InstallLabelTemplate reads the controls back into a LabelTemplate, which NewChanged wraps into a
 * Config for SaveChanged and which test printing and export also use. The paint handler sets the
 * rect field that decides which boxes count as being on the label, so the container must have
 * painted before a template is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NPoco;
using POSV.Bean;
using POSV.Entity;
using POSV.Utils;
using System.Linq;
using POSV.Helper;

namespace POSV.Component
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class LabelDesignParameter : POSV.AbstractParameter
    {
        /// <summary>
        /// Each non-empty entry is "width*height" in millimetres; the leading empty entry lets the
        /// list show no preset, and LabelSizeCom_SelectedIndexChanged leaves width and height
        /// untouched for it.
        /// </summary>
        string[] labelSizeEnum = new string[] { "", "25*15", "32*19", "40*30", "60*40", "95*35" };

        public LabelDesignParameter()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returning in design mode keeps the designer from wiring handlers and opening the
            // database.
            if (this.DesignMode)
            {
                return;
            }

            labelTypeCom.SelectedIndexChanged += LabelTypeCom_SelectedIndexChanged;
            labelSizeCom.SelectedIndexChanged += LabelSizeCom_SelectedIndexChanged;
            labelWidthCom.ValueChanged += OnLabelSizeValueChanged;
            labelHeightCom.ValueChanged += OnLabelSizeValueChanged;
            // The data source is bound after the size handler is subscribed, so any selection
            // change it raises already updates width and height.
            labelSizeCom.DataSource = labelSizeEnum;

            this.labelTypeCom.SelectedIndex = 0;
            // Called directly so the stored template is applied even if setting the index raises
            // no change event.
            LabelTypeCom_SelectedIndexChanged(null, null);
            // Set last, so NewChanged returns an empty list until loading has finished.
            _inited = true;
        }

        // Until the page has been shown and loaded, its controls hold no template to save.
        private bool _inited;

        /// <summary>
        /// Reloads the stored template list on every type change; if no config row exists or no
        /// template has the selected name, the controls keep their current layout.
        /// </summary>
        private void LabelTypeCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            string labelType = this.labelTypeCom.Text;
            Config printerConfig = null;

            using (IDatabase db = POSV.Global.Instance.OpenDataBase)
            {
                printerConfig = db.FirstOrDefault<Config>(string.Format("select [id],[tenantId],[group],[keys],[values],[createUser],[createDate],[modifyUser],[modifyDate] from [pos_config] where [group] = '{0}' and [keys] = '{1}';", "peripheral", "PeripheralLabelTemplate"));
            }

            if (printerConfig != null)
            {
                // The config value is a JSON list of templates; Find takes the first one whose
                // Name equals the combo text.
                LabelTemplate temp = JsonUtils.Deserialize<List<LabelTemplate>>(printerConfig.Values).Find(x => x.Name == labelType);
                if (temp != null)
                {
                    DrawLabelTemplate(temp);
                }
            }
        }

        /// <summary>
        /// Returns a single new Config with a fresh id whose value is a JSON list holding only the
        /// current template; before load it returns an empty list so nothing is saved.
        /// </summary>
        public List<Config> NewChanged()
        {
            List<Config> datas = new List<Config>();
            if (!_inited) return datas;

            LabelTemplate tem = InstallLabelTemplate();
            List<LabelTemplate> labelList = new List<LabelTemplate>();
            labelList.Add(tem);

            Config labelConfigs = new Config();
            labelConfigs.Id = IdWorkerUtils.Instance.NextId();
            labelConfigs.Group = "peripheral";
            labelConfigs.TenantId = Global.Instance.Authc.TenantId;
            labelConfigs.Keys = "PeripheralLabelTemplate";
            labelConfigs.Values = JsonUtils.Serialize(labelList);
            datas.Add(labelConfigs);

            return datas;
        }

        /// <summary>
        /// Saves every config inside one transaction under the global lock; Complete runs only
        /// after all saves, so an exception midway leaves nothing committed and yields (false,
        /// error message).
        /// </summary>
        public Tuple<bool, string> SaveChanged(List<Config> data)
        {
            bool success = true; string message = "参数更新成功";

            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (IDatabase db = Global.Instance.OpenDataBase)
                    using (ITransaction trans = db.GetTransaction())
                    {
                        foreach (POSV.Entity.Config config in data)
                        {
                            db.Save<POSV.Entity.Config>(config);
                        }

                        trans.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                success = false;
                message = "参数更新异常";
                LOGGER.Error(ex, message);
            }
            finally
            {
                // Only a successful save reloads the peripheral config group.
                if (success)
                {
                    UpdatePrinterUi();
                }
            }

            return new Tuple<bool, string>(success, message);
        }

        private void UpdatePrinterUi()
        {
            Global.Instance.ReloadConfig("peripheral");
        }

        /// <summary>
        /// Repainting the container redraws the dashed outline at the new size and refreshes rect.
        /// </summary>
        private void OnLabelSizeValueChanged(object sender, EventArgs e)
        {
            this.labelDesignContainer.Refresh();
        }

        void LabelSizeCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            string value = this.labelSizeCom.Text;

            if (!String.IsNullOrEmpty(value))
            {
                // For "40*30" this sets width 40 and height 30, and each change repaints through
                // OnLabelSizeValueChanged.
                string[] sizes = value.Split('*');

                this.labelWidthCom.Value = POSV.Utils.StringUtils.GetInt(sizes[0]);
                this.labelHeightCom.Value = POSV.Utils.StringUtils.GetInt(sizes[1]);
            }
        }

        /// <summary>
        /// Pixel bounds of the label at the container origin, written by each paint; until the
        /// first paint it is empty and Contains is false for every control.
        /// </summary>
        private Rectangle rect;
        private void OnLabelDesignPaint(object sender, PaintEventArgs e)
        {
            int wal = this.labelWidthCom.Value;
            int hal = this.labelHeightCom.Value;

            Pen mypen = new Pen(Color.Red, 1);
            //设定画笔DashStyle属性为Dash
            mypen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            //线条长度为4px，中断长度为2px
            mypen.DashPattern = new float[] { 4, 2 };

            Graphics g = e.Graphics;

            // Width and height are entered in millimetres and converted to screen pixels for
            // drawing.
            int wap = POSV.Utils.DpiUtils.MillimetersToPixels(wal);
            int hap = POSV.Utils.DpiUtils.MillimetersToPixels(hal);

            rect = new Rectangle(0, 0, wap, hap);
            g.DrawRectangle(mypen, rect);

            mypen.Dispose();

            // Overlays a 4-pixel grid on the same label area.
            ControlPaint.DrawGrid(g, new Rectangle(0, 0, wap, hap), new Size(4, 4), Color.White);
        }

        /// <summary>
        /// Builds a template from the inputs plus every container control whose top-left corner
        /// lies inside rect; positions and sizes are screen pixels, so ScreenDpi is stored with
        /// them.
        /// </summary>
        private LabelTemplate InstallLabelTemplate()
        {
            LabelTemplate tem = new LabelTemplate();
            tem.Name = this.labelTypeCom.Text;

            LabelPrinterControl labelControl = new LabelPrinterControl();
            labelControl.Width = this.labelWidthCom.Value;
            labelControl.Height = this.labelHeightCom.Value;
            labelControl.RowGap = Convert.ToDecimal(this.labelGapCom.Value);
            labelControl.PaddingTop = this.paddingTopCom.Value;
            labelControl.PaddingLeft = this.paddingLeftCom.Value;
            labelControl.ScreenDpi = DpiUtils.GetScreenDpi();

            tem.LabelControl = labelControl;

            List<LabelPrinterContent> columnDate = new List<LabelPrinterContent>();

            foreach (Control ctl in this.labelDesignContainer.Controls)
            {
                if (rect.Contains(ctl.Location))
                {
                    LabelPrinterContent cd = new LabelPrinterContent();

                    cd.X = ctl.Location.X;
                    cd.Y = ctl.Location.Y;
                    cd.Rotation = "0";
                    cd.Font = ctl.Font;

                    int wm = 1;
                    int hm = 1;

                    // Font size picks print multipliers by exact match: 18 gives 2x2, 15 doubles
                    // width, 12 doubles height, any other size such as 10.5 stays 1x1.
                    switch (cd.Font.Size)
                    {
                        case 18:
                            wm = 2;
                            hm = 2;
                            break;
                        case 15:
                            wm = 2;
                            break;
                        case 12:
                            hm = 2;
                            break;
                        default:
                            break;
                    }

                    cd.X_multiplication = wm;
                    cd.Y_multiplication = hm;
                    cd.Text = ctl.Text;
                    cd.Name = ctl.Name;
                    cd.Width = ctl.Width;
                    cd.Height = ctl.Height;

                    columnDate.Add(cd);
                }
            }

            // Orders contents top to bottom, then left to right: boxes at (50,0) and (1,0) share
            // Y, and 1 >= 50 is false, so (1,0) comes first.
            columnDate.Sort((label1, label2) =>
            {
                //排序：先Y小到大，再X小到大
                return label1.Y >= label2.Y ? (label1.Y == label2.Y ? (label1.X >= label2.X ? 1 : -1) : 1) : -1;
            });

            tem.LabelContentList = columnDate;

            return tem;
        }

        /// <summary>
        /// Prints one label with sample values keyed by the same #...# placeholders the text boxes
        /// contain.
        /// </summary>
        private void OnTestPrintClick(object sender, EventArgs e)
        {
            try
            {
                List<Dictionary<string, string>> labelList = new List<Dictionary<string, string>>();
                Dictionary<string, string> labelMapper = new Dictionary<string, string>();

                labelMapper["#票号#"] = "01";
                labelMapper["#桌号#"] = "66";
                labelMapper["#营业模式#"] = "堂食";
                labelMapper["#订单序号#"] = "1";
                labelMapper["#产品序号#"] = "[1/1]";
                labelMapper["#门店#"] = "示例门店";
                labelMapper["#金额#"] = "￥99";
                labelMapper["#做法#"] = "加冰加冰加冰加冰加冰加冰加冰加冰加冰加冰";
                labelMapper["#品名#"] = "测试签";
                labelMapper["#时间#"] = DateTime.Now.ToString("MM-dd HH:mm");
                labelMapper["#电话#"] = "18888888888";

                labelList.Add(labelMapper);

                LabelTemplate tem = InstallLabelTemplate();

                // Printing runs on a background task so the UI does not wait; this catch covers
                // only building the data and template, not errors inside the task.
                Task.Factory.StartNew(() => {
                    LabelPrintHelper.PrintLabel(tem, labelList);
                });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "标签测试打印发生异常！");
            }
        }

        /// <summary>
        /// Applies the numeric settings first, then moves, resizes, retexts and refonts each named
        /// control; every content name must match a control in the container or the [0] index
        /// throws.
        /// </summary>
        private void DrawLabelTemplate(LabelTemplate tem)
        {
            if (tem == null)
            {
                return;
            }

            this.labelGapCom.Text = tem.LabelControl.RowGap.ToString();
            this.labelHeightCom.Value = Convert.ToInt32(tem.LabelControl.Height);
            this.labelWidthCom.Value = Convert.ToInt32(tem.LabelControl.Width);
            this.labelTypeCom.Text = tem.Name;
            this.paddingTopCom.Value = Convert.ToInt32(tem.LabelControl.PaddingTop);
            this.paddingLeftCom.Value = Convert.ToInt32(tem.LabelControl.PaddingLeft);

            foreach (LabelPrinterContent cd in tem.LabelContentList)
            {
                Control ctl = this.labelDesignContainer.Controls.Find(cd.Name, false)[0];

                // A stored width of 0 becomes 10 so the box stays visible and selectable.
                if (cd.Width == 0)
                {
                    cd.Width = 10;
                }

                ctl.SetBounds(cd.X, cd.Y, cd.Width, cd.Height);
                ctl.Text = cd.Text;
                ctl.Font = cd.Font;
            }

            //clear non paper ui stuff
            foreach (Control ctl in this.labelDesignContainer.Controls)
            {
                if (ctl.Location.X > this.rect.Width)
                {
                    continue;
                }

                if (ctl.Location.Y > this.rect.Height)
                {
                    continue;
                }

                if (!tem.LabelContentList.Exists(x => x.Name == ctl.Name))
                {
                    ctl.SetBounds(300, ctl.Location.Y, ctl.Width, ctl.Height);
                }
            }
        }

        /// <summary>
        /// Imports a .tem file as UTF-8 JSON holding one LabelTemplate; lines are joined without
        /// separators, and an empty file does nothing.
        /// </summary>
        private void OnIncludeClick(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.Filter = " tem files(*.tem)|*.tem";

            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string extension = Path.GetExtension(fileDialog.FileName);
                if (!new string[] { ".tem" }.Contains(extension))
                {
                    MessageBox.Show("仅能选择tem文件！");
                    return;
                }

                FileInfo fi = new FileInfo(fileDialog.FileName);

                StreamReader sr = new StreamReader(Path.GetFullPath(fileDialog.FileName), Encoding.UTF8);

                StringBuilder sb = new StringBuilder();
                while (!sr.EndOfStream)
                {
                    sb.Append(sr.ReadLine());
                }

                sr.Close();

                if (sb.Length > 0)
                {
                    LabelTemplate tem = JsonUtils.Deserialize<LabelTemplate>(sb.ToString());

                    string labelType = tem.Name;
                    // Only the "普通标签" type is accepted, the sole entry in the label type list.
                    if (labelType == "普通标签")
                    {
                        this.labelTypeCom.Text = labelType;

                        DrawLabelTemplate(tem);

                        return;
                    }

                    MessageBox.Show("不支持的模板，导入失败");
                }
            }
        }

        /// <summary>
        /// Writes the current template as UTF-8 JSON to the chosen .tem file, in the same form that
        /// import reads.
        /// </summary>
        private void OnExportClick(object sender, EventArgs e)
        {
            string filename = string.Empty;
            LabelTemplate tem = InstallLabelTemplate();
            if (tem == null)
            {
                MessageBox.Show("未获取模板，导出失败");
                return;
            }

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.FileName = filename;
            saveDialog.Filter = " tem files(*.tem)|*.tem";
            saveDialog.FilterIndex = 2;
            saveDialog.RestoreDirectory = true;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fStream = (FileStream)saveDialog.OpenFile();

                string temString = JsonUtils.Serialize(tem);
                byte[] buffer = Encoding.UTF8.GetBytes(temString);

                fStream.Write(buffer, 0, buffer.Length);
                fStream.Close();
            }
        }
    }
}
