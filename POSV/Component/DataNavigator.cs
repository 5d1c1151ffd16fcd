/*
 * Draws a pager bar of link labels (first, previous, a sliding window of page numbers, next, last)
 * with an optional jump box and GO button, all created inside bottomPanel. Load, resize, clicks
 * and every setter that affects layout call CreateNavigacion, which disposes and rebuilds all
 * child controls from the current fields. The visible window is kept across rebuilds in minPageNum
 * and maxPageNum, and pos holds the x position for the next control. PageChanged is raised only
 * from LinkClicked, carrying the page just selected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace POSV.Component
{
	public class DataNavigator : System.Windows.Forms.UserControl
	{
		#region 外部可访问变量或常量

		/// <summary>
		/// 分页控件水平方向对齐
		/// </summary>
		public enum Align { Left = 0, Right };

		#endregion

		#region 外部可访问属性

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("是否显示跳转页")]
		public bool IsDisplayJumpPage
		{
			get { return isDisplayJumpPage; }
			set 
			{ 
				isDisplayJumpPage = value; 
				CreateNavigacion();
				this.Invalidate();
			}
		}

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("设置每页显示记录的数量")]
		public int PageDisplayRecord
		{
			get { return pageDisplayRecord; }
			// Setting this alone neither recomputes pagesCount nor rebuilds the bar.
			set { pageDisplayRecord = value; }
		}

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("设置分页的总记录数")]
		public int RowsCount
		{
			get { return rowsCount; }
			set 
			{ 
				rowsCount = value; 
				// pagesCount is the ceiling of rows over page size: 65 rows at 30 per page give 2
				// with remainder 5, so 3 pages. Only this setter recomputes it, so
				// PageDisplayRecord has to be set before RowsCount to count.
				pagesCount = rowsCount / pageDisplayRecord;
				if(rowsCount % pageDisplayRecord > 0)
				{
					pagesCount++;
				}
				CreateNavigacion();
				this.Invalidate(); 
			}
		}

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("设置显示页码数量")]
		public int PageCodeNum
		{
			get { return pageCodeNum; }
			set 
			{ 
				pageCodeNum = value;
				// Resets the visible window to pages 1 through pageCodeNum, so the next rebuild
				// starts from the first group.
				maxPageNum = pageCodeNum;
				minPageNum = 1;
				CreateNavigacion();
				this.Invalidate(); 
			}
		}

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("设置当前活动页")]
		public int CurrentPage
		{
			get { return currentPage; }
			set 
			{ 
				// Stored as given; CreateNumUpDown caps what the jump box shows at pagesCount.
				currentPage = value;
				CreateNavigacion();
				this.Invalidate();
			}
		}

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("设置页码颜色")]
		public Color LinkColor
		{
			get { return linkColor; }
			set 
			{ 
				linkColor = value;     
				CreateNavigacion();
				this.Invalidate();
			}
		}

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("设置控件间距")]
		public int LinkSpace
		{
			get { return linkSpace; }
			set 
			{ 
				linkSpace = value; 
				CreateNavigacion();
				this.Invalidate();
			}
		}

		[System.ComponentModel.Category("PageLister"),System.ComponentModel.Description("设置控件居左或居右")]
		public Align PagingAlign
		{
			get { return _align; }
			set 
			{ 
				_align = value;
				CreateNavigacion();
				this.Invalidate();
			}
		}

		#endregion

		#region 外部可用事件

		/// <summary>
		/// 当分页控件的页签发生变化的时候的处理
		/// </summary>
		public event PageChangeHandler PageChanged;

		#endregion

		#region 事件成员

		/// <summary>
		/// 当控件有分页发生时的事件的托管定义
		/// </summary>
		/// <param name="e">分页数指引</param>
		public delegate void PageChangeHandler(PageChangeEventArgs e);

		/// <summary>
		/// 分页控件发生事件的辅助参数
		/// </summary>
		public class PageChangeEventArgs : EventArgs 
		{
			/// <summary>
			/// Page number that was selected, counting from 1.
			/// </summary>
			public readonly int Page = 1;
			public PageChangeEventArgs(int value) 
			{
				Page = value;
			}

		}
		#endregion
		
		#region 私有属性
		/// <summary>
		/// 总记录数
		/// </summary>
		private int rowsCount = 0;
		/// <summary>
		/// 总页数
		/// </summary>
		private int pagesCount = 1;
		private int linkSpace = 2;
		private Color linkColor = Color.Black;
		private int currentPage = 1;
		private int pageCodeNum = 7;
		/// <summary>
		/// Last and first page numbers of the visible window; set on load or by PageCodeNum, and
		/// moved by CreateNavigacion when currentPage leaves the window.
		/// </summary>
		private int maxPageNum;
		private int minPageNum;
		private int pageDisplayRecord = 30;
		/// <summary>
		/// 放置翻页控件的位置指引
		/// </summary>
		private int pos = 3;
		/// <summary>
		/// 是否显示跳转页
		/// </summary>
		private bool isDisplayJumpPage;
		/// <summary>
		/// 翻页控件的水平对齐
		/// </summary>
		private Align _align = Align.Left;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel bottomPanel;
		#endregion

		#region 构造与析构函数
		public DataNavigator()
		{
			InitializeComponent();
			SetStyles();
		}

		private void SetStyles() 
		{
			// Paints through a back buffer so the full rebuild on each change does not flicker.
			SetStyle(ControlStyles.UserPaint | 
				ControlStyles.ResizeRedraw | 
				ControlStyles.AllPaintingInWmPaint | 
				ControlStyles.DoubleBuffer | //去掉分页控件的闪烁问题
				ControlStyles.OptimizedDoubleBuffer, true);
			UpdateStyles();
			// All positions are fixed pixel offsets, so scaling is turned off to keep them
			// aligned.
			AutoScaleMode=AutoScaleMode.None;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// bottomPanel
			// 
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bottomPanel.Location = new System.Drawing.Point(0, 0);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(582, 40);
			this.bottomPanel.TabIndex = 0;
			// 
			// DataNavigator
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.bottomPanel);
			this.Name = "DataNavigator";
			this.Size = new System.Drawing.Size(582, 40);
			this.Load += new System.EventHandler(this.onLoad);
			this.Resize += new System.EventHandler(this.DataNavigator_Resize);
			this.ResumeLayout(false);
		}
		#endregion

		#region 私有函数
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams parameters = base.CreateParams;
				// Clears one bit from the style the base class returns, before the window handle
				// is created.
				parameters.Style = parameters.Style & ~0x02000000;
				return parameters;
			}
		}
		/// <summary>
		/// 分页控件的加载事件
		/// </summary>
		private void onLoad(object sender, System.EventArgs e)
		{
			// Starts the window at page 1 before the first build.
			maxPageNum = pageCodeNum;
			minPageNum = 1;
			_align = PagingAlign;
			CreateNavigacion();
			this.Invalidate();
		}

		/// <summary>
		/// 创建分页控件的导航功能
		/// </summary> 
		private void CreateNavigacion() 
		{
			// Children are copied out first because the collection is cleared before they are
			// disposed.
			Control[] oldControls = new Control[bottomPanel.Controls.Count];
			bottomPanel.Controls.CopyTo(oldControls, 0);
			bottomPanel.Controls.Clear();
			foreach(Control oldCtrl in oldControls)
			{
				System.Drawing.Font oldFont = oldCtrl.Font;
				oldCtrl.Dispose();
				// Each child got its own Font in the Create methods, so that font is disposed
				// together with its control.
				oldFont.Dispose();
			}
			if(pagesCount <= 1)
			{
				// Zero or one page is shown as one, and the whole panel is disabled so no link
				// responds.
				pagesCount = 1;
				bottomPanel.Enabled = false;
			}
			else
			{
				bottomPanel.Enabled = true;
			}

			System.Windows.Forms.LinkLabel link = null;
			if(this.PagingAlign == Align.Left)
			{
				// Left layout: each control is placed at pos, then pos moves right by its width
				// plus linkSpace.
				pos = 3; //放置控件的开始位置为相对于容器的左端间距
				//翻页控件中的首页链接
				link = new LinkLabel();
				CreateLinkLabel(link,"首页",1);
				link.Left = pos;
				pos += link.Width + linkSpace;
				//翻页控件中的上一页链接
				if(currentPage > 1)
				{
					link = new LinkLabel();
					CreateLinkLabel(link,"上一页",currentPage-1);
				}
				else
				{
					link = new LinkLabel();
					CreateLinkLabel(link,"上一页",1);
				}
				link.Left = pos;
				pos += link.Width + linkSpace;
				//翻页控件中的页签链接
				if(currentPage > maxPageNum)
				{
					// The current page is past the window, which slides so the current page is
					// last: with pageCodeNum 7, window 1..7 and currentPage 8, pages 2..8 are
					// drawn and the window becomes 2..8.
					for(int i = currentPage - pageCodeNum + 1; i <= currentPage; i++)
					{
						// Pages beyond pagesCount are skipped, so the last group can show fewer
						// than pageCodeNum links.
						if(i <= pagesCount)
						{
							link = new LinkLabel();
							CreateLinkLabel(link,i.ToString(),i);
							link.Left = pos;
							pos += link.Width + linkSpace;
						}
					}
					maxPageNum = currentPage;
					minPageNum = currentPage - pageCodeNum + 1;
				}
				else if(currentPage < minPageNum)
				{
					// The current page is before the window, so it becomes the first: currentPage
					// 1 with window 2..8 draws 1..7.
					for(int i = currentPage; i <= currentPage+pageCodeNum-1; i++)
					{
						if(i <= pagesCount)
						{
							link = new LinkLabel();
							CreateLinkLabel(link,i.ToString(),i);
							link.Left = pos;
							pos += link.Width + linkSpace;
						}
					}
					minPageNum = currentPage;
					maxPageNum = minPageNum + pageCodeNum - 1;
				}
				else
				{
					// The current page is inside the window, which is drawn unchanged.
					for(int i = minPageNum; i <= maxPageNum; i++)
					{
						if(i <= pagesCount)			
						{
							link = new LinkLabel();
							CreateLinkLabel(link,i.ToString(),i);
							link.Left = pos;
							pos += link.Width + linkSpace;
						}
					}
				}
				//翻页控件中的下一页链接
				if(currentPage < pagesCount)
				{
					link = new LinkLabel();
					CreateLinkLabel(link,"下一页",currentPage+1);
				}
				else
				{
					// On the last page the next link targets that same page, so the loop at the
					// end disables it.
					link = new LinkLabel();
					CreateLinkLabel(link,"下一页",pagesCount);
				}
				link.Left = pos;
				pos += link.Width + linkSpace;
				//翻页控件中的末页链接
				link = new LinkLabel();
				CreateLinkLabel(link,"末页",pagesCount);
				link.Left = pos;
				pos += link.Width + linkSpace;
				if( isDisplayJumpPage == true)
				{
					//跳转页
					NumericUpDown numUpDown = new NumericUpDown();
					// When enabled, the jump box and GO button follow the last link.
					CreateNumUpDown(numUpDown,pagesCount);
					numUpDown.Left = pos;
					pos += numUpDown.Size.Width + linkSpace;

					//GO按钮
					Button btn = new Button();
					CreateButton(btn,"GO");
					btn.Left = pos;
					pos += btn.Size.Width + linkSpace;
				}
			}
			else
			{
				// Right layout: the same controls are built in reverse order from the right edge,
				// each placed so its right side sits at pos, then pos moves left; positions depend
				// on bottomPanel.Width.
				pos = bottomPanel.Width - 3; //放置控件的开始位置为相对于容器的右端
				if( isDisplayJumpPage == true)
				{
					//GO按钮
					Button btn = new Button();
					CreateButton(btn,"GO");
					btn.Left = pos - btn.Size.Width;
					pos -= btn.Width + linkSpace;

					//跳转页
					NumericUpDown numUpDown = new NumericUpDown();
					CreateNumUpDown(numUpDown,pagesCount);
					numUpDown.Left = pos - numUpDown.Size.Width;
					pos -= numUpDown.Width + linkSpace;
				}
				//翻页控件中的末页链接
				link = new LinkLabel();
				CreateLinkLabel(link,"末页",pagesCount);
				link.Left = pos - link.Width;
				pos -= link.Width + linkSpace;
				//翻页控件中的下一页链接
				if(currentPage < pagesCount)
				{
					link = new LinkLabel();
					CreateLinkLabel(link,"下一页",currentPage + 1);
				}
				else
				{
					link = new LinkLabel();
					CreateLinkLabel(link,"下一页",pagesCount);
				}
				link.Left = pos - link.Width;
				pos -= link.Width + linkSpace;
				//翻页控件中的页签链接
				if(currentPage > maxPageNum)
				{
					// Same window rules as the left layout, walked from the highest page down.
					for(int i = currentPage; i >= currentPage - pageCodeNum + 1; i--)
					{
						if(i <= pagesCount)
						{
							link = new LinkLabel();
							CreateLinkLabel(link,i.ToString(),i);
							link.Left = pos - link.Width;
							pos -= link.Width + linkSpace;
						}
					}
					maxPageNum = currentPage;
					minPageNum = currentPage - pageCodeNum + 1;
				}
				else if(currentPage < minPageNum)
				{
					for(int i = currentPage + pageCodeNum - 1; i >= currentPage; i--)
					{
						if(i <= pagesCount)
						{
							link = new LinkLabel();
							CreateLinkLabel(link,i.ToString(),i);
							link.Left = pos - link.Width;
							pos -= link.Width + linkSpace;
						}
					}
					minPageNum = currentPage;
					maxPageNum = minPageNum + pageCodeNum - 1;
				}
				else
				{
					for(int i = maxPageNum; i >= minPageNum; i--)
					{
						if(i <= pagesCount)			
						{
							link = new LinkLabel();
							CreateLinkLabel(link,i.ToString(),i);
							link.Left = pos - link.Width;
							pos -= link.Width + linkSpace;
						}
					}
				}
				//翻页控件中的上一页链接
				if(currentPage > 1)
				{
					link = new LinkLabel();
					CreateLinkLabel(link,"上一页",currentPage - 1);
				}
				else
				{
					link = new LinkLabel();
					CreateLinkLabel(link,"上一页",1);
				}
				link.Left = pos - link.Width;
				pos -= link.Width + linkSpace;
				//翻页控件中的首页链接
				link = new LinkLabel();
				CreateLinkLabel(link,"首页",1);
				link.Left = pos - link.Width;
				pos -= link.Width + linkSpace;
			}
			//处理当前页的显示样式
			foreach(Control ctrl in bottomPanel.Controls)
			{
				// An exact type match, so only the LinkLabels are checked, not the jump box or
				// button.
				if(ctrl.GetType() == typeof(System.Windows.Forms.LinkLabel))
				{
					link = (System.Windows.Forms.LinkLabel)ctrl;
					// Every link whose target equals the current page is disabled: on page 1 that
					// is first, previous and "1"; on the last page it is next, last and that
					// page's number.
					if((int)link.Links[0].LinkData == currentPage)
					{
						link.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// 创建页签链接
		/// </summary>
		/// <param name="link">超链接链接</param>
		/// <param name="text">页签名称</param>
		/// <param name="value">页签值</param>
		private void CreateLinkLabel(System.Windows.Forms.LinkLabel link,string text,int value)
		{
			// AutoSize makes the width follow the text and font; the caller reads that width to
			// advance pos.
			link.AutoSize = true;
			link.Text = text;
			link.LinkColor = LinkColor;
			link.TextAlign = ContentAlignment.MiddleCenter;
			link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			// The target page is kept in the first link's LinkData, where LinkClicked and the
			// disabling loop read it back.
			link.Links[0].LinkData = value; 
			link.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
			link.Location = new System.Drawing.Point(pos,7);
			this.bottomPanel.Controls.Add(link);
			link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkClicked);
		}

		/// <summary>
		/// 创建跳转页
		/// </summary>
		/// <param name="numUpDown">跳转控件</param>
		/// <param name="maxValue">最大跳转数</param>
		private void CreateNumUpDown(System.Windows.Forms.NumericUpDown numUpDown,int maxValue)
		{
			numUpDown.Minimum = 1;
			// NumericUpDown throws if Value falls outside Minimum..Maximum, so a currentPage past
			// pagesCount (after RowsCount drops) is shown as the last page.
			numUpDown.Maximum = maxValue;
			numUpDown.Value = Math.Min(currentPage, maxValue); 
			numUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; 
			numUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
			numUpDown.ForeColor = System.Drawing.Color.Blue; 
			numUpDown.Size = new System.Drawing.Size(50, 17);
			numUpDown.BorderStyle = System.Windows.Forms.BorderStyle.None;  
			numUpDown.Location = new System.Drawing.Point(pos,4);   
			numUpDown.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
			this.bottomPanel.Controls.Add(numUpDown);
		}

		/// <summary>
		/// 创建跳转页的形成跳转按钮
		/// </summary>
		/// <param name="btn">跳转按钮</param>
		/// <param name="text">跳转按钮名称</param>
		private void CreateButton(Button btn,string text)
		{
			btn.Text = text;
			btn.TextAlign = ContentAlignment.MiddleCenter;
			btn.Location = new System.Drawing.Point(pos,4);
			// Fixed size; the right layout reads this width to place the button.
			btn.Size = new System.Drawing.Size(50,32);
			btn.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
			this.bottomPanel.Controls.Add(btn);
			btn.Click +=new EventHandler(btnOnClick);
		}

		/// <summary>
		/// 跳转页按钮事件
		/// </summary>
		private void btnOnClick(object sender, System.EventArgs e)
		{
			foreach(Control ctrl in bottomPanel.Controls)
			{
				if(ctrl.GetType() == typeof(System.Windows.Forms.NumericUpDown))
				{
					System.Windows.Forms.NumericUpDown link = (System.Windows.Forms.NumericUpDown)ctrl;
					// The jump box value becomes the new page and the bar is rebuilt; PageChanged
					// is not raised on this path.
					currentPage = (int)link.Value;
					CreateNavigacion();
				}
			}
		}

		/// <summary>
		/// 分页页码事件
		/// </summary>
		private void LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Windows.Forms.LinkLabel linkLbl = (System.Windows.Forms.LinkLabel)sender;
			// The navigation links are told apart by their caption text, so a changed caption
			// falls through to the default case.
			switch(linkLbl.Text)
			{
				case "首页" : 
					// First, previous, next and last at the boundary return early, with no rebuild
					// and no event.
					if(currentPage == 1)
					{
						return;
					}
					currentPage = 1;
					break;
				case "上一页" :
					if(currentPage == 1)
					{
						return;
					}
					currentPage--;
					break;
				case "下一页" :
					if(currentPage == pagesCount)
					{
						return;
					}
					currentPage++;
					break;
				case "末页" :
					if(currentPage == pagesCount)
					{
						return;
					}
					currentPage = pagesCount;
					break;
				default : 
					// Number links carry their page in LinkData.
					currentPage = (int)linkLbl.Links[0].LinkData;
					break;
			}
			// The bar is rebuilt before the event is raised; from page 3, next sets currentPage to
			// 4 and the event carries 4.
			CreateNavigacion();
			if(PageChanged != null)
				PageChanged(new PageChangeEventArgs(currentPage));
		}

		private void OnChanagePaging(object sender, System.EventArgs e)
		{
			CreateNavigacion();
			this.Invalidate();
		}

		private void DataNavigator_Resize(object sender, System.EventArgs e)
		{
			// Right-aligned positions come from the panel width, so a resize needs a full rebuild.
			CreateNavigacion();
			this.Invalidate();
		}
		#endregion
	}
}
