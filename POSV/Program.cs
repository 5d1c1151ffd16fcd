/*
 * Starts the point-of-sale client and runs it to shutdown, allowing one running copy per product
 * name through a named mutex. Main first shows a splash screen and prepares the process: it swaps
 * in a new updater executable, checks the network and the message center, and migrates the local
 * SQLite database from SQL scripts embedded as resources. It then starts the scheduled jobs and
 * shows the login dialog. After login, and after a fast download when online, it runs the
 * theme-specific main form. When that form returns, Main closes serial ports, push connections and
 * jobs, then restarts or kills the process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using POSV.Entity;
using POSV.Utils;

namespace POSV
{
    internal static class Program
    {
        /// <summary>
        /// Show-state codes of the Win32 ShowWindow family; Main passes SW_MAXIMIZE.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_NORMAL = 1;
        private const int SW_MAXIMIZE = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_SHOW = 5;
        private const int SW_MINIMIZE = 6;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;

        /// <summary>
        /// Named after Application.ProductName and owned from creation, so it stays held for the
        /// life of the first instance; only the restart path releases it.
        /// </summary>
        public static Mutex AppMutex;

        // User32 is there only on Windows; under Mono the window calls are skipped.
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Windows-only imports; every call site is guarded by IsWindows.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [STAThread]
        private static void Main()
        {

            // CatchException mode sends exceptions on the UI thread to ApplicationThreadException
            // instead of the default WinForms error dialog; exceptions on other threads reach
            // CurrentDomainUnhandledException.
            Application.ThreadException += ApplicationThreadException;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            var createNew = true;
            // createNew comes back false when another process already owns a mutex with this name;
            // that case only activates the other window and exits.
            AppMutex = new Mutex(true, Application.ProductName, out createNew);
            if (createNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                SplashScreen.ShowSplashScreen();
                NLogUtils.InitLogger();
                SplashScreen.SetStatus("加载运行日志...");
                Global.Instance.Restart = false;

                // Runs before anything else touches the updater executable, so a pending
                // AutoUpdater.New is in place for this session.
                AutoUpdateNew();

                SplashScreen.SetStatus("检测本机网络连接...");
                // The check runs on a task, but WaitAll blocks at once, so startup waits for the
                // result either way.
                var ping = Task.Factory.StartNew(() => HttpClientUtils.IsAvailable());
                Task.WaitAll(ping);
                var online = ping.Result;
                SplashScreen.SetStatus(string.Format("本机网络连接{0}...", online ? "正常" : "不正常"));
                Global.Instance.Online = online;

                SplashScreen.SetStatus("检测服务中心连接...");
                Global.Instance.MessageCenterOnline = MessageCenterUtils.Instance.IsAvailable();


                SplashScreen.SetStatus("设备自检中...");
                // Reading the singleton creates it here, while the splash status shows the device
                // self-check.
                var init = DeviceUtils.Instance;

                var isStart = true;

                SplashScreen.SetStatus("检测数据库版本...");
                // AutoUpdateDatabase returns true on failure, so true means do not start.
                if (AutoUpdateDatabase())
                {
                    isStart = false;
                    SplashScreen.SetStatus("数据更新失败,即将退出...");
                }
                else
                {
                    // Configuration is reloaded only after migration succeeded, because the
                    // scripts may have changed the data it reads.
                    Global.Instance.ReloadConfig();
                    SplashScreen.SetStatus("数据更新成功...");
                }


                if (isStart)
                {
                    SplashScreen.SetStatus("启动定时任务...");
                    JobUtils.Startup();
                    SplashScreen.CloseForm();

                    // The list is created before login so later code can add opened serial ports,
                    // which are closed after the main form returns.
                    Global.Instance.Cats = new List<System.IO.Ports.SerialPort>();
                    var loginForm = new LoginForm();
                    // The login window is maximised and brought to the front
                    // before it is shown modally.
                    if (IsWindows)
                    {
                        ShowWindowAsync(loginForm.Handle, SW_MAXIMIZE);
                        SetForegroundWindow(loginForm.Handle);
                    }
                    // A cancelled login skips the main form and goes straight to the shutdown
                    // steps below.
                    if (DialogResult.OK == loginForm.ShowDialog())
                    {
                        // Online, the fast download dialog must return OK before the main form
                        // starts; offline, that step is skipped and the local data is used as it
                        // is.
                        if (Global.Instance.Online)
                        {
                            var fastDownloading = new FastDownloading();
                            if (DialogResult.OK == fastDownloading.ShowDialog())
                            {
                                _ = WSSE.Instance;
                                StartTheme();
                            }
                        }
                        else
                        {
                            _ = WSSE.Instance;
                            StartTheme();
                        }
                    }

                    // Null entries and ports that are already closed are skipped.
                    Global.Instance.Cats.ForEach(x =>
                    {
                        if (x != null && x.IsOpen)
                        {
                            x.Close();
                            NLog.LogManager.GetCurrentClassLogger().Info("关闭来电参数<{0},{1}>", x.PortName, x.BaudRate);
                        }
                    });

                    MqttClientUtils.Instance.Stop();
                    NLog.LogManager.GetCurrentClassLogger().Info("关闭云端推送连接");
                    MqttUtils.Instance.Stop();
                    NLog.LogManager.GetCurrentClassLogger().Info("关闭消息中心连接");

                    //关闭定时任务
                    JobUtils.Stop();
                    NLog.LogManager.GetCurrentClassLogger().Info("关闭计划任务");

                    // Restart releases and disposes the mutex first, so the restarted process can
                    // take ownership of the same name.
                    if (Global.Instance.Restart)
                    {
                        AppMutex.ReleaseMutex();
                        AppMutex.Dispose();
                        AppMutex = null;

                        Application.Exit();
                        Application.Restart();
                    }
                    else
                    {
                        // Without a restart the process is killed rather than left to unwind,
                        // which ends any remaining foreground threads too.
                        Process.GetCurrentProcess().Kill();
                    }
                }
                else
                {

                    // Keeps the failure status on the splash screen for three seconds before it
                    // closes.
                    Thread.Sleep(3000);

                    SplashScreen.CloseForm();
                    Application.ExitThread();


                }




            }
            else
            {

                // Activation uses the other process's MainWindowHandle, so it needs that process
                // to have a main window.
                var instance = Instance();

                if (IsWindows && instance != null)
                {
                    ShowWindowAsync(instance.MainWindowHandle, SW_MAXIMIZE);
                    SetForegroundWindow(instance.MainWindowHandle);
                }
            }



        }


        /// <summary>
        /// Reads layout_theme from the global configuration, defaulting to the 快餐 name, and matches
        /// it against ThemeEnum member names. Application.Run blocks until the chosen form closes.
        /// 桌台 only shows a message and runs no form, so Main goes straight on to shutdown.
        /// </summary>
        private static void StartTheme()
        {
            var skin = ThemeEnum.快餐;
            Enum.TryParse(Global.Instance.GlobalConfigStringValue("layout_theme", ThemeEnum.快餐.ToString()), out skin);
            switch (skin)
            {
                case ThemeEnum.茶饮:
                    Application.Run(new TeaTemplate());
                    break;
                case ThemeEnum.桌台:
                    MessageBox.Show("当前版本不支持桌台");
                    break;
                case ThemeEnum.称重:
                    Application.Run(new WeightTemplate());
                    break;
                default:
                    Application.Run(new DefaultTemplate());
                    break;
            }

        }
        /// <summary>
        /// Looks among processes with the current process name for one with a different Id. It
        /// returns that process when the executing assembly's location, with forward slashes
        /// changed to backslashes, equals the current process's main module file name, and returns
        /// null otherwise.
        /// </summary>
        private static Process Instance()
        {
            var currentProcess = Process.GetCurrentProcess();
            foreach (var process in Process.GetProcessesByName(currentProcess.ProcessName))
            {

                if (process.Id != currentProcess.Id)
                {

                    if (Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == currentProcess.MainModule.FileName)
                    {

                        return process;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Replaces AutoUpdater.exe with AutoUpdater.New when the new file exists. Any existing exe
        /// is first moved to data\backup. The older backup is deleted beforehand because File.Move
        /// fails when the destination exists.
        /// </summary>
        private static void AutoUpdateNew()
        {


            var baseDir = AppDomain.CurrentDomain.BaseDirectory;

            var exe = Path.Combine(baseDir, "AutoUpdater.exe");
            var newFile = Path.Combine(baseDir, "AutoUpdater.New");
            var backupFile = Path.Combine(baseDir, "data\\backup\\AutoUpdater.exe");
            if (File.Exists(newFile))
            {
                if (File.Exists(exe))
                {
                    if (File.Exists(backupFile))
                    {
                        File.Delete(backupFile);
                    }
                    File.Move(exe, backupFile);
                }
                var info = new FileInfo(newFile);
                info.MoveTo(exe);
            }
        }
        private static bool AutoUpdateDatabase()
        {


            var error = false;
            var clientVersion = 1;
            var dbVersion = 1;

            ApplicationVersion applicationVersion = null;
            try
            {
                // A version with fewer than three parts throws on version[2]; the catch below
                // turns that into a failure.
                var version = Application.ProductVersion.Split('.');
                var result = 0;
                Int32.TryParse(version[0], out result);

                var result2 = 0;
                Int32.TryParse(version[1], out result2);

                var build = 2;
                Int32.TryParse(version[2], out build);

                // Each part is weighted as a plain digit, so a minor or build part above 9
                // overlaps the next weight: 1.10.0 and 2.0.0 both give 200.
                clientVersion = result * 100 + result2 * 10 + build;

                var appVersion = Application.ProductVersion;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The newest row by ModifyDate holds the schema number the local database is
                    // at.
                    // A new database has no pos_version table yet: it counts as version 1.
                    if (db.ExecuteScalar<int>("select count(*) from sqlite_master where type = 'table' and name = @0", "pos_version") > 0)
                    {
                        applicationVersion = (from p in db.Query<ApplicationVersion>()
                                              orderby p.ModifyDate descending
                                              select p).FirstOrDefault();
                    }
                }

                // Without a stored row a new record is built at version 1, so migration starts
                // with script 2.
                if (null == applicationVersion)
                {
                    applicationVersion = new ApplicationVersion
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        AppVersion = appVersion,
                        DbVersion = dbVersion.ToString(),
                    };
                }
                // A DbVersion string that does not parse leaves dbVersion at 0, and the loop then
                // starts with script 1.
                Int32.TryParse(applicationVersion.DbVersion, out dbVersion);
                var dbDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\posv2.s3db");
                var dbDir2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("data\\backup\\posv2.s3db"));
                if (clientVersion > dbVersion)
                {
                    SplashScreen.SetStatus(string.Format("备份历史数据<{0}>...", dbVersion));
                    // The copy overwrites the previous backup, so only the state before the latest
                    // migration is kept.
                    File.Copy(dbDir, dbDir2, true);
                    for (var c = dbVersion + 1; c <= clientVersion; c++)
                    {
                        var sqlFileName = string.Format("data.db_{0}.txt", c);

                        // The resource prefix is the namespace of Program, so the scripts must be
                        // embedded under that namespace with exactly this file name.
                        var memberResourceName = MethodInfo.GetCurrentMethod().DeclaringType.Namespace;

                        var assembly = Assembly.GetExecutingAssembly();
                        var resourceName = memberResourceName + "." + sqlFileName;
                        Tuple<bool, ConcurrentQueue<string>> tuple = null;

                        using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                        {
                            // A version with no embedded script is skipped, so script numbers may
                            // have gaps.
                            if (null == stream)
                            {
                                continue;
                            }

                            NLog.LogManager.GetCurrentClassLogger().Info("发布数据库更新<{0}>", sqlFileName);
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                tuple = ParseDbMigrate(reader.ReadToEnd());
                            }

                        }
                        // A script whose JSON cannot be parsed is skipped as a whole, and the loop
                        // goes on to the next version.
                        if (null != tuple && tuple.Item1)
                        {
                            SplashScreen.SetStatus(string.Format("更新数据,请稍候..."));
                            foreach (var s in tuple.Item2)
                            {
                                // Each statement runs on its own and failures are only logged, so
                                // one bad statement does not stop the rest or mark the migration
                                // as failed; an existing column is logged separately.
                                try
                                {
                                    SqliteUtils.Execute(s);
                                }
                                catch (Exception ex)
                                {
                                    NLog.LogManager.GetCurrentClassLogger().Info(s);
                                    if (ex.Message.Contains("duplicate column name"))
                                    {
                                        NLog.LogManager.GetCurrentClassLogger().Error(ex, "列名升级失败,已存在");
                                    }
                                    else
                                    {
                                        NLog.LogManager.GetCurrentClassLogger().Error(ex, "数据库升级异常");
                                    }
                                }
                            }
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                error = true;
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "数据库升级异常");
            }
            finally
            {
                // The version row is written only when nothing threw. Because error is set in the
                // catch, applicationVersion is never null here. The row records the current
                // product version and clientVersion, even when no script ran.
                if (!error)
                {
                    applicationVersion.AppVersion = Application.ProductVersion;
                    applicationVersion.DbVersion = clientVersion.ToString();
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var trans = db.GetTransaction())
                        {
                            db.Save<ApplicationVersion>(applicationVersion);
                            trans.Complete();
                        }
                    }
                }
                // Runs whether or not the migration succeeded.
                OpenApiUtils.Instance.Refresh();
            }


            return error;
        }

        /// <summary>
        /// Reads a migration script as JSON and queues the strings of the array at global.all in
        /// order. A document without global or all still succeeds, with an empty queue. A parse
        /// error is logged and returns false with a null queue, which the caller treats as skip.
        /// </summary>
        private static Tuple<bool, ConcurrentQueue<string>> ParseDbMigrate(string json)
        {
            Tuple<bool, ConcurrentQueue<string>> result = null;
            try
            {
                var queue = new ConcurrentQueue<string>();
                //把json解析为动态对象
                var joDynamic = DynamicJson.Parse(json);
                if (null != joDynamic && joDynamic.IsDefined("global"))
                {
                    var item = joDynamic["global"];
                    if (item.IsDefined("all"))
                    {
                        foreach (var value in item["all"])
                        {
                            queue.Enqueue(value);
                        }
                    }
                }
                result = new Tuple<bool, ConcurrentQueue<string>>(true, queue);
            }
            catch (Exception ex)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "数据库升级文件格式错误");
                result = new Tuple<bool, ConcurrentQueue<string>>(false, null);
            }
            return result;
        }


        /// <summary>
        /// Opens the existing database file with the connection settings shown here and re-keys it
        /// to pwd. FailIfMissing makes a missing file an error instead of creating an empty
        /// database.
        /// </summary>
        public static void ChangePwd(string pwd)
        {
            using (var conn = new SQLiteConnection(new SQLiteConnectionStringBuilder
            {

                DataSource = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\posv2.s3db"),
                Password = "<db-password>",
                Version = 3,
                CacheSize = 10000,
                DefaultTimeout = 5000,
                PageSize = 4096,
                FailIfMissing = true,
                Pooling = true,
                DefaultIsolationLevel = System.Data.IsolationLevel.ReadCommitted,
                SyncMode = SynchronizationModes.Full,
                JournalMode = SQLiteJournalModeEnum.Wal,
                UseUTF16Encoding = false,
            }.ToString()))
            {
                try
                {
                    conn.Open();
                    conn.ChangePassword(pwd);
                }
                catch (SQLiteException ex)
                {
                    // Only the SQLite message is carried over into a plain Exception; the original
                    // type and stack trace are not kept.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // The using block would also dispose the connection; the explicit Close runs
                    // even when ChangePassword throws.
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Logs an exception from the UI thread and passes it to the bug report.
        /// </summary>
        private static void ApplicationThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {

            NLog.LogManager.GetCurrentClassLogger().Error(e.Exception, "ApplicationThreadException");
            Global.Instance.BugReport(e.Exception);

        }
        /// <summary>
        /// ExceptionObject is cast with as, so a thrown object that is not an Exception arrives at
        /// both calls as null.
        /// </summary>
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

            NLog.LogManager.GetCurrentClassLogger().Error(e.ExceptionObject as Exception, "ApplicationThreadException");
            Global.Instance.BugReport(e.ExceptionObject as Exception);

        }

    }

}
