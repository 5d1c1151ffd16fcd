/*
 * Drives the customer-facing second screen. A left panel lists the current order's items and
 * totals, and a right panel shows a scrolling caption above a picture area that holds advert
 * images, a product picture or a default image. Order changes arrive as "vice:order" messages
 * carrying a tuple of notify type and data. OrderNotify routes them to grid updates and refreshes
 * the totals. When the order is empty or finished, it starts a one-second countdown that hides the
 * order panel and resumes the advert carousel. Settings are static fields filled by LoadSetting
 * from the "vice_param" config, reapplied on "vice:changed"; timer and task callbacks reach
 * controls through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using JumpKick.HttpLib;
using NPoco;
using POSV.Bean;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Properties;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV
{
    /// <summary>
    /// 副屏表单
    /// </summary>
    public class ViceScreenForm : BaseForm
    {
        //加载副屏设置
        private static int PICFULLSCREENSECOND = 5;//图片全屏显示间隔 秒
        /// <summary>
        /// These static settings are shared by every instance of the form and hold their defaults
        /// until LoadSetting finds a non-empty "vice_param" value, which overwrites all of them at
        /// once.
        /// </summary>
        private static int PICLUNBOINTERVAL = 5; //图片轮播间隔 秒
        private static ImageSizeModeEnum IMAGESIZEMODE = ImageSizeModeEnum.图片原样居中;//图片显示模式
        private static SystemFont TXTFONT = SystemFont.正常;
        private static Color TXTCOLOR = System.Drawing.Color.Blue;//字体颜色
        private static Color TXTBGCOLOR = System.Drawing.Color.White;//字体背景色
        private static ShowPositionEnum TXTSHOWPOSITION = ShowPositionEnum.顶部;//文字显示位置
        private static SpeedEnum TXTSPEED = SpeedEnum.快;//跑字速度
        private static Boolean SHOWPRODUCTIMAGE = true; //展示商品图片

        /// <summary>
        /// Seconds left before the order panel is hidden. It is copied from the static default at
        /// construction and reset from PICFULLSCREENSECOND by NoRowShowFullScreen and RefreshUI.
        /// </summary>
        private int _fullScreenSecond = PICFULLSCREENSECOND;
        private SystemFont _txtFont = TXTFONT;
        private Color _txtColor = TXTCOLOR;
        private Color _txtBgColor = TXTBGCOLOR;
        private ShowPositionEnum _txtShowPosition = TXTSHOWPOSITION;
            
        /// <summary>
        /// Latest order received through CREATEORDER or BATCHADDORDERITEM. RefreshUi reads it for
        /// the totals, and NoRowShowFullScreen checks it to decide whether to start the countdown.
        /// </summary>
        private OrderObject _orderObject = null;
        /// <summary>
        /// Item of the last activated, updated or deleted row; UpdateGridRow uses its Id to find
        /// the row to rewrite.
        /// </summary>
        private OrderItem _orderItem = null;
        /// <summary>
        /// Advert carousel timer, rebuilt by InstallPic whenever the advert list is reloaded.
        /// </summary>
        private System.Timers.Timer picRollTimer;
        /// <summary>
        /// Tracks whether picRollTimer is running. The countdown and the row handler check it so
        /// the carousel is started or paused only once.
        /// </summary>
        private Boolean _PicRollStatus = false;
        /// <summary>
        /// Maps product id to the local path where that product's image is or will be stored;
        /// filled by InstallProductImage on a background task.
        /// </summary>
        private Dictionary<string, string> productImageDic = new Dictionary<string, string>();
        /// <summary>
        /// Caption scroll timer, replaced on each RollTxt call.
        /// </summary>
        private System.Timers.Timer txtTimer;

        /// <summary>
        /// 显示广告图片控件集合
        /// </summary>
        private List<Bitmap> ads = new List<Bitmap>();

        /// <summary>
        /// Ticks once a second while the order panel waits to be hidden; started by
        /// NoRowShowFullScreen and stopped by each order notification.
        /// </summary>
        private System.Timers.Timer fullScreenTimer = new System.Timers.Timer(1000);

        public ViceScreenForm()
        {
            // Handlers are attached after the controls exist, since RefreshUI and OrderNotify both
            // touch them.
            InitializeComponent();
            // This handler is removed from the topic before it is registered again, for each of
            // the two topics.
            MsgEvent.RemoveListener("vice:order", OrderNotify, null);
            MsgEvent.Receive("vice:order", new EventHandler<MsgEventArgs>(OrderNotify), null, false);

            MsgEvent.RemoveListener("vice:changed", RefreshUI, null);
            MsgEvent.Receive("vice:changed", RefreshUI, null, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only RowActivated is added without a prior removal; the other two handlers are
            // removed first, which in C# is a no-op when not subscribed, so each is attached at
            // most once.
            this.orderItemGrid.RowActivated += GridControlRowActivated;
            this.orderItemGrid.GetDetailRowHeight -= GridControlRowGetDetailHeight;
            this.orderItemGrid.GetDetailRowHeight += GridControlRowGetDetailHeight;
            this.orderItemGrid.PostRenderRow -= GridControlPostRenderRow;
            this.orderItemGrid.PostRenderRow += GridControlPostRenderRow;//在行上绘制线

            // Settings must be loaded before RollTxt and InstallPic read the static fields.
            LoadSetting();
            //跑马灯
            RollTxt();
            // The check comes before the decrement. With PICFULLSCREENSECOND at 5, ticks take the
            // value 5 to 0 over five seconds, and the sixth tick sees 0, hides the order panel,
            // resumes the carousel if it was paused, and stops the timer.
            fullScreenTimer.Elapsed += delegate (object o, ElapsedEventArgs a)
            {
                if (_fullScreenSecond == 0)
                {
                    this.Invoke(new Action(() =>
                    {
                        if (!_PicRollStatus && picRollTimer != null)
                        {
                            picRollTimer.Start();//开启图片轮播
                            _PicRollStatus = true;
                        }
                        this.doubleBufferPanelX1.Visible = false;//订单项隐藏
                    }));
                    // Stopping here ends the countdown; it restarts only through
                    // NoRowShowFullScreen.
                    fullScreenTimer.Stop();
                }
                _fullScreenSecond--;
            };
            // The default image shows until InstallPic either swaps in the first advert or
            // confirms there are none.
            pictureBox1.Image = global::POSV.Properties.Resources.jwydImage;
            InstallPic();      
            // Product images are indexed and downloaded off the UI thread. Until an entry is
            // added, ShowProductImage falls back to the default image.
            Task.Factory.StartNew(() =>
            {
                InstallProductImage();
            });
        }

        /// <summary>
        /// 计算详情区高度
        /// </summary>
        private void GridControlRowGetDetailHeight(object sender, GridGetDetailRowHeightEventArgs e)
        {
            // Gives a row with flavor names an extra strip below its cells. The strip is as tall
            // as the wrapped names need when laid across the full visible width of the row.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                OrderItem orderItem = row.Tag as OrderItem;

                // The hidden "flavor" column holds 1 when the item has flavor names and 0
                // otherwise; only rows with 1 get a strip.
                if (StringUtils.GetInt(row["flavor"].Value) == 1)
                {
                    string displaytext = orderItem.FlavorNames;
                    Rectangle firstVisibleCell = row.FirstVisibleCell.ContentBounds;
                    Rectangle lastVisibleCell = row.LastVisibleCell.ContentBounds;
                    Size sizeNeeded = e.SizeNeeded;
                    // A zero height with a fixed width makes MeasureText wrap to that width and
                    // report the height the wrapped text needs.
                    sizeNeeded.Height = 0;
                    sizeNeeded.Width = lastVisibleCell.Right - firstVisibleCell.Left;
                    TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.WordBreak;

                    Size textsize = TextRenderer.MeasureText(displaytext, Constant.DEFAULT_FONT, sizeNeeded, flags);
                    // GridControlPostRenderRow later draws into this same strip through
                    // EffectivePostDetailRowHeight.
                    e.PostDetailHeight = textsize.Height;
                }
            }

        }

        /// <summary>
        /// 显示做法
        /// </summary>
        private void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Paints the flavor-name strip that GridControlRowGetDetailHeight reserved, then draws
            // a vertical separator at the right edge of the last visible cell.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                OrderItem orderItem = row.Tag as OrderItem;
                int flavor = StringUtils.GetInt(row["flavor"].Value);
                //获取最后一列
                Rectangle firstVisibleCell = row.FirstVisibleCell.ContentBounds;
                Rectangle lastVisibleCell = row.LastVisibleCell.ContentBounds;
                string displaytext = orderItem.FlavorNames;
                // Widens the rectangle to span from the first visible cell to the right edge of
                // the last one.
                firstVisibleCell.Width = lastVisibleCell.Right - firstVisibleCell.X;

                // Moves the rectangle to the bottom of the row bounds, matching the reserved
                // strip's height.
                firstVisibleCell.Y = e.Bounds.Bottom - row.EffectivePostDetailRowHeight;
                firstVisibleCell.Height = row.EffectivePostDetailRowHeight;

                if (flavor == 1)
                {
                    // Shrinks the text box by 2 pixels on the left and right and grows it by 1
                    // pixel at the top and bottom.
                    firstVisibleCell.Inflate(-2, 1);
                    TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.WordBreak;
                    TextRenderer.DrawText(e.Graphics, displaytext, Constant.DEFAULT_FONT,
                                       firstVisibleCell, row.IsSelected ? Color.DimGray : Color.DimGray, flags);
                }
                // The separator is drawn for every row, with or without flavor names, and the pen
                // is disposed right after use.
                Pen pen = new Pen(System.Drawing.SystemColors.ControlDark);
                e.Graphics.DrawLine(pen, new Point(lastVisibleCell.Right, lastVisibleCell.Top - 1), new Point(lastVisibleCell.Right, row.EffectivePostDetailRowHeight + lastVisibleCell.Bottom));
                pen.Dispose();
            }
        }

        /// <summary>
        /// 行选择改变
        /// </summary>
        private void GridControlRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            // Keeps a single selected row, stores its item in _orderItem and, when product images
            // are enabled, pauses the advert carousel to show that product's picture. The carousel
            // resumes only when the countdown reaches zero or InstallPic rebuilds it.
            if (e.NewActiveRow != null)
            {
                GridPanel grid = e.GridPanel;
                // The old row is deselected explicitly before the new one is selected and made
                // active.
                grid.SetSelected(e.OldActiveRow, false);
                grid.SetSelected(e.NewActiveRow, true);
                grid.SetActiveRow(e.NewActiveRow);

                OrderItem item = (e.NewActiveRow.Tag as OrderItem);
                _orderItem = item;
                //显示商品图片
                if (SHOWPRODUCTIMAGE)
                {
                    if (picRollTimer != null && _PicRollStatus)
                    {
                        picRollTimer.Stop();
                        _PicRollStatus = false;
                    }
                    this.ShowProductImage(item.ProductId);
                }
            }
        }

        /// <summary>
        /// Runs on a background task. It reads one product image row per product, records where
        /// each image lives locally, downloads files that are missing while online, and deletes
        /// files in the folder that no product references.
        /// </summary>
        private void InstallProductImage()
        {
            try
            {
                // Names of every file still referenced; the cleanup at the end keeps only these.
                List<string> storeFileNames = new List<string>();//保存所有图片名称列表

                string productImageSaveFolder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "images/productImg");
                if (!Directory.Exists(productImageSaveFolder))
                {
                    Directory.CreateDirectory(productImageSaveFolder);
                }


                List<ProductImage> productImages = null;
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // Grouping by productId gives one row per product. This keeps the later Add to
                    // productImageDic from meeting the same product twice.
                    String sql = "select * from pos_product_image group by productId";
                    productImages = db.Query<ProductImage>(sql).ToList();
                }
                if (productImages != null && productImages.Count > 0)
                {
                    foreach (var productImage in productImages)
                    {
                        string pFileName = string.Empty;
                        // Only the part after the last '/' becomes the local file name; a name
                        // without '/' leaves pFileName empty, and that product gets no entry.
                        if (!string.IsNullOrEmpty(productImage.StorageFileName) && productImage.StorageFileName.Contains("/"))
                        {
                            pFileName = productImage.StorageFileName.Substring(productImage.StorageFileName.LastIndexOf('/') + 1);
                        }
                        if (!string.IsNullOrEmpty(pFileName))
                        {

                            string savePath = productImageSaveFolder + Path.DirectorySeparatorChar + pFileName;
                            storeFileNames.Add(pFileName);
                            // The mapping is recorded before the existence and online checks. An
                            // offline product whose file was never downloaded still has an entry,
                            // and showing it fails inside ShowProductImage's catch.
                            productImageDic.Add(productImage.ProductId, savePath);
                            //如果文件已下载到本地，忽略下载文件
                            if (File.Exists(savePath))
                            {
                                LOGGER.Info("图片{0}已经下载，忽略本次操作", productImage.StorageFileName);
                                continue;
                            }
                            if (!Global.Instance.Online)
                            {
                                LOGGER.Info("离线，无法下载图片{0}", productImage.StorageFileName);
                                continue;
                            }

                            Http.Get(productImage.Url)
                            .DownloadTo(savePath,
                                    (long bytesCopied, long? totalBytes) =>
                                    {
                                        if (totalBytes != null)
                                            LOGGER.Info("Downloading: " + bytesCopied * 100 / totalBytes + "%");
                                    }
                               , (WebHeaderCollection header) =>  //  处理下载完成时回调
                               {
                                   LOGGER.Info("Download Complete");
                               }
                            )
                            .Go();
                        }
                    }
                }

                // Files left from products no longer in the table are removed; a file referenced
                // by a current product is kept even if its download was skipped.
                DirectoryInfo theFolder = new DirectoryInfo(productImageSaveFolder);
                //遍历文件
                foreach (FileInfo NextFile in theFolder.GetFiles())
                {
                    if (!storeFileNames.Contains(NextFile.Name))
                    {
                        NextFile.Delete();
                    }
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "商品图片下载异常");
            }
        }
        /// <summary>
        /// Shows the stored image for a product, or the default resource image when no entry
        /// exists; a load failure is logged and leaves the current image in place.
        /// </summary>
        private void ShowProductImage(string productId)
        {
            try
            {
                if (productImageDic.ContainsKey(productId))
                {
                    var saveFile = productImageDic[productId];
                    pictureBox1.Image = Image.FromFile(saveFile);
                }
                else
                {
                    pictureBox1.Image = POSV.Properties.Resources.jwydImage;
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "显示商品图片异常");
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void RefreshUI(object sender, MsgEventArgs args)
        {
            // Called for "vice:changed"; it reapplies all settings, the caption and the carousel,
            // and resets the countdown value without starting the timer.
            LoadSetting();
            //跑马灯
            RollTxt();
            InstallPic();
            _fullScreenSecond = PICFULLSCREENSECOND;
        }
        private void RollTxt()
        {
            // Joins all caption rows into one string with a wide run of spaces between entries. It
            // shows and styles the caption panel and starts a timer that scrolls the label right
            // to left; an empty result hides the panel.
            List<AdvertCaption> items = null;

            using (Database db = Global.Instance.OpenDataBase)
            {

                items = db.Fetch<AdvertCaption>();
            }
            StringBuilder builder = new StringBuilder();
            bool isfirst = true;
            // isfirst keeps the separator only between entries, so two captions "A" and "B" become
            // "A", the spaces, then "B".
            foreach (AdvertCaption item in items)
            {
                if (!isfirst)
                {
                    builder.Append("              ");//跑马灯动态显示该文节
                }
                isfirst = false;
                builder.Append(item.Content);
            }

            // Rows whose content is empty add nothing, so a table of only empty captions also
            // hides the panel.
            if (!string.IsNullOrEmpty(builder.ToString()))
            {
                // The literal 0 compares against the enum member whose value is 0; that member
                // docks the panel at the top, any other value at the bottom.
                if (TXTSHOWPOSITION == 0)
                {
                    this.txtPanel.Dock = DockStyle.Top;
                }
                else
                {
                    this.txtPanel.Dock = DockStyle.Bottom;
                }
                txtLabel.Text = builder.ToString();
                //折射字体
                txtLabel.Font = NewGetSystemFont(TXTFONT);
                txtLabel.ForeColor = TXTCOLOR;

                ((PanelEx)txtPanel).Style.BackColor1.Color = TXTBGCOLOR;
                ((PanelEx)txtPanel).Style.BackColor2.Color = TXTBGCOLOR;

                // Height follows the caption font: 正常 at 15 gives 35, and 小字 at 10.75
                // truncates to 10 and gives 30.
                this.txtPanel.Height = (int)(txtLabel.Font.Size) + 20;
                this.txtPanel.Visible = true;

                // Timer interval in milliseconds per scroll step; smaller means faster, and a
                // speed not listed keeps 100.
                int interval = 100;
                switch (TXTSPEED)
                {
                    case SpeedEnum.极快:
                        interval = 20;
                        break;
                    case SpeedEnum.特快:
                        interval = 100;
                        break;
                    case SpeedEnum.快:
                        interval = 200;
                        break;
                    case SpeedEnum.普通:
                        interval = 300;
                        break;
                    case SpeedEnum.慢:
                        interval = 400;
                        break;
                    case SpeedEnum.特慢:
                        interval = 700;
                        break;
                    case SpeedEnum.极慢:
                        interval = 1000;
                        break;
                    case SpeedEnum.静止:
                        interval = 0;
                        break;
                }
             
                // 静止 maps to 0, which stops and drops any running caption timer instead of
                // creating one.
                if (interval != 0)
                {
                    // The previous timer is stopped before it is replaced, so only the newest
                    // timer moves the label.
                    if (txtTimer != null)
                    {
                        txtTimer.Stop();
                        txtTimer = null;
                    }
                    txtTimer = new System.Timers.Timer(interval);
                    txtTimer.Elapsed += delegate (object o, ElapsedEventArgs args)
                    {
                        this.Invoke(new Action(() =>
                        {
                            // Each tick moves the caption left by its font size in whole units.
                            // With 正常 (15) at 快 (200 ms) that is 15 pixels every 200 ms. Once
                            // the label's right edge passes 0, it re-enters from the panel's right
                            // edge.
                            txtLabel.Left -= (int)txtLabel.Font.Size;
                            if (txtLabel.Right < 0)
                            {
                                // Restarting at the panel width brings the caption back in from
                                // the right.
                                txtLabel.Left = txtPanel.Width;
                            }
                        }));
                    };
                    txtTimer.Start(); //滚动条 
                } else
                {
                    if (txtTimer != null)
                    {
                        txtTimer.Stop();
                        txtTimer = null; //滚动条 
                    }
                }
            }
            else
            {
                txtPanel.Visible = false;//无广告公告隐藏文字区域
            }
        }
        /// <summary>
        /// 根据字体显示大小枚举显示为实际字体大小
        /// </summary>
        /// <param name="fontSize"></param>
        /// <returns></returns>
        private Font NewGetSystemFont(SystemFont fontSize)
        {

            // Maps the font-size setting to a concrete font. Any value not matched below keeps
            // Constant.DEFAULT_FONT.
            Font font = Constant.DEFAULT_FONT;
            switch (fontSize)
            {
                case SystemFont.默认:
                    font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    break;
                case SystemFont.正常:
                    font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    break;
                case SystemFont.小字:
                    font = new System.Drawing.Font("宋体", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    break;
                case SystemFont.大字:
                    font = new System.Drawing.Font("宋体", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    break;
            }
            return font;
        }

        /// <summary>
        /// 加载双屏设置
        /// </summary>
        public static void LoadSetting()
        {
            // Static and shared: it parses the "vice_param" JSON into the static settings. An
            // empty value leaves every setting as it was, defaults included.
            var viceSettingParam = Global.Instance.GlobalConfigStringValue("vice_param");
            if (!string.IsNullOrEmpty(viceSettingParam))
            {
                ViceSettingParam param = JsonUtils.Deserialize<ViceSettingParam>(viceSettingParam);

                    PICFULLSCREENSECOND = param.PicLunboFullScreenSec;
                    PICLUNBOINTERVAL = param.PicLunboInterval;
                    IMAGESIZEMODE = param.PicSizeMode;
                    TXTFONT = param.TxtFont;
                    // Colors are stored as HTML-style strings and parsed with
                    // ColorTranslator.FromHtml.
                    TXTCOLOR = ColorTranslator.FromHtml(param.TxtColor);
                    TXTBGCOLOR = ColorTranslator.FromHtml(param.TxtBgColor);
                    TXTSHOWPOSITION = param.TxtShowPosition;
                    TXTSPEED = param.TxtSpeed;
                    SHOWPRODUCTIMAGE = param.ShowProductImage;
            }

        }
        //读取图片轮播文件
        private void InstallPic()
        {
            // On a background task it lists adverts by orderNo, reuses or downloads each image
            // file, and loads the bitmaps. It then swaps them in on the UI thread, rebuilds the
            // carousel timer, and finally deletes files no advert references.
            Task.Factory.StartNew(() =>
            {
                try
                {

                    //图片保存路径
                    String saveFolder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "images/ViceAd");
                    if (!Directory.Exists(saveFolder))
                    {
                        DirectoryInfo dir = new DirectoryInfo(saveFolder);
                        dir.Create();
                    }


                    var advertPicturesList = new List<AdvertPictures>();

                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        //查询出所有门店支持的广告
                        advertPicturesList =
                            db.Query<AdvertPictures>("order by orderNo")
                                .ToList();
                    }

                    var storeFileNames = new List<string>(); //保存图片名称列表
                    var imagePaths = new List<string>(); //保存轮播图片网络地址列表

                    // One try covers the whole loop, so a failed download stops the remaining
                    // adverts; those processed earlier are still loaded.
                    try
                    {

                        foreach (AdvertPictures pic in advertPicturesList)
                        {
                            // The URL always contains '/', so the file name is whatever follows
                            // the last '/', e.g. a StorageFileName "M00/a.jpg" gives "a.jpg"; it
                            // is empty only when StorageFileName is empty or ends in '/'.
                            var url = $"{pic.DfsAccessDomain}/{pic.GroupName}/{pic.StorageFileName}";
                            String fileName = string.Empty;
                            if (!string.IsNullOrEmpty(url) && url.Contains("/"))
                            {
                                fileName = url.Substring(url.LastIndexOf('/') + 1);
                            }
                            if (!string.IsNullOrEmpty(fileName))
                            {
                                // The name is recorded before the online check, so an offline,
                                // undownloaded advert's name is kept out of the cleanup even
                                // though the advert is not shown.
                                storeFileNames.Add(fileName);
                                String saveFile = saveFolder + Path.DirectorySeparatorChar + fileName;
                                if (!File.Exists(saveFile))//已经下载的无需下载
                                {
                                    if (!Global.Instance.Online)
                                    {
                                        LOGGER.Info("离线，无法下载图片{0}", fileName);
                                        continue;
                                    }; //不在线不进行网络操作
                                    var web = new System.Net.WebClient();
                                    web.DownloadFile(url, saveFile);
                                }
                                else
                                {
                                    LOGGER.Info("轮播图片：{0} 已存在，取消本次下载", saveFile);
                                }

                                // Only files that exist locally, found or just downloaded, are
                                // queued for loading, in orderNo order.
                                imagePaths.Add(saveFile); //添加到本次下载列表中
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "双屏图片文件下载异常！");
                    }

                    var loadedAds = new List<Bitmap>();
                    if (Directory.Exists(saveFolder))
                    {
                        foreach (String imageFile in imagePaths) //加载本次下载的文件
                        {
                            try
                            {
                                var fileStream = new FileStream(imageFile, FileMode.Open,
                                        FileAccess.Read);
                                // A file that fails to decode is logged and skipped, so loadedAds
                                // may hold fewer images than imagePaths.
                                loadedAds.Add((Bitmap)Image.FromStream(fileStream));
                            }
                            catch (Exception ex)
                            {
                                LOGGER.Error(ex, "加载双屏图片资源异常");
                            }
                        }
                    }

                    // Invoke blocks until the UI thread runs this, so the folder cleanup below
                    // runs only after the new list is in place.
                    this.Invoke(new Action(() =>
                    {
                    ads = loadedAds;
                    if (ads.Count == 0)
                    {

                        pictureBox1.Image = global::POSV.Properties.Resources.jwydImage;
                       
                    }
                    else
                    {
                        
                        int index = 0;
                        List<Bitmap> pics = ads;
                        // PICLUNBOINTERVAL is in seconds: 5 becomes 5000 ms. A value of 0 makes
                        // the Timer constructor throw, and the outer catch logs it.
                        int interval = PICLUNBOINTERVAL * 1000;
                        // The old carousel is stopped and dropped before a new one is built for
                        // the fresh list.
                        if (picRollTimer != null)
                        {
                            picRollTimer.Stop();
                            picRollTimer = null;
                            _PicRollStatus = false;
                        }

                        picRollTimer = new System.Timers.Timer(interval);
                        picRollTimer.Elapsed += delegate (object o, ElapsedEventArgs args)
                        {
                            // With 3 images the first shows at once and index starts at 1, so
                            // ticks show 1, 2, then index 3 equals the count and wraps to 0.
                            if (index == pics.Count)
                            {
                                index = 0;//超出数组范围清零重新轮播
                            }
                            // 调用窗口的线程改变窗口界面值
                            Bitmap image = pics[index];//赋值，匿名函数内一块使用，外部函数类型的变量直接使用
                            this.Invoke(new Action(() =>
                            {
                                // Size mode is applied on each tick, so the first image keeps the
                                // picture box's current mode until the first tick.
                                switch (IMAGESIZEMODE)
                                {
                                    case ImageSizeModeEnum.图片原样居中:
                                        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
                                        break;
                                    case ImageSizeModeEnum.拉伸铺满:
                                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                                        break;
                                    case ImageSizeModeEnum.展示整图:
                                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                                        break;
                                }
                                pictureBox1.Image = image;
                            }));
                            index++;
                        };
                        picRollTimer.Start();
                        // The carousel starts here even if a product image was showing, and
                        // replaces it on the next tick.
                        _PicRollStatus = true;
                        pictureBox1.Image = ads[0];//展示首张
                        index++;
                    }
                    }));
                    //读取文件夹后，在清理不存在的文件
                    DirectoryInfo theFolder = new DirectoryInfo(saveFolder);
                    //遍历文件
                    foreach (FileInfo NextFile in theFolder.GetFiles())
                    {
                        if (!storeFileNames.Contains(NextFile.Name))
                        {
                            NextFile.Delete();
                        }
                    }
                }
                catch (Exception e)
                {
                    LOGGER.Error(e, "装载轮播广告图片异常");
                }
            });
           
        }

        /// <summary>
        /// 订单状态通知处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void OrderNotify(object sender, MsgEventArgs args)
        {
            try
            {
                // The payload must be a Tuple of notify type and data; anything else leaves
                // message null, and the resulting exception is logged by the catch below.
                Tuple<ViceNotifyType, object> message = args.Data as Tuple<ViceNotifyType, object>;
                // Every notification cancels a running countdown; NoRowShowFullScreen restarts it
                // only for an empty, missing or finished order.
                fullScreenTimer.Stop();
                // FINISHEDORDER has no case below. It leaves the panel as is, refreshes totals and
                // lets the countdown start.
                if (message.Item1 != ViceNotifyType.FINISHEDORDER)
                {
                    this.doubleBufferPanelX1.Visible = true;//显示订单项
                }


                object data = message.Item2;

                switch (message.Item1)
                {

                    case ViceNotifyType.ADDORDERITEM://新增订单项
                        AddOrderItem(data);
                        break;
                    case ViceNotifyType.CLEARALLITEMS://点击清空价格事件处理
                        ClearOrderRow();
                        break;
                    case ViceNotifyType.DELETESINGLEITEM://删除订单项
                        DeleteSingleItem(data);
                        break;
                    case ViceNotifyType.CREATEORDER://订单消息通知处理
                        _orderObject = data as OrderObject;
                        break;
                    case ViceNotifyType.UPDATEORDERITEM://菜品数量发生变化订单项处理
                        UpdateOrderItem(data);
                        break;
                    case ViceNotifyType.UPDATEORDERALLITEM://批量修改菜品数量发生变化订单项处理
                        UpdateAllGridRow();
                        break;
                    case ViceNotifyType.BATCHADDORDERITEM://刷新
                        _orderObject = data as OrderObject;
                        ShowOrderItem(_orderObject);
                        break;
                }
                // Totals and the countdown check run after every notification type, including
                // unmatched ones.
                RefreshUi();//刷新UI
                NoRowShowFullScreen();//无行全屏显示
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "副屏通知处理发生异常");
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // All three timers are stopped on closing so their callbacks stop invoking onto the
            // closing form.
            if (fullScreenTimer != null)
            {
                fullScreenTimer.Stop();
            }
            if (picRollTimer != null)
            {
                picRollTimer.Stop();
                this._PicRollStatus = false;
            }
            if (txtTimer != null)
            {
                txtTimer.Stop();//滚动条 
            }
            
        }
        /// <summary>
        /// 无行全屏显示
        /// </summary>
        private void NoRowShowFullScreen()
        {
            // Any of these counts as nothing to show: no order, a completed order, or an order
            // with no items.
            if (_orderObject == null || _orderObject.OrderStatus == OrderStatus.已完成 || _orderObject.Items == null || _orderObject.Items.Count == 0)
            {
                _fullScreenSecond = PICFULLSCREENSECOND;
                // A full-screen setting of 0 leaves the countdown off, so the order panel stays
                // visible.
                if (_fullScreenSecond != 0)
                {
                    fullScreenTimer.Start();
                }
            }
        }
        /// <summary>
        /// 更新订单项
        /// </summary>
        /// <param name="data"></param>
        private void UpdateOrderItem(object data)
        {
            // data that is not an OrderItem sets _orderItem to null, and UpdateGridRow then
            // changes nothing.
            _orderItem = data as OrderItem;
            UpdateGridRow();
        }
        /// <summary>
        /// 清空订单项
        /// </summary>
        private void ClearOrderRow()
        {
            // Only the grid rows are removed; _orderObject and the totals stay until the next
            // order message.
            GridPanel panel = this.orderItemGrid.PrimaryGrid;
            panel.Rows.Clear();
        }
        /// <summary>
        /// 新增订单项
        /// </summary>
        /// <param name="data"></param>
        private void AddOrderItem(object data)
        {
            //刷新UI
            GridRow row = data as GridRow;
            GridPanel panel = this.orderItemGrid.PrimaryGrid;
            panel.Rows.Add(row);
            // Making the new row active and the only selected one keeps a single highlighted row.
            panel.SetActiveRow(row);//原先有激活项
            panel.ClearSelectedRows();//取消所有选中项
            panel.SetSelected(row, true);
        }

        /// <summary>
        /// 删除单个项目
        /// </summary>
        /// <param name="data"></param>
        private void DeleteSingleItem(Object data)
        {
            // data is the index of the row to remove; a bad index throws and OrderNotify's catch
            // logs it.
            var index = (Int32)data;
            GridPanel panel = this.orderItemGrid.PrimaryGrid;
            panel.Rows.RemoveAt(index);
            //删除最后一行之后获取倒数第一行重新定位焦点
            var row = (GridRow)panel.Rows.LastOrDefault();
            _orderItem = null;
            if (row != null)
            {

                panel.SetActiveRow(row);//原先有激活项
                panel.ClearSelectedRows();//取消所有选中项
                panel.SetSelected(row, true);
            }
        }

        /// <summary>
        /// 显示订单项
        /// </summary>
        /// <param name="order"></param>
        private void ShowOrderItem(OrderObject order)
        {
            // Rebuilds the grid from the order's items and scrolls to the bottom. A null order
            // leaves the grid untouched.
            if (order == null)
            {
                return;
            }

            List<GridRow> rows = new List<GridRow>();
            foreach (OrderItem orderItem in order.Items) {
                string name = orderItem.DisplayName;
                decimal quantity = orderItem.Quantity;
                decimal price = orderItem.Price;
                decimal amount = orderItem.Amount;
                // The flavor flag is 1 whenever FlavorNames is non-null, even if it is empty; the
                // draw handlers read this flag.
                int flavor = orderItem.FlavorNames == null ? 0 : 1;
                GridRow row = new GridRow(name, quantity, price, amount, flavor);
                // A zero height lets the grid size the row itself, subject to the grid's 50-pixel
                // minimum.
                row.RowHeight = 0;//先设置为0自动计算高度
                row.Tag = orderItem;
                rows.Add(row);
            }
            GridPanel panel = this.orderItemGrid.PrimaryGrid;
            panel.Rows.Clear();
            if (rows.Count > 0)
            {
                panel.Rows.AddRange(rows.ToArray());
                panel.SetActiveRow(rows.Last());//原先有激活项
                panel.ClearSelectedRows();//取消所有选中项
                panel.SetSelected(rows.Last(), true);



                // Processing pending messages lets the grid lay out the new rows before their
                // heights are summed.
                Application.DoEvents();
                int height = panel.Rows.Sum(p => p.Size.Height);

                // Scrolling by the total row height brings the last row into view; three 50-pixel
                // rows give an offset of 150.
                this.orderItemGrid.VScrollOffset = height;//滚动到最后一行为底部行
            }
            RefreshUi();
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        private void RefreshUi()
        {
            // Each label's Tag holds its format string, so an Amount of 12.5 shows as the Tag text
            // with "12.50" in place of {0}.
            this.Invoke(new Action(() =>
            {
                if (_orderObject != null)
                {
                    //这边要注意状态才展示控件，是一个临时表达式的方式进行显示最终显示结果是一样的
                    this.orderTotalAmountLabel.Text = string.Format((string)this.orderTotalAmountLabel.Tag, _orderObject.Amount.ToString("f2"));
                    this.orderTotalDiscountAmountLabel.Text = string.Format((string)this.orderTotalDiscountAmountLabel.Tag, _orderObject.DiscountAmount.ToString("f2"));
                    this.orderShouldAmountLabel.Text = string.Format((string)this.orderShouldAmountLabel.Tag, _orderObject.ReceivableAmount.ToString("f2"));
                }
            }));
        }
        /// <summary>
        /// 更新某行
        /// </summary>
        private void UpdateGridRow()
        {
            this.Invoke(new Action(() =>
            {
                // Finds the row whose item Id matches _orderItem, rewrites its cells from
                // _orderItem and selects it; only the first match is changed.
                if (_orderItem != null)
                {
                    GridPanel panel = this.orderItemGrid.PrimaryGrid;
                    foreach (var row in panel.Rows)
                    {
                        var r = (row as GridRow);
                        var item = r.Tag as OrderItem;
                        if (item.Id == _orderItem.Id)
                        {
                            r["name"].Value = _orderItem.DisplayName;
                            r["num"].Value = _orderItem.Quantity;
                            r["price"].Value = _orderItem.Price;
                            r["amount"].Value = _orderItem.Amount;
                            int flavor = _orderItem.FlavorNames == null ? 0 : 1;
                            r["flavor"].Value = flavor;

                            panel.SetActiveRow(r);
                            panel.ClearSelectedRows();//取消所有选中项
                            panel.SetSelected(r, true);
                            break;
                        }
                    }
                }
            }));
        }
        /// <summary>
        /// 更新所有行
        /// </summary>
        private void UpdateAllGridRow()
        {
            this.Invoke(new Action(() =>
            {
                // Rewrites every row from the OrderItem in its Tag, so the items must have been
                // updated in place by the sender.
                foreach (GridRow row in this.orderItemGrid.PrimaryGrid.Rows)
                {
                    var item = (row.Tag as OrderItem);
                    row["name"].Value = item.DisplayName;
                    row["num"].Value = item.Quantity;
                    row["price"].Value = item.Price;
                    row["amount"].Value = item.Amount;

                    int flavor = item.FlavorNames == null ? 0 : 1;
                    row["flavor"].Value = flavor;
                }
            }));
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
        /// Lays out a 1024 by 768 window. On the left, a 498-wide order panel holds the item grid
        /// above two 74-high total bars. On the right, a panel holds the picture box under the
        /// caption strip. The grid's column names are the keys used by row["..."] in this form, and
        /// the "flavor" column is hidden and serves as a flag.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.orderItemGrid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX4 = new POSV.Component.DoubleBufferPanelX();
            this.orderTotalDiscountAmountLabel = new DevComponents.DotNetBar.LabelX();
            this.orderTotalAmountLabel = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX3 = new POSV.Component.DoubleBufferPanelX();
            this.orderShouldAmountLabel = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new POSV.Component.DoubleBufferPanelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtPanel = new POSV.Component.DoubleBufferPanelX();
            this.txtLabel = new System.Windows.Forms.Label();
            this.doubleBufferPanelX1.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.txtPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.orderItemGrid);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX4);
            this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(498, 768);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0;
            // 
            // orderItemGrid
            // 
            this.orderItemGrid.BackColor = System.Drawing.Color.Transparent;
            this.orderItemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderItemGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.orderItemGrid.ForeColor = System.Drawing.Color.Black;
            this.orderItemGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.orderItemGrid.Location = new System.Drawing.Point(0, 0);
            this.orderItemGrid.Name = "orderItemGrid";
            this.orderItemGrid.PrimaryGrid.AllowEdit = false;
            this.orderItemGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.orderItemGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.orderItemGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.orderItemGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.orderItemGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            background1.Color1 = System.Drawing.Color.Transparent;
            background1.Color2 = System.Drawing.Color.Transparent;
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background1;
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(94)))), ((int)(((byte)(83)))));
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(187)))), ((int)(((byte)(106)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(187)))), ((int)(((byte)(106)))));
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background2;
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.White;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.orderItemGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background3;
            this.orderItemGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.orderItemGrid.PrimaryGrid.MinRowHeight = 50;
            this.orderItemGrid.PrimaryGrid.MultiSelect = false;
            this.orderItemGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.orderItemGrid.PrimaryGrid.ShowRowHeaders = false;
            this.orderItemGrid.Size = new System.Drawing.Size(498, 620);
            this.orderItemGrid.TabIndex = 4;
            this.orderItemGrid.Text = "superGridControl1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.HeaderText = "品名";
            this.gridColumn1.Name = "name";
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.HeaderText = "数量";
            this.gridColumn2.Name = "num";
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.HeaderText = "售价";
            this.gridColumn3.Name = "price";
            // 
            // gridColumn4
            // 
            this.gridColumn4.HeaderText = "金额";
            this.gridColumn4.Name = "amount";
            // 
            // gridColumn5
            // 
            this.gridColumn5.HeaderText = "是否包含做法";
            this.gridColumn5.Name = "flavor";
            this.gridColumn5.Visible = false;
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.orderTotalDiscountAmountLabel);
            this.doubleBufferPanelX4.Controls.Add(this.orderTotalAmountLabel);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(0, 620);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(498, 74);
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX4.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 11;
            // 
            // orderTotalDiscountAmountLabel
            // 
            this.orderTotalDiscountAmountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.orderTotalDiscountAmountLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.orderTotalDiscountAmountLabel.Font = new System.Drawing.Font("宋体", 25F, System.Drawing.FontStyle.Bold);
            this.orderTotalDiscountAmountLabel.Location = new System.Drawing.Point(205, 0);
            this.orderTotalDiscountAmountLabel.Name = "orderTotalDiscountAmountLabel";
            this.orderTotalDiscountAmountLabel.Size = new System.Drawing.Size(205, 74);
            this.orderTotalDiscountAmountLabel.TabIndex = 1;
            this.orderTotalDiscountAmountLabel.Tag = "优惠:{0}";
            this.orderTotalDiscountAmountLabel.Text = "优惠:";
            // 
            // orderTotalAmountLabel
            // 
            this.orderTotalAmountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.orderTotalAmountLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.orderTotalAmountLabel.Font = new System.Drawing.Font("宋体", 25F, System.Drawing.FontStyle.Bold);
            this.orderTotalAmountLabel.Location = new System.Drawing.Point(0, 0);
            this.orderTotalAmountLabel.Name = "orderTotalAmountLabel";
            this.orderTotalAmountLabel.Size = new System.Drawing.Size(205, 74);
            this.orderTotalAmountLabel.TabIndex = 0;
            this.orderTotalAmountLabel.Tag = "消费:{0}";
            this.orderTotalAmountLabel.Text = "消费:";
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.orderShouldAmountLabel);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 694);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(498, 74);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BackColor2.Alpha = ((byte)(0));
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 0;
            // 
            // orderShouldAmountLabel
            // 
            this.orderShouldAmountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.orderShouldAmountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderShouldAmountLabel.Font = new System.Drawing.Font("宋体", 25F, System.Drawing.FontStyle.Bold);
            this.orderShouldAmountLabel.Location = new System.Drawing.Point(0, 0);
            this.orderShouldAmountLabel.Name = "orderShouldAmountLabel";
            this.orderShouldAmountLabel.Size = new System.Drawing.Size(498, 74);
            this.orderShouldAmountLabel.TabIndex = 0;
            this.orderShouldAmountLabel.Tag = "应收:{0}";
            this.orderShouldAmountLabel.Text = "应收:";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.pictureBox1);
            this.doubleBufferPanelX2.Controls.Add(this.txtPanel);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(498, 0);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(526, 768);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::POSV.Properties.Resources.jwydImage;
            this.pictureBox1.Location = new System.Drawing.Point(0, 51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(526, 717);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // txtPanel
            // 
            this.txtPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.txtPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtPanel.Controls.Add(this.txtLabel);
            this.txtPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPanel.Location = new System.Drawing.Point(0, 0);
            this.txtPanel.Name = "txtPanel";
            this.txtPanel.Size = new System.Drawing.Size(526, 51);
            this.txtPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.txtPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.txtPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.txtPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.txtPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.txtPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.txtPanel.Style.GradientAngle = 90;
            this.txtPanel.TabIndex = 1;
            // 
            // txtLabel
            // 
            this.txtLabel.AutoSize = true;
            this.txtLabel.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLabel.Location = new System.Drawing.Point(5, 5);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(0, 35);
            this.txtLabel.TabIndex = 0;
            // 
            // ViceScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "ViceScreenForm";
            this.ShowInTaskbar = false;
            this.Text = "云海收银系统-副屏";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.txtPanel.ResumeLayout(false);
            this.txtPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Order panel that the countdown hides and any non-finishing notification shows again.
        /// </summary>
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl orderItemGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX orderShouldAmountLabel;
        private DevComponents.DotNetBar.LabelX orderTotalDiscountAmountLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private POSV.Component.DoubleBufferPanelX txtPanel;
        private System.Windows.Forms.Label txtLabel;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX4;
        private DevComponents.DotNetBar.LabelX orderTotalAmountLabel;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        /// <summary>
        /// Hidden "flavor" column holding 1 or 0 for whether the row has flavor names.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
    }
}
