/*
 * Loads the layout settings from the pos_config table, lets the user pick one of three themes with
 * radio-style check boxes, and writes changes back. OnLoad starts InitUi, which reads the "layout"
 * group on a worker thread, inserts any default keys that are missing, then hands the merged
 * dictionary to BindUi on the UI thread. BindUi snapshots the values into _oldValue and ticks the
 * box for the stored theme. A caller then uses NewChanged to collect rows whose value differs from
 * that snapshot and passes them to SaveChanged, which commits them and moves them into _oldValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using POSV.Entity;
using NPoco;
using System.Threading.Tasks;
using POSV.Utils;
using System.ComponentModel;
using DevComponents.DotNetBar;
using NPoco.Linq;


namespace POSV.Component
{
    /// <summary>
    /// 界面布局参数设置
    /// </summary>
    [ToolboxItem(true)]
    public partial class LayoutParameter : AbstractParameter
    {
        /// <summary>
        /// Stays false until BindUi has run, so NewChanged returns nothing while the load is still
        /// in progress or after it failed.
        /// </summary>
        private bool _inited = false;

        /// <summary>
        /// _oldValue holds the values as last loaded or saved, while _newValue holds edits not yet
        /// saved; each successful save empties _newValue.
        /// </summary>
        private Dictionary<string, string> _oldValue = new Dictionary<string, string>();
        private Dictionary<string, string> _newValue = new Dictionary<string, string>();

        public LayoutParameter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构窗口体加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer has no database, so loading is skipped there.
            if (DesignMode) return;
            //加载数据
            this.BackColor = System.Drawing.Color.Transparent;
            InitUi();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitUi()
        {
            // Reset first so a reload cannot report changes against a stale snapshot.
            _inited = false;
            Task.Factory.StartNew(() =>
            {
                Dictionary<string, string> data = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    data = db.Dictionary<string, string>(string.Format("select [keys],[values] from [pos_config] where [group] = '{0}';", "layout"));
                }

                var defaultData = ConfigConstant.LayoutGroupDefaultValue();
                if (data != null)
                {
                    // Default keys absent from the stored rows; for example, if the defaults have
                    // three keys and only layout_theme is stored, the other two are inserted and
                    // merged in.
                    var diff = defaultData.Where(kvp => !data.ContainsKey(kvp.Key)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    //需要初始化的数据
                    if (diff != null && diff.Keys.Count > 0)
                    {
                        List<Config> configData = new List<Config>();
                        foreach (var item in diff)
                        {
                            var config = new Config();
                            config.Id = IdWorkerUtils.Instance.NextId();
                            config.Group = "layout";
                            config.TenantId = Global.Instance.Authc.TenantId;
                            config.Keys = item.Key;
                            config.Values = item.Value;
                            configData.Add(config);
                        }
                        // Each missing row is saved as the load runs, so the merged dictionary
                        // matches what is now in the table.
                        SaveChanged(configData);
                        data = data.Concat(diff).ToDictionary(x => x.Key, x => x.Value);
                    }
                }
                //初始化界面参数，并直接保存数据库
                else
                {
                    // Nothing was read for the group, so every default value is used and saved.
                    data = defaultData;
                    //直接初始化
                    List<Config> configData = new List<Config>();
                    foreach (var item in defaultData)
                    {
                        var config = new Config();
                        config.Id = IdWorkerUtils.Instance.NextId();
                        config.Group = "layout";
                        config.TenantId = Global.Instance.Authc.TenantId;
                        config.Keys = item.Key;
                        config.Values = item.Value;
                        configData.Add(config);
                    }
                    SaveChanged(configData);
                }
                return data;
            }).ContinueWith(task =>
            {
                // On failure the error is logged and the form is left unbound, so _inited stays
                // false.
                if (task.IsFaulted)
                {
                    LOGGER.Error(task.Exception.GetBaseException(), "加载界面布局参数设置异常");
                    return;
                }
                // The continuation does not run on the UI thread, so the check boxes are set
                // through Invoke.
                this.Invoke(new Action(() =>
                {
                    BindUi(task.Result);
                }));
            });

        }

        /// <summary>
        /// 绑定数据到界面
        /// </summary>
        /// <param name="data"></param>
        private void BindUi(Dictionary<string, string> data)
        {
            _oldValue.Clear();
            // A copy, so later writes to _oldValue do not change the dictionary that was passed
            // in.
            _oldValue = ObjectUtils.Copy<Dictionary<string, string>>(data);
            _newValue.Clear();
            // Throws if layout_theme is missing or is not a ThemeEnum name.
            var theme = (ThemeEnum)Enum.Parse(typeof(ThemeEnum), data["layout_theme"]);
            switch (theme)
            {
                case ThemeEnum.快餐:
                // Any theme other than 茶饮 or 称重 falls back to the 快餐 box.
                default:
                    kuaiCanCom.Checked = true;
                    break;
                case ThemeEnum.茶饮:
                    teaCom.Checked = true;
                    break;
                case ThemeEnum.称重:
                    weightCom.Checked = true;
                    break;

            }
            _inited = true;
        }

        /// <summary>
        /// 获取界面最新修改配置
        /// </summary>
        /// <returns></returns>
        public List<Entity.Config> NewChanged()
        {
            var result = new List<Entity.Config>();
            if (!_inited) return result;

            // Precedence is 茶饮, then 称重, then 快餐; if no box is checked, the theme stays 快餐.
            ThemeEnum theme = ThemeEnum.快餐;
            if (teaCom.Checked)
            {
                theme = ThemeEnum.茶饮;
            }
            else if (weightCom.Checked)
            {
                theme = ThemeEnum.称重;
            }
            else if (kuaiCanCom.Checked)
            {
                theme = ThemeEnum.快餐;
            }
            // The theme is queued only when it differs from the snapshot. For example, a stored
            // value of 快餐 with 茶饮 ticked queues "茶饮" and returns one Config.
            if (!_oldValue.ContainsKey("layout_theme") || !_oldValue["layout_theme"].Equals(theme.ToString()))
            {
                _newValue["layout_theme"] = theme.ToString();
            }
            // Every entry still in _newValue is returned, each with a freshly generated Id, until
            // a save succeeds.
            foreach (var item in _newValue)
            {
                Config configBean = new Config();
                configBean.Id = IdWorkerUtils.Instance.NextId();
                configBean.Group = "layout";
                configBean.TenantId = Global.Instance.Authc.TenantId;
                configBean.Keys = item.Key;
                configBean.Values = item.Value;
                result.Add(configBean);
            }
            return result;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Tuple<Boolean, String> SaveChanged(List<Entity.Config> data)
        {
            var result = true;
            var message = "参数更新成功";
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // All rows share one transaction and are committed only when Complete is
                    // reached, so an exception leaves none of them written.
                    using (var transaction = db.GetTransaction())
                    {
                        foreach (var item in data)
                        {
                            db.Save(item);
                        }
                        transaction.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                message = "参数更新异常";
                LOGGER.Error(ex, message);
            }
            finally
            {
                // Only a successful commit updates the snapshot and clears pending edits. An empty
                // list also counts as success.
                if (result)
                {
                    data.ForEach(x => _oldValue[x.Keys] = x.Values);
                    _newValue.Clear();
                }
            }
            return new Tuple<Boolean, String>(result, message);
        }
    }

}
