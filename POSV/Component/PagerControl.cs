using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// Page bar under a list: first, previous, next and last page buttons and a "page x/y, n
    /// records" line. A button that moves CurrentPage raises PageChangeWithObject with this bar;
    /// setting the properties from code raises nothing.
    /// </summary>
    [ToolboxItem(true)]
    public class PagerControl : UserControl
    {
        private readonly Label lblInfo = new Label();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        private int _currentPage = 1;
        private int _totalPage;
        private int _recordCount;
        private Font _foreFont;

        public event Action<object> PageChangeWithObject;

        public PagerControl()
        {
            buttons.Dock = DockStyle.Right;
            buttons.AutoSize = true;
            buttons.WrapContents = false;
            AddButton("首页", () => 1);
            AddButton("上一页", () => CurrentPage - 1);
            AddButton("下一页", () => CurrentPage + 1);
            AddButton("尾页", () => TotalPage);
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            // Added before the buttons, so the right-docked buttons take the edge first and the
            // Fill label gets what remains.
            Controls.Add(lblInfo);
            Controls.Add(buttons);
            Size = new Size(600, 40);
            RefreshInfo();
        }

        public int RowsPerPage { get; set; } = 20;

        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; RefreshInfo(); }
        }

        public int TotalPage
        {
            get { return _totalPage; }
            set { _totalPage = value; RefreshInfo(); }
        }

        public int RecordCount
        {
            get { return _recordCount; }
            set { _recordCount = value; RefreshInfo(); }
        }

        public Font ForeFont
        {
            // Falls back to the control's Font until a font is set.
            get { return _foreFont ?? Font; }
            set
            {
                _foreFont = value;
                lblInfo.Font = value;
                // Only buttons that already exist are updated. All four are added in the
                // constructor.
                foreach (Control button in buttons.Controls) button.Font = value;
            }
        }

        private void AddButton(string text, Func<int> target)
        {
            var button = new Button { Text = text, AutoSize = true, Height = 34, FlatStyle = FlatStyle.Flat, Margin = new Padding(2) };
            button.Click += (o, e) =>
            {
                // Clamps the target to 1..max(TotalPage, 1). With TotalPage 5 on page 5, "next"
                // gives 6 and is clamped to 5. With TotalPage 0, every button gives 1.
                int page = Math.Max(1, Math.Min(target(), Math.Max(TotalPage, 1)));
                // Nothing is raised when the page stays the same, e.g. "首页" clicked on page 1.
                if (page == CurrentPage) return;
                CurrentPage = page;
                PageChangeWithObject?.Invoke(this);
            };
            buttons.Controls.Add(button);
        }

        private void RefreshInfo()
        {
            // With no pages the current page shows as 0, e.g. "第0/0页 共0条".
            lblInfo.Text = string.Format("第{0}/{1}页 共{2}条", TotalPage == 0 ? 0 : CurrentPage, TotalPage, RecordCount);
        }
    }
}
