/*
 * Runs the startup bulk download of store data in a maximized form that shows a status line and,
 * on failure, an error panel with Retry and Ignore buttons. A one-second System.Timers.Timer
 * starts the work on the first tick that finds no download running: StartDownloadExt cleans
 * history data, then runs three worker tasks in parallel. Each worker calls FastDownloadApi item
 * by item, follows extra pages where a response is paged, and records each result under its
 * CacheName in the shared success or error dictionary. After all workers finish, EndDownload
 * either lists the recorded failures in the error panel or executes the SQL held in the download
 * cache through SqliteUtils.ExecuteTransaction and recounts products per type, and then sets
 * isFinished. The same tick then stops the timer and closes the form with OK when no error was
 * recorded; otherwise the form stays open until Retry restarts the timer or Ignore or Close ends
 * it with OK.
 */
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Entity;
using POSV.HttpApi;
using POSV.Language;
using POSV.MessageEvent;
using POSV.Properties;
using POSV.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace POSV
{
    /// <summary>
    /// 快速数据下载
    /// </summary>
    public partial class FastDownloading : BaseForm
    {
        /// <summary>
        /// 计时器时间间隔 (单位:毫秒)
        /// </summary>
        private const int TIMER_INTERVAL = 1000;

        /// <summary>
        /// 定时器
        /// </summary>
        private System.Timers.Timer timer;

        /// <summary>
        /// 是否正在下载
        /// </summary>
        private bool isDownloading;

        /// <summary>
        /// 是否下载完成
        /// </summary>
        private bool isFinished;

        /// <summary>
        /// 下载错误
        /// </summary>
        private Dictionary<string, DownloadNotify> downloadError;

        /// <summary>
        /// 下载成功
        /// </summary>
        private Dictionary<string, DownloadNotify> downloadSuccess;

        /// <summary>
        /// 构造初始化
        /// </summary>
        public FastDownloading()
        {
            // InitializeComponent must run first because the timer setup here and everything in
            // OnLoad use the controls it creates; it also leaves errorPanel hidden, and only
            // EndDownload makes it visible when failures were recorded.
            this.InitializeComponent();
            // The window title is taken from the language resources, replacing the fixed text the
            // designer assigns.
            Text = LangUtils.Instance.GetString("Application.Title");

            // A System.Timers.Timer raises Elapsed on a thread-pool thread rather than on the UI
            // thread, which is why the tick handler and EndDownload post every control change
            // through BeginInvoke. AutoReset keeps its default, so the timer keeps ticking every
            // 1000 ms until Stop is called.
            this.timer = new System.Timers.Timer(TIMER_INTERVAL);
            // The handler is attached here, but the timer only starts in OnLoad, so no download
            // can begin before the form has loaded.
            this.timer.Elapsed += OnTimerElapsed;
        }

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs even in the designer; only the code after the DesignMode check is
            // kept out of it.
            base.OnLoad(e);
            // Inside the designer no timer may start and no download may run, so everything below
            // is skipped there.
            if (DesignMode)
            {
                return;
            }

            // Centres mainPanel in the form, subtracting the control box height from the vertical
            // space. Example: a 1024 x 768 form gives x = (1024 - 620) / 2 = 202 and y = (768 -
            // 351 - 36) / 2 = 190, with integer division dropping the half pixel.
            this.mainPanel.Location = new Point((Width - mainPanel.Width) / 2, (Height - mainPanel.Height - controlBox.Height) / 2);
            // Shows the online flag as it stands at load time; later changes arrive through
            // NetworkEventNotify.
            this.controlBox.NetworkStatus = Global.Instance.Online;

            // 设置背景图片
            string filePath = "images/splash.jpg";
            // The relative path is resolved against the process's current directory. When the file
            // is missing, the splash image assigned to the workspace in the designer stays in
            // place.
            if (System.IO.File.Exists(filePath))
            {
                // The image found on disk is tiled, the same layout the designer uses for its own
                // background image.
                this.workspace.BackgroundImageLayout = ImageLayout.Tile;
                this.workspace.BackgroundImage = Image.FromFile(filePath);
            }

            // 启动计时
            this.timer.Interval = TIMER_INTERVAL;
            // The first Elapsed arrives about one interval after this call, so the status text set
            // below stays on screen for about a second before the download begins.
            this.timer.Start();

            // Initial status text; once the workers start, their own progress messages replace it.
            this.ShowMessage(this.lblStatus, "连接云端服务......", false);
        }
        #endregion

        #region 网络状态变化通知
        /// <summary>
        /// 网络状态变化通知
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="args">消息参数</param>
        protected override void NetworkEventNotify(object sender, MsgEventArgs args)
        {
            // The base handler runs first; this override only adds the refresh of the network
            // indicator in the control box.
            base.NetworkEventNotify(sender, args);
            // A notification can arrive after the form is disposed or before its window handle
            // exists, and BeginInvoke needs a live handle, so such notifications are dropped.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            // The indicator is updated by posting to the UI thread without waiting, so the thread
            // that raised the event is not blocked.
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                this.controlBox.NetworkStatus = Global.Instance.Online;
            }));
        }
        #endregion

        #region 计时
        /// <summary>
        /// 计时器启动执行
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">计时参数</param>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // isDownloading is set before StartDownloadExt so that ticks firing while this one is
            // still busy skip the start. The whole download, including EndDownload, runs
            // synchronously on this thread-pool thread, so this call returns only when saving or
            // error reporting is done.
            if (!this.isDownloading)
            {
                this.isDownloading = true;

                this.StartDownloadExt();
            }

            // By the time StartDownloadExt returns, the finally block in EndDownload has set
            // isFinished, so the tick that started the download is the one that reaches this
            // block. Ticks that fire during the download see isFinished still false and return
            // without doing anything.
            if (this.isDownloading && this.isFinished)
            {
                // Stopping here ends the ticking whether the result is success or failure; only
                // the Retry button starts the timer again.
                this.timer.Stop();
                this.timer.Enabled = false;

                // A non-empty error dictionary means EndDownload has already posted the error
                // panel to the UI thread, so the form must stay open for the user to choose Retry
                // or Ignore.
                if (this.downloadError != null && this.downloadError.Keys.Count > 0)
                {
                    // DialogResult None does not close the form, so the error panel stays on
                    // screen.
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    // This handler normally runs on a timer thread, so setting the result and
                    // closing are posted to the UI thread; the direct branch handles a call that
                    // already runs on the UI thread.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(delegate()
                        {
                            // OK is set before Close so the caller receives a success result for a
                            // download in which no error was recorded.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }));
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
        }
        #endregion

        #region 下载通知
        /// <summary>
        /// 添加错误日志
        /// </summary>
        /// <param name="key">下载通知Key</param>
        /// <param name="notify">下载通知</param>
        private void AddDownloadError(string key, DownloadNotify notify)
        {
            // The three worker tasks call this concurrently, and Dictionary does not support
            // concurrent writes, so each Remove and Add here runs under a lock on the dictionary
            // instance itself. StartDownloadExt must have created the dictionary before any worker
            // calls this.
            lock (this.downloadError)
            {
                // Removing an existing entry first means the latest result for a key replaces the
                // earlier one, instead of Add throwing on a duplicate key.
                if (this.downloadError.ContainsKey(key))
                {
                    this.downloadError.Remove(key);
                }

                this.downloadError.Add(key, notify);
            }
        }

        /// <summary>
        /// 添加成功日志
        /// </summary>
        /// <param name="key">下载通知Key</param>
        /// <param name="notify">下载通知</param>
        private void AddDownloadSuccess(string key, DownloadNotify notify)
        {
            // Same locking and replace-on-duplicate rule as AddDownloadError, applied to the
            // successful results.
            lock (this.downloadSuccess)
            {
                if (this.downloadSuccess.ContainsKey(key))
                {
                    this.downloadSuccess.Remove(key);
                }

                this.downloadSuccess.Add(key, notify);
            }
        }
        #endregion

        #region 下载数据 (优经快速下载)
        /// <summary>
        /// 优经快速下载
        /// 采用工作者模式提高单台门店的下载效率
        /// </summary>
        private void StartDownloadExt()
        {
            // The stopwatch first measures the download phase, then is restarted to measure the
            // save phase separately; both times are logged in milliseconds.
            var post = Stopwatch.StartNew();

            // New dictionaries are created for every run, including a Retry, so results from an
            // earlier attempt never mix with the new ones. They must exist before the workers
            // start because both Add methods lock on them.
            this.downloadError = new Dictionary<string, DownloadNotify>();
            this.downloadSuccess = new Dictionary<string, DownloadNotify>();

            this.ShowMessage(this.lblStatus, "数据清理......", false);
            // History cleaning runs on this thread before any worker starts, so it never overlaps
            // with a download.
            InitUtils.Instance.CleanHistoryData();

            this.ShowMessage(this.lblStatus, "开始下载门店数据......", false);
            // Prepared before the workers start; EndDownload later enumerates
            // FastDownloadApi.Instance.Cache() and executes the Sql of each entry it holds at that
            // point.
            FastDownloadApi.Instance.InitCache();

            // Three tasks run Download1, Download2 and Download3 in parallel. Each worker handles
            // its own items one after another in a fixed order, so the split only decides which
            // items run side by side.
            var factory = new TaskFactory();
            var parts = new Task[]
            {
                factory.StartNew(() => 
                    {
                        // The catch stops an exception from faulting the task, so WaitAll does not
                        // throw and EndDownload still runs. Items later in the throwing worker are
                        // not attempted, and the worker itself is recorded as a download error.
                        try
                        {
                            this.Download1();
                        }
                        catch(Exception e)
                        {
                            LOGGER.Error(e, "Download1发生错误");
                            this.AddDownloadError("Download1", new DownloadNotify { Message = "Download1发生错误" });
                        }
                    }),
                    
                factory.StartNew(() => 
                    {
                        // Same protection as the first worker: a throw ends only this worker, and
                        // its remaining items are skipped and recorded as a single error under the
                        // key Download2.
                        try
                        {
                            this.Download2();
                        }
                        catch (Exception e)
                        {
                            LOGGER.Error(e, "Download2发生错误");
                            this.AddDownloadError("Download2", new DownloadNotify { Message = "Download2发生错误" });
                        }
                    }),

                factory.StartNew(() => 
                    {
                        // The third worker is protected the same way, with its error recorded
                        // under the key Download3.
                        try
                        {
                            this.Download3();
                        }
                        catch (Exception e)
                        {
                            LOGGER.Error(e, "Download3发生错误");
                            this.AddDownloadError("Download3", new DownloadNotify { Message = "Download3发生错误" });
                        }
                    })

            };
            // Blocks this timer thread, not the UI thread, so the form stays responsive while the
            // three workers run.
            Task.WaitAll(parts);
            LOGGER.Info("下载完成<{0}>", post.ElapsedMilliseconds);
            post.Restart();

            // EndDownload runs whether or not errors were recorded; it alone decides between
            // showing the error panel and saving the downloaded data.
            this.EndDownload();
            // When errors were recorded, this time covers only building the status message and
            // posting the error panel, not a database save.
            LOGGER.Info("保存完成<{0}>", post.ElapsedMilliseconds);
        }

        /// <summary>
        /// 下载服务(task1)
        /// </summary>
        private void Download1()
        {
            // 系统用户
            DownloadNotify downloadAppUser = FastDownloadApi.DownloadWorker();
            // Each item's message is shown before its result is checked, so failure messages reach
            // the status label too. A single-request item like this is recorded once, under its
            // CacheName, in either the success or the error dictionary, and a failure does not
            // stop the next item in this worker. All three workers write to the same lblStatus, so
            // the label shows whichever message came last.
            this.ShowMessage(this.lblStatus, downloadAppUser.Message);

            if (downloadAppUser.Success)
            {
                this.AddDownloadSuccess(downloadAppUser.CacheName, downloadAppUser);
            }
            else
            {
                this.AddDownloadError(downloadAppUser.CacheName, downloadAppUser);
            }

            // 系统用户角色
            DownloadNotify downloadAppUserRoleRelation = FastDownloadApi.DownloadWorkerRole(500);
            // The value 500 is passed only to the first request; any later pages are requested
            // with the PageSize returned in that first response.
            this.ShowMessage(this.lblStatus, downloadAppUserRoleRelation.Message);

            if (downloadAppUserRoleRelation.Success)
            {
                bool isRelationFinished = true;
                DownloadNotify isRelationError = null;
                // When the first response is paged, the remaining pages are fetched one by one;
                // when it is not, the first response alone decides success.
                if (downloadAppUserRoleRelation.IsPager)
                {
                    int pageNumber = downloadAppUserRoleRelation.PageNumber;
                    int pageCount = downloadAppUserRoleRelation.PageCount;
                    int pageSize = downloadAppUserRoleRelation.PageSize;
                    // The loop runs from the page after PageNumber up to PageCount inclusive,
                    // because j is PageCount + 1. Example: PageNumber 1 and PageCount 3 give j = 4
                    // and requests for pages 2 and 3; PageCount 1 gives no requests at all.
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadWorkerRoleNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            // The failing page's notify is kept instead of the first page's; it is
                            // recorded below under its own CacheName, and its message is not shown
                            // in the status label.
                            isRelationError = downloadNotifyNext;

                            isRelationFinished = false;
                            break;
                        }

                        // A 10 ms pause follows each successful page before the next request; a
                        // failed page breaks out of the loop before this point.
                        System.Threading.Thread.Sleep(10);
                    }
                }

                // The cast to object compares references directly, bypassing any == operator
                // DownloadNotify might define. The item counts as a success only when the first
                // page and every later page succeeded, and it is then recorded with the first
                // page's notify.
                if (isRelationFinished && (object)isRelationError == null)
                {
                    this.AddDownloadSuccess(downloadAppUserRoleRelation.CacheName, downloadAppUserRoleRelation);
                }
                else
                {
                    // isRelationError is not null here, because isRelationFinished only becomes
                    // false in the same branch that stores the failing page.
                    this.AddDownloadError(isRelationError.CacheName, isRelationError);
                }
            }
            else
            {
                // The first request failed, so no further pages were requested and the first
                // response itself is recorded as the error.
                this.AddDownloadError(downloadAppUserRoleRelation.CacheName, downloadAppUserRoleRelation);
            }

            // 系统用户权限
            DownloadNotify downloadAppUserPerm = FastDownloadApi.DownloadWorkerPermissions(500);
            // Permissions follow the same paged pattern as the role relations, with their own
            // flags, so a failure in one does not change the other's result.
            this.ShowMessage(this.lblStatus, downloadAppUserPerm.Message);
            if (downloadAppUserPerm.Success)
            {
                bool isPermFinished = true;
                DownloadNotify isPermError = null;
                if (downloadAppUserPerm.IsPager)
                {
                    int pageNumber = downloadAppUserPerm.PageNumber;
                    int pageCount = downloadAppUserPerm.PageCount;
                    int pageSize = downloadAppUserPerm.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadWorkerPermissionsNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            isPermError = downloadNotifyNext;

                            isPermFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isPermFinished && (object)isPermError == null)
                {
                    this.AddDownloadSuccess(downloadAppUserPerm.CacheName, downloadAppUserPerm);
                }
                else
                {
                    this.AddDownloadError(isPermError.CacheName, isPermError);
                }
            }
            else
            {
                this.AddDownloadError(downloadAppUserPerm.CacheName, downloadAppUserPerm);
            }


            // 预计营业额
            DownloadNotify downloadBusinessPlan = FastDownloadApi.DownloadBusinessPlan();
            // A single-request item: one call, recorded directly under its CacheName.
            this.ShowMessage(this.lblStatus, downloadBusinessPlan.Message);
            if (downloadBusinessPlan.Success)
            {
                this.AddDownloadSuccess(downloadBusinessPlan.CacheName, downloadBusinessPlan);
            }
            else
            {
                this.AddDownloadError(downloadBusinessPlan.CacheName, downloadBusinessPlan);
            }


            // 产品分类
            DownloadNotify pDownloadProductType = FastDownloadApi.DownloadProductType(500);
            // Product types are paged the same way; a failed later page records that page's notify
            // and the type download as a whole is not added to the success dictionary.
            this.ShowMessage(this.lblStatus, pDownloadProductType.Message);
            if (pDownloadProductType.Success)
            {
                bool isProductTypeFinish = true;
                DownloadNotify productTypeError = null;
                if (pDownloadProductType.IsPager)
                {
                    int pageNumber = pDownloadProductType.PageNumber;
                    int pageCount = pDownloadProductType.PageCount;
                    int pageSize = pDownloadProductType.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify pDownloadNotifyNext = FastDownloadApi.DownloadProductTypeNextPage(i, pageSize);
                        if (pDownloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, pDownloadNotifyNext.Message);
                        }
                        else
                        {
                            productTypeError = pDownloadNotifyNext;

                            isProductTypeFinish = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isProductTypeFinish && (object)productTypeError == null)
                {
                    this.AddDownloadSuccess(pDownloadProductType.CacheName, pDownloadProductType);
                }
                else
                {
                    this.AddDownloadError(productTypeError.CacheName, productTypeError);
                }
            }
            else
            {
                this.AddDownloadError(pDownloadProductType.CacheName, pDownloadProductType);
            }

            // 商品基本信息
            DownloadNotify downloadProduct = FastDownloadApi.DownloadProduct(500);
            this.ShowMessage(this.lblStatus, downloadProduct.Message);
            if (downloadProduct.Success)
            {
                // These flags reuse the names from the product type block, but they are new locals
                // scoped to this if block, so they start fresh for the product data.
                bool isProductTypeFinish = true;
                DownloadNotify productTypeError = null;
                if (downloadProduct.IsPager)
                {
                    int pageNumber = downloadProduct.PageNumber;
                    int pageCount = downloadProduct.PageCount;
                    int pageSize = downloadProduct.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            productTypeError = downloadNotifyNext;

                            isProductTypeFinish = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isProductTypeFinish && (object)productTypeError == null)
                {
                    this.AddDownloadSuccess(downloadProduct.CacheName, downloadProduct);
                }
                else
                {
                    this.AddDownloadError(productTypeError.CacheName, productTypeError);
                }
            }
            else
            {
                this.AddDownloadError(downloadProduct.CacheName, downloadProduct);
            }

            // 下载商品单位
            DownloadNotify downloadProductUnit = FastDownloadApi.DownloadProductUnit(500);
            this.ShowMessage(this.lblStatus, downloadProductUnit.Message);
            if (downloadProductUnit.Success)
            {
                // This local isFinished hides the form's isFinished field inside this block;
                // setting it to false on a page failure does not affect the field the timer
                // checks.
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadProductUnit.IsPager)
                {
                    int pageNumber = downloadProductUnit.PageNumber;
                    int pageCount = downloadProductUnit.PageCount;
                    int pageSize = downloadProductUnit.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductUnitNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                // Here the null test uses == without the object cast; the outcome is the same
                // unless DownloadNotify overloads that operator.
                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadProductUnit.CacheName, downloadProductUnit);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadProductUnit.CacheName, downloadProductUnit);
            }

            // 下载商品图片
            DownloadNotify downloadProductImage = FastDownloadApi.DownloadProductImage(500);
            // Product images are paged like the other product data; a failed page stops only the
            // image download, and the later items in this worker still run.
            this.ShowMessage(this.lblStatus, downloadProductImage.Message);
            if (downloadProductImage.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadProductImage.IsPager)
                {
                    int pageNumber = downloadProductImage.PageNumber;
                    int pageCount = downloadProductImage.PageCount;
                    int pageSize = downloadProductImage.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductImageNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadProductImage.CacheName, downloadProductImage);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadProductImage.CacheName, downloadProductImage);
            }


            // 套餐基本信息
            DownloadNotify pDownloadKitPlan = FastDownloadApi.DownloadKitPlan();
            // Single-request item; success or failure is recorded under its CacheName and the
            // worker moves on.
            this.ShowMessage(this.lblStatus, pDownloadKitPlan.Message);
            if (pDownloadKitPlan.Success)
            {
                this.AddDownloadSuccess(pDownloadKitPlan.CacheName, pDownloadKitPlan);
            }
            else
            {
                this.AddDownloadError(pDownloadKitPlan.CacheName, pDownloadKitPlan);
            }


            // 套餐产品基本信息
            DownloadNotify kpDownloadKitProduct = FastDownloadApi.DownloadKitProduct(500);
            this.ShowMessage(this.lblStatus, kpDownloadKitProduct.Message);
            if (kpDownloadKitProduct.Success)
            {
                // Kit products follow the paged pattern, with their own flag and error locals.
                bool isKpDownloadKitProductFinish = true;
                DownloadNotify kpError = null;
                if (kpDownloadKitProduct.IsPager)
                {
                    int pageNumber = kpDownloadKitProduct.PageNumber;
                    int pageCount = kpDownloadKitProduct.PageCount;
                    int pageSize = kpDownloadKitProduct.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify kpDownloadKitProductNext = FastDownloadApi.DownloadKitProductNextPage(i, pageSize);
                        if (kpDownloadKitProductNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, kpDownloadKitProductNext.Message);
                        }
                        else
                        {
                            kpError = kpDownloadKitProductNext;

                            isKpDownloadKitProductFinish = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isKpDownloadKitProductFinish && (object)kpError == null)
                {
                    this.AddDownloadSuccess(kpDownloadKitProduct.CacheName, kpDownloadKitProduct);
                }
                else
                {
                    this.AddDownloadError(kpError.CacheName, kpError);
                }
            }
            else
            {
                this.AddDownloadError(kpDownloadKitProduct.CacheName, kpDownloadKitProduct);
            }


            // 套餐执行时间段
            DownloadNotify pDownloadKdsPlan = FastDownloadApi.DownloadKdsPlan();
            // Single-request item, recorded directly.
            this.ShowMessage(this.lblStatus, pDownloadKdsPlan.Message);
            if (pDownloadKdsPlan.Success)
            {
                this.AddDownloadSuccess(pDownloadKdsPlan.CacheName, pDownloadKdsPlan);
            }
            else
            {
                this.AddDownloadError(pDownloadKdsPlan.CacheName, pDownloadKdsPlan);
            }


            // 套餐允许选择的产品列表
            DownloadNotify kdsDownloadKdsProduct = FastDownloadApi.DownloadKdsProduct(500);
            // The list of products allowed in a kit is paged like the kit products above; the
            // first page's notify is recorded only when all later pages succeed.
            this.ShowMessage(this.lblStatus, kdsDownloadKdsProduct.Message);
            if (kdsDownloadKdsProduct.Success)
            {
                bool isDownloadKdsProductFinish = true;
                DownloadNotify kdsError = null;
                if (kdsDownloadKdsProduct.IsPager)
                {
                    int pageNumber = kdsDownloadKdsProduct.PageNumber;
                    int pageCount = kdsDownloadKdsProduct.PageCount;
                    int pageSize = kdsDownloadKdsProduct.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify kdsDownloadKitProductNext = FastDownloadApi.DownloadKdsProductNextPage(i, pageSize);
                        if (kdsDownloadKitProductNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, kdsDownloadKitProductNext.Message);
                        }
                        else
                        {
                            kdsError = kdsDownloadKitProductNext;

                            isDownloadKdsProductFinish = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isDownloadKdsProductFinish && (object)kdsError == null)
                {
                    this.AddDownloadSuccess(kdsDownloadKdsProduct.CacheName, kdsDownloadKdsProduct);
                }
                else
                {
                    this.AddDownloadError(kdsError.CacheName, kdsError);
                }
            }
            else
            {
                this.AddDownloadError(kdsDownloadKdsProduct.CacheName, kdsDownloadKdsProduct);
            }



            // 打印机信息
            DownloadNotify downloadPrinter = FastDownloadApi.DownloadPrinter();
            // Printer data is a single request, recorded directly.
            this.ShowMessage(this.lblStatus, downloadPrinter.Message);
            if (downloadPrinter.Success)
            {
                this.AddDownloadSuccess(downloadPrinter.CacheName, downloadPrinter);
            }
            else
            {
                this.AddDownloadError(downloadPrinter.CacheName, downloadPrinter);
            }


            DownloadNotify downloadCarder = FastDownloadApi.DownloadCarder();
            // Another single-request item, handled like the printer download above and recorded
            // under its own CacheName.
            this.ShowMessage(this.lblStatus, downloadCarder.Message);
            if (downloadCarder.Success)
            {
                this.AddDownloadSuccess(downloadCarder.CacheName, downloadCarder);
            }
            else
            {
                this.AddDownloadError(downloadCarder.CacheName, downloadCarder);
            }

            // 门店信息(Logo)
            DownloadNotify downloadStore = FastDownloadApi.DownloadStoreInfo();
            // The store information is a single request; its result is recorded like the other
            // single items.
            this.ShowMessage(this.lblStatus, downloadStore.Message);
            if (downloadStore.Success)
            {
                this.AddDownloadSuccess(downloadStore.CacheName, downloadStore);
            }
            else
            {
                this.AddDownloadError(downloadStore.CacheName, downloadStore);
            }

            // 门店打印小票图片
            DownloadNotify downloadStorePrintImg = FastDownloadApi.DownloadStorePrintImage();
            // Last item of the first worker; once it is recorded, the worker's task completes.
            this.ShowMessage(this.lblStatus, downloadStorePrintImg.Message);
            if (downloadStorePrintImg.Success)
            {
                this.AddDownloadSuccess(downloadStorePrintImg.CacheName, downloadStorePrintImg);
            }
            else
            {
                this.AddDownloadError(downloadStorePrintImg.CacheName, downloadStorePrintImg);
            }
        }

        /// <summary>
        /// 下载服务(task2)
        /// </summary>
        private void Download2()
        {
            // 门店标签
            DownloadNotify storeStorageLabel = FastDownloadApi.DownloadStoreStorage();
            // First item of the second worker, which runs in parallel with the first; its results
            // go to the same locked dictionaries.
            this.ShowMessage(this.lblStatus, storeStorageLabel.Message);
            if (storeStorageLabel.Success)
            {
                this.AddDownloadSuccess(storeStorageLabel.CacheName, storeStorageLabel);
            }
            else
            {
                this.AddDownloadError(storeStorageLabel.CacheName, storeStorageLabel);
            }

            // 产品配比
            DownloadNotify downloadProductRatio = FastDownloadApi.DownloadProductRatio(500);
            // Product ratios are paged; page requests continue from the page after the first
            // response's PageNumber.
            this.ShowMessage(this.lblStatus, downloadProductRatio.Message);
            if (downloadProductRatio.Success)
            {
                // As in the first worker, this isFinished is a block-local flag that hides the
                // form's field, not the field itself.
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadProductRatio.IsPager)
                {
                    int pageNumber = downloadProductRatio.PageNumber;
                    int pageCount = downloadProductRatio.PageCount;
                    int pageSize = downloadProductRatio.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductRatioNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadProductRatio.CacheName, downloadProductRatio);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadProductRatio.CacheName, downloadProductRatio);
            }

            // 产品库存
            DownloadNotify pDownloadProductStock = FastDownloadApi.DownloadProductStock(500);
            // Product stock is paged; a failed page leaves only the error entry, and the first
            // page's notify is then not recorded at all.
            this.ShowMessage(this.lblStatus, pDownloadProductStock.Message);
            if (pDownloadProductStock.Success)
            {
                bool isProductStockFinish = true;
                DownloadNotify productStockError = null;
                if (pDownloadProductStock.IsPager)
                {
                    int pageNumber = pDownloadProductStock.PageNumber;
                    int pageCount = pDownloadProductStock.PageCount;
                    int pageSize = pDownloadProductStock.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify pDownloadNotifyNext = FastDownloadApi.DownloadProductStockNextPage(i, pageSize);
                        if (pDownloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, pDownloadNotifyNext.Message);
                        }
                        else
                        {
                            productStockError = pDownloadNotifyNext;

                            isProductStockFinish = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isProductStockFinish && (object)productStockError == null)
                {
                    this.AddDownloadSuccess(pDownloadProductStock.CacheName, pDownloadProductStock);
                }
                else
                {
                    this.AddDownloadError(productStockError.CacheName, productStockError);
                }
            }
            else
            {
                this.AddDownloadError(pDownloadProductStock.CacheName, pDownloadProductStock);
            }


            // 预计营业额详情
            DownloadNotify downloadBusinessPlanDetail = FastDownloadApi.DownloadBusinessPlanDetail();
            // Single-request item recorded directly under its CacheName.
            this.ShowMessage(this.lblStatus, downloadBusinessPlanDetail.Message);
            if (downloadBusinessPlanDetail.Success)
            {
                this.AddDownloadSuccess(downloadBusinessPlanDetail.CacheName, downloadBusinessPlanDetail);
            }
            else
            {
                this.AddDownloadError(downloadBusinessPlanDetail.CacheName, downloadBusinessPlanDetail);
            }


            // 商品规格
            DownloadNotify downloadProductSpec = FastDownloadApi.DownloadProductSpec(500);
            // Product specifications follow the paged pattern with block-local flags.
            this.ShowMessage(this.lblStatus, downloadProductSpec.Message);
            if (downloadProductSpec.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadProductSpec.IsPager)
                {
                    int pageNumber = downloadProductSpec.PageNumber;
                    int pageCount = downloadProductSpec.PageCount;
                    int pageSize = downloadProductSpec.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductSpecNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadProductSpec.CacheName, downloadProductSpec);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadProductSpec.CacheName, downloadProductSpec);
            }


            // 支付方式
            DownloadNotify downloadPayType = FastDownloadApi.DownloadPayType();
            // The pay type and the pay mode below are separate single requests, each recorded
            // under its own CacheName.
            this.ShowMessage(this.lblStatus, downloadPayType.Message);
            if (downloadPayType.Success)
            {
                this.AddDownloadSuccess(downloadPayType.CacheName, downloadPayType);
            }
            else
            {
                this.AddDownloadError(downloadPayType.CacheName, downloadPayType);
            }

            // 支付类型
            DownloadNotify downloadPayMode = FastDownloadApi.DownloadPayMode();
            // Single-request item; a failure here does not stop the table downloads that follow.
            this.ShowMessage(this.lblStatus, downloadPayMode.Message);
            if (downloadPayMode.Success)
            {
                this.AddDownloadSuccess(downloadPayMode.CacheName, downloadPayMode);
            }
            else
            {
                this.AddDownloadError(downloadPayMode.CacheName, downloadPayMode);
            }


            // 桌台区域
            DownloadNotify downloadTableArea = FastDownloadApi.DownloadTableArea();
            // The table area, table type and table items that follow are three independent single
            // requests, each recorded on its own.
            this.ShowMessage(this.lblStatus, downloadTableArea.Message);
            if (downloadTableArea.Success)
            {
                this.AddDownloadSuccess(downloadTableArea.CacheName, downloadTableArea);
            }
            else
            {
                this.AddDownloadError(downloadTableArea.CacheName, downloadTableArea);
            }


            // 桌台分类
            DownloadNotify downloadTableType = FastDownloadApi.DownloadTableType();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, downloadTableType.Message);
            if (downloadTableType.Success)
            {
                this.AddDownloadSuccess(downloadTableType.CacheName, downloadTableType);
            }
            else
            {
                this.AddDownloadError(downloadTableType.CacheName, downloadTableType);
            }


            // 桌台
            DownloadNotify downloadTable = FastDownloadApi.DownloadTable();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, downloadTable.Message);
            if (downloadTable.Success)
            {
                this.AddDownloadSuccess(downloadTable.CacheName, downloadTable);
            }
            else
            {
                this.AddDownloadError(downloadTable.CacheName, downloadTable);
            }


            // 品牌
            DownloadNotify pDownloadBrand = FastDownloadApi.DownloadBrand();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, pDownloadBrand.Message);
            if (pDownloadBrand.Success)
            {
                this.AddDownloadSuccess(pDownloadBrand.CacheName, pDownloadBrand);
            }
            else
            {
                this.AddDownloadError(pDownloadBrand.CacheName, pDownloadBrand);
            }


            // 加工品类型
            DownloadNotify downloadMakeType = FastDownloadApi.DownloadProductMakeType();
            // Single-request item recorded directly; the make details below are requested
            // separately.
            this.ShowMessage(this.lblStatus, downloadMakeType.Message);
            if (downloadMakeType.Success)
            {
                this.AddDownloadSuccess(downloadMakeType.CacheName, downloadMakeType);
            }
            else
            {
                this.AddDownloadError(downloadMakeType.CacheName, downloadMakeType);
            }

            // 加工品信息
            DownloadNotify downloadMakeDetail = FastDownloadApi.DownloadProductMakeDetail();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, downloadMakeDetail.Message);
            if (downloadMakeDetail.Success)
            {
                this.AddDownloadSuccess(downloadMakeDetail.CacheName, downloadMakeDetail);
            }
            else
            {
                this.AddDownloadError(downloadMakeDetail.CacheName, downloadMakeDetail);
            }


            // 加工明细
            DownloadNotify downloadMakeDetailPrivate = FastDownloadApi.DownloadProductMakeDetailPrivate(500);
            // The private make details are paged, unlike the two make items just above.
            this.ShowMessage(this.lblStatus, downloadMakeDetailPrivate.Message);
            if (downloadMakeDetailPrivate.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadMakeDetailPrivate.IsPager)
                {
                    int pageNumber = downloadMakeDetailPrivate.PageNumber;
                    int pageCount = downloadMakeDetailPrivate.PageCount;
                    int pageSize = downloadMakeDetailPrivate.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductMakeDetailPrivateNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadMakeDetailPrivate.CacheName, downloadMakeDetailPrivate);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadMakeDetailPrivate.CacheName, downloadMakeDetailPrivate);
            }


            // 组合销售的商品信息
            DownloadNotify downloadProductSuit = FastDownloadApi.DownloadProductSuit(500);
            // Paged item; as elsewhere, only the first page's notify reaches the success
            // dictionary.
            this.ShowMessage(this.lblStatus, downloadProductSuit.Message);
            if (downloadProductSuit.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadProductSuit.IsPager)
                {
                    int pageNumber = downloadProductSuit.PageNumber;
                    int pageCount = downloadProductSuit.PageCount;
                    int pageSize = downloadProductSuit.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductSuitNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadProductSuit.CacheName, downloadProductSuit);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadProductSuit.CacheName, downloadProductSuit);
            }


            // 组合销售的商品明细
            DownloadNotify downloadProductSuitDetail = FastDownloadApi.DownloadProductSuitDetail(500);
            // Paged item with the same 10 ms pause between pages.
            this.ShowMessage(this.lblStatus, downloadProductSuitDetail.Message);
            if (downloadProductSuitDetail.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadProductSuitDetail.IsPager)
                {
                    int pageNumber = downloadProductSuitDetail.PageNumber;
                    int pageCount = downloadProductSuitDetail.PageCount;
                    int pageSize = downloadProductSuitDetail.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductSuitDetailNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadProductSuitDetail.CacheName, downloadProductSuitDetail);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadProductSuitDetail.CacheName, downloadProductSuitDetail);
            }

            // 优惠券下载
            DownloadNotify downloadStoreCoupon = FastDownloadApi.DownloadStoreCoupon(500);
            // Coupons follow the paged pattern; a failed page records that page's notify under its
            // own CacheName.
            this.ShowMessage(this.lblStatus, downloadStoreCoupon.Message);
            if (downloadStoreCoupon.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadStoreCoupon.IsPager)
                {
                    int pageNumber = downloadStoreCoupon.PageNumber;
                    int pageCount = downloadStoreCoupon.PageCount;
                    int pageSize = downloadStoreCoupon.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadStoreCouponNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;
                            // Recording the failing page and breaking out stops any further coupon
                            // pages from being requested.
                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadStoreCoupon.CacheName, downloadStoreCoupon);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadStoreCoupon.CacheName, downloadStoreCoupon);
            }


            // 储值卡充值赠送
            DownloadNotify downloadRechargeParameter = FastDownloadApi.DownloadRechargeParameter();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, downloadRechargeParameter.Message);
            if (downloadRechargeParameter.Success)
            {
                this.AddDownloadSuccess(downloadRechargeParameter.CacheName, downloadRechargeParameter);
            }
            else
            {
                this.AddDownloadError(downloadRechargeParameter.CacheName, downloadRechargeParameter);
            }

            // 档口计划下载
            DownloadNotify downloadSetPlan = FastDownloadApi.DownloadSetPlan();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, downloadSetPlan.Message);
            if (downloadSetPlan.Success)
            {
                this.AddDownloadSuccess(downloadSetPlan.CacheName, downloadSetPlan);
            }
            else
            {
                this.AddDownloadError(downloadSetPlan.CacheName, downloadSetPlan);
            }
            // 商品做法下载
            DownloadNotify downloadPb = FastDownloadApi.DownloadProductBurden(500);
            // Paged item whose locals have their own names; the object cast below compares
            // references as in the first worker.
            this.ShowMessage(this.lblStatus, downloadPb.Message);
            if (downloadPb.Success)
            {
                bool isFinished = true;
                DownloadNotify errorPb = null;
                if (downloadPb.IsPager)
                {
                    int pageNumber = downloadPb.PageNumber;
                    int pageCount = downloadPb.PageCount;
                    int pageSize = downloadPb.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadProductBurdenNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            errorPb = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && (object)errorPb == null)
                {
                    this.AddDownloadSuccess(downloadPb.CacheName, downloadPb);
                }
                else
                {
                    this.AddDownloadError(errorPb.CacheName, errorPb);
                }
            }
            else
            {
                this.AddDownloadError(downloadPb.CacheName, downloadPb);
            }

            // 加工做法下载
            DownloadNotify downloadMb = FastDownloadApi.DownloadMakeBurden(500);
            // Paged item handled like the one above, with separate flag and error locals.
            this.ShowMessage(this.lblStatus, downloadMb.Message);
            if (downloadMb.Success)
            {
                bool isFinished = true;
                DownloadNotify errorMb = null;
                if (downloadMb.IsPager)
                {
                    int pageNumber = downloadMb.PageNumber;
                    int pageCount = downloadMb.PageCount;
                    int pageSize = downloadMb.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadMakeBurdenNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            errorMb = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && (object)errorMb == null)
                {
                    this.AddDownloadSuccess(downloadMb.CacheName, downloadMb);
                }
                else
                {
                    this.AddDownloadError(errorMb.CacheName, errorMb);
                }
            }
            else
            {
                this.AddDownloadError(downloadMb.CacheName, downloadMb);
            }

            // 商品优惠券
            DownloadNotify downloadStoreProductCoupon = FastDownloadApi.DownloadStoreProductCoupon(500);
            // Last item of the second worker, paged like the other coupon download.
            this.ShowMessage(this.lblStatus, downloadStoreProductCoupon.Message);
            if (downloadStoreProductCoupon.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadStoreProductCoupon.IsPager)
                {
                    int pageNumber = downloadStoreProductCoupon.PageNumber;
                    int pageCount = downloadStoreProductCoupon.PageCount;
                    int pageSize = downloadStoreProductCoupon.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadStoreProductCouponNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadStoreProductCoupon.CacheName, downloadStoreProductCoupon);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadStoreProductCoupon.CacheName, downloadStoreProductCoupon);
            }
        }

        /// <summary>
        /// 下载服务(task3)
        /// </summary>
        private void Download3()
        {
            // 门店广告图片
            DownloadNotify pDownloadStoreAdvertPicture = FastDownloadApi.DownloadStoreAdvertPicture();
            // First item of the third worker; like the other two, it runs its items in order and
            // records each result independently.
            this.ShowMessage(this.lblStatus, pDownloadStoreAdvertPicture.Message);
            if (pDownloadStoreAdvertPicture.Success)
            {
                this.AddDownloadSuccess(pDownloadStoreAdvertPicture.CacheName, pDownloadStoreAdvertPicture);
            }
            else
            {
                this.AddDownloadError(pDownloadStoreAdvertPicture.CacheName, pDownloadStoreAdvertPicture);
            }


            // 门店广告文字
            DownloadNotify pDownloadStoreAdvertCaption = FastDownloadApi.DownloadStoreAdvertCaption();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, pDownloadStoreAdvertCaption.Message);
            if (pDownloadStoreAdvertCaption.Success)
            {
                this.AddDownloadSuccess(pDownloadStoreAdvertCaption.CacheName, pDownloadStoreAdvertCaption);
            }
            else
            {
                this.AddDownloadError(pDownloadStoreAdvertCaption.CacheName, pDownloadStoreAdvertCaption);
            }


            // 饿了么产品映射
            DownloadNotify pDownloadMappingDishEleMe = FastDownloadApi.DownloadMappingDishEleMe();
            // The three dish mapping downloads here are independent single requests; a failure in
            // one does not stop the others.
            this.ShowMessage(this.lblStatus, pDownloadMappingDishEleMe.Message);
            if (pDownloadMappingDishEleMe.Success)
            {
                this.AddDownloadSuccess(pDownloadMappingDishEleMe.CacheName, pDownloadMappingDishEleMe);
            }
            else
            {
                this.AddDownloadError(pDownloadMappingDishEleMe.CacheName, pDownloadMappingDishEleMe);
            }


            // 美团产品映射
            DownloadNotify pDownloadMeituanMappingDish = FastDownloadApi.DownloadMeituanMappingDish();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, pDownloadMeituanMappingDish.Message);
            if (pDownloadMeituanMappingDish.Success)
            {
                this.AddDownloadSuccess(pDownloadMeituanMappingDish.CacheName, pDownloadMeituanMappingDish);
            }
            else
            {
                this.AddDownloadError(pDownloadMeituanMappingDish.CacheName, pDownloadMeituanMappingDish);
            }


            // 百度产品映射
            DownloadNotify pDownloadBaiDuMappingDish = FastDownloadApi.DownloadBaiDuMappingDish();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, pDownloadBaiDuMappingDish.Message);

            if (pDownloadBaiDuMappingDish.Success)
            {
                this.AddDownloadSuccess(pDownloadBaiDuMappingDish.CacheName, pDownloadBaiDuMappingDish);
            }
            else
            {
                this.AddDownloadError(pDownloadBaiDuMappingDish.CacheName, pDownloadBaiDuMappingDish);
            }


            // 配送费金额下载
            DownloadNotify pDownloadFeeitem = FastDownloadApi.DownloadFeeitem();
            // Single-request item recorded directly.
            this.ShowMessage(this.lblStatus, pDownloadFeeitem.Message);
            if (pDownloadFeeitem.Success)
            {
                this.AddDownloadSuccess(pDownloadFeeitem.CacheName, pDownloadFeeitem);
            }
            else
            {
                this.AddDownloadError(pDownloadFeeitem.CacheName, pDownloadFeeitem);
            }

            // 客户表
            DownloadNotify pDownloadVisitor = FastDownloadApi.DownloadVisitor(500);
            // Visitor data is paged, as are the visitor tags and addresses that follow.
            this.ShowMessage(this.lblStatus, pDownloadVisitor.Message);
            if (pDownloadVisitor.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (pDownloadVisitor.IsPager)
                {
                    int pageNumber = pDownloadVisitor.PageNumber;
                    int pageCount = pDownloadVisitor.PageCount;
                    int pageSize = pDownloadVisitor.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadVisitorNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(pDownloadVisitor.CacheName, pDownloadVisitor);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(pDownloadVisitor.CacheName, pDownloadVisitor);
            }


            // 客户标签表
            DownloadNotify pDownloadVisitorTag = FastDownloadApi.DownloadVisitorTag(500);
            // Paged item with the usual 10 ms pause between pages.
            this.ShowMessage(this.lblStatus, pDownloadVisitorTag.Message);
            if (pDownloadVisitorTag.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (pDownloadVisitorTag.IsPager)
                {
                    int pageNumber = pDownloadVisitorTag.PageNumber;
                    int pageCount = pDownloadVisitorTag.PageCount;
                    int pageSize = pDownloadVisitorTag.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadVisitorTagNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(pDownloadVisitorTag.CacheName, pDownloadVisitorTag);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(pDownloadVisitorTag.CacheName, pDownloadVisitorTag);
            }


            // 客户地址表
            DownloadNotify pDownloadVisitorAddress = FastDownloadApi.DownloadVisitorAddress(500);
            // Paged item; the pause between its pages differs from the other paged items.
            this.ShowMessage(this.lblStatus, pDownloadVisitorAddress.Message);
            if (pDownloadVisitorAddress.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (pDownloadVisitorAddress.IsPager)
                {
                    int pageNumber = pDownloadVisitorAddress.PageNumber;
                    int pageCount = pDownloadVisitorAddress.PageCount;
                    int pageSize = pDownloadVisitorAddress.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadVisitorAddressNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        // This loop waits 50 ms between pages, where every other paged loop waits
                        // 10 ms.
                        System.Threading.Thread.Sleep(50);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(pDownloadVisitorAddress.CacheName, pDownloadVisitorAddress);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(pDownloadVisitorAddress.CacheName, pDownloadVisitorAddress);
            }

            // 优惠券当日统计
            DownloadNotify downloadCardProDay = FastDownloadApi.DownloadCardProDay();
            this.ShowMessage(this.lblStatus, downloadCardProDay.Message);
            // Unlike the other items, a failed result here is added to neither dictionary, so it
            // cannot bring up the error panel or keep the form open; only its message reaches the
            // status label.
            if (downloadCardProDay.Success)
                this.AddDownloadSuccess(downloadCardProDay.CacheName, downloadCardProDay);

            // 门店员工任务下载
            DownloadNotify downloadStoreTask = FastDownloadApi.DownloadStoreTask(500);
            // Last item of the third worker, paged like the visitor data.
            this.ShowMessage(this.lblStatus, downloadStoreTask.Message);
            if (downloadStoreTask.Success)
            {
                bool isFinished = true;
                DownloadNotify error = null;
                if (downloadStoreTask.IsPager)
                {
                    int pageNumber = downloadStoreTask.PageNumber;
                    int pageCount = downloadStoreTask.PageCount;
                    int pageSize = downloadStoreTask.PageSize;
                    for (int i = pageNumber + 1, j = pageCount + 1; i < j; i++)
                    {
                        DownloadNotify downloadNotifyNext = FastDownloadApi.DownloadStoreTaskNextPage(i, pageSize);
                        if (downloadNotifyNext.Success)
                        {
                            this.ShowMessage(this.lblStatus, downloadNotifyNext.Message);
                        }
                        else
                        {
                            error = downloadNotifyNext;

                            isFinished = false;
                            break;
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }

                if (isFinished && error == null)
                {
                    this.AddDownloadSuccess(downloadStoreTask.CacheName, downloadStoreTask);
                }
                else
                {
                    this.AddDownloadError(error.CacheName, error);
                }
            }
            else
            {
                this.AddDownloadError(downloadStoreTask.CacheName, downloadStoreTask);
            }
        }

        /// <summary>
        /// 下载完成
        /// </summary>
        private bool EndDownload()
        {
            // The returned flag stays false unless the catch below runs.
            bool success = false;
            try
            {
                // All workers have finished by the time this runs, so the dictionary no longer
                // changes while it is read here.
                if (this.downloadError != null && this.downloadError.Keys.Count > 0)
                {
                    // The status line reports the failure at once; the detailed list is built on
                    // the UI thread below.
                    this.ShowMessage(this.lblStatus, "数据下载不成功......");

                    // 显式错误提醒
                    this.BeginInvoke(new MethodInvoker(delegate()
                    {
                        // Centres the error panel in the workspace, also subtracting the status
                        // label height. Example: workspace 618 x 313, panel 362 x 195, label
                        // height 36 give x = (618 - 362) / 2 = 128 and y = (313 - 195 - 36) / 2 =
                        // 41.
                        this.errorPanel.Location = new Point((this.workspace.Width - this.errorPanel.Width) / 2, (this.workspace.Height - this.errorPanel.Height - this.lblStatus.Height) / 2);
                        this.errorPanel.Visible = true;
                        // The header states the number of failed items, then each failure's
                        // message is added on its own numbered line.
                        lblInfo.Text = string.Format("共{0}项数据下载失败{1}", this.downloadError.Keys.Count, Environment.NewLine);

                        int counter = 1;
                        // Example: two failures with messages A and B give the header line, then
                        // "1.A" and "2.B", in the dictionary's enumeration order.
                        foreach (var notify in this.downloadError.Values)
                        {
                            lblInfo.Text += string.Format("{0}.{1}{2}", counter++, notify.Message, Environment.NewLine);
                        }

                        // Refresh forces an immediate repaint so the panel and its rebuilt text
                        // appear without waiting for the next paint cycle.
                        this.errorPanel.Refresh();
                    }));

                }
                else
                {
                    // This branch runs only when no error was recorded, so partial data is never
                    // written to the database.
                    this.ShowMessage(this.lblStatus, "数据下载成功,更新中......");

                    // 数据批量处理
                    var queue = new ConcurrentQueue<string>();
                    // The cache entries are queued in enumeration order, and the queue hands them
                    // to the transaction in the same order.
                    foreach (var cache in FastDownloadApi.Instance.Cache())
                    {
                        queue.Enqueue(cache.Sql);
                    }

                    // CacheLock is held for the whole transaction, so any other code that takes
                    // the same lock waits until all downloaded SQL has been applied.
                    lock (Global.Instance.CacheLock)
                    {
                        // All collected statements go into a single ExecuteTransaction call.
                        SqliteUtils.ExecuteTransaction(queue);
                    }

                    //加工品产品
                    ProcessProductType();
                }
            }
            catch (Exception e)
            {
                // true marks that this catch ran, meaning the save or the error reporting threw.
                success = true;
                // A failed save is recorded as an error and shown in the error panel like a failed
                // download, so the tick keeps the form open for retry or skip.
                this.AddDownloadError("EndDownload", new DownloadNotify { Message = "数据下载更新发生异常" });
                // downloadError now has an entry, so this second call takes the error branch and
                // posts the error panel listing the EndDownload entry together with any other
                // recorded failures.
                this.EndDownload();
                this.ShowMessage(this.lblStatus, "数据下载更新发生异常", true);
                this.LOGGER.Error(e, "数据下载更新发生异常");
            }
            finally
            {
                // isFinished is set in finally so the waiting tick stops the timer even when
                // saving throws. Such an exception has added to downloadError, so the tick leaves
                // the form open on the error panel.
                this.isFinished = true;
            }

            // false when the save or the error reporting finished without an exception, true when
            // the catch ran.
            return success;
        }

        ///<summary>
        ///加工品Type产品计数
        ///</summary>
        private bool ProcessProductType()
        {
            // The flag turns true only when the catch below runs.
            bool success = false;
            try
            {
                List<ProductType> types = null;
                // All product types are loaded first, and the connection is disposed before the
                // per-type counting starts.
                using (var database = Global.Instance.OpenDataBase)
                {
                    types = database.Query<ProductType>().ToList();
                }
                // A null result skips the whole recount and no statement is written.
                if (types != null)
                {
                    ConcurrentQueue<string> queue = new ConcurrentQueue<string>();
                    // The count is inserted unquoted as a number, and the id inside single quotes
                    // as a SQL string literal.
                    string sql = "update pos_product_type set products = {0} where id = '{1}';";

                    foreach (var entity in types)
                    {
                        // A new connection is opened and disposed for each type within its
                        // iteration.
                        using (var database = Global.Instance.OpenDataBase)
                        {
                            // Counts products with Type from 0 to 9 and StopFlag 0 whose TypePath
                            // contains this type's Id, so a product is counted for every type
                            // whose Id appears anywhere in its TypePath.
                            var productEntities = database.Query<Product>().Where(o => o.Type >= 0 && o.Type <= 9 && o.StopFlag == 0 && o.TypePath.Contains(entity.Id));

                            // Single quotes in the id are doubled to keep the SQL literal intact,
                            // and a null id becomes an empty string. Example: id T1 with 12
                            // matching products gives "update pos_product_type set products = 12
                            // where id = 'T1';".
                            queue.Enqueue(string.Format(sql, productEntities.Count(), (entity.Id ?? string.Empty).Replace("'", "''")));
                        }

                    }
                    // An empty queue, when no type was loaded, skips the database write.
                    if (queue.Count > 0)
                    {
                        // These updates run under SyncLock, a different lock from the CacheLock
                        // used for the downloaded SQL.
                        lock (Global.Instance.SyncLock)
                        {
                            SqliteUtils.ExecuteTransaction(queue);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                success = true;
                LOGGER.Error(e, "加工品类信息异常");
            }

            // true only when an exception was caught and logged.
            return success;
        }
        #endregion

        #region 控制事件
        /// <summary>
        /// 系统最小化
        /// </summary>
        /// <param name="sender">触发方</param>
        /// <param name="e">事件参数</param>
        private void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
            // Minimising does not stop the timer, so a running download continues in the
            // background.
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 系统退出
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            // Close acts only while the error panel is visible; during a download the click does
            // nothing, so the window cannot be closed from the control box midway.
            if (this.errorPanel.Visible)
            {
                this.timer.Stop();
                // The caller receives the same OK result as after a successful download.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 放弃重试
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">事件参数</param>
        protected void OnButtonIgnoreClick(object sender, EventArgs e)
        {
            // Same effect as the close button: the recorded failures are left as they are and the
            // form closes with OK.
            if (this.errorPanel.Visible)
            {
                this.timer.Stop();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 重试登录
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">事件参数</param>
        protected void OnButtonRetryClick(object sender, EventArgs e)
        {
            // Retry is honoured only while the error panel is shown, that is, after a finished
            // download that recorded errors.
            if (this.errorPanel.Visible)
            {
                this.timer.Stop();
                // Clearing the error dictionary here and creating new ones in StartDownloadExt
                // mean no old failure can keep the form open after the next attempt.
                this.downloadError = null;

                // Resetting both flags makes the next tick start a fresh download, which cleans
                // history data again and reruns all three workers, including items that succeeded
                // before.
                this.isDownloading = false;
                this.isFinished = false;
                // This message is replaced at once by the one set after the timer starts, so the
                // user sees only the second text until the workers report.
                this.ShowMessage(this.lblStatus, "连接云端服务......", false);
                this.timer.Interval = TIMER_INTERVAL;
                // The interval is reset to the same one-second value before restarting, so the new
                // download begins about a second after the click.
                this.timer.Start();

                this.ShowMessage(this.lblStatus, "准备同步数据......", false);
                // The panel is hidden after the timer restarts; if the new attempt also fails,
                // EndDownload shows it again with a rebuilt list.
                this.errorPanel.Visible = false;
            }
        }
        #endregion
    }
}
