/*
 * Pages a row of fixed-width category items across a strip, with left and right arrows that show
 * only when the items don't all fit. The caller sets itemWidth and TotalCount, slices its full
 * list with ListPager for CurrentPageNumber, wraps the slice in an ItemContainer and passes it to
 * RefreshUI. An arrow tap moves the page number and raises OnPageChange, so the caller can slice
 * and refresh again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace POSV.Component
{
    public partial class CategoryPage : UserControl
    {
        public delegate void EventHandler(object sender, EventArgs e);
        public event EventHandler OnPageChange;

        public CategoryPage()
        {
            InitializeComponent();

            itemPanel.ResizeItemsToFit = false;
            itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
        }

        private int _itemWidth = 100;
        private int _currentPageNumber = 1;

        public int MaxColumnSize
        {
            get
            {
                // Number of whole items that fit across the strip when no arrows are shown; a
                // width of 777 with itemWidth 100 gives 7.
                return categoryContainer.Width / itemWidth;
            }
        }

        public bool ShowPage
        {
            get
            {
                return TotalCount > MaxColumnSize;
            }
        }

        public int itemWidth
        {
            set
            {
                _itemWidth = value < 0 ? 0 : value;
            }
            get
            {
                return _itemWidth;
            }
        }

        public int TotalCount { get; set; }

        public int CurrentPageNumber
        {
            set
            {
                _currentPageNumber = value <= 0 ? 0 : value;
            }
            get
            {
                return _currentPageNumber;
            }
        }

        public int PageSize
        {
            get
            {
                // With the arrows shown, the page is sized from the narrower item panel between
                // them, so 691 / 100 gives 6 instead of 7.
                return ShowPage ? itemPanel.Width / itemWidth : MaxColumnSize;
            }
        }

        public int PageCount
        {
            get
            {
                // Ceiling division: 10 items with a page size of 6 give (10 + 5) / 6 = 2 pages; a
                // page size of 0 gives 0 pages.
                return PageSize > 0 ? (TotalCount + PageSize - 1) / PageSize : 0;
            }
        }

        public bool HasNextPage
        {
            get
            {
                return CurrentPageNumber < PageCount;
            }
        }

        public bool HasPreviousPage
        {
            get
            {
                return CurrentPageNumber > 1;
            }
        }

        public List<T> ListPager<T>(List<T> data)
        {
            List<T> result = new List<T>();
            // Page numbers count from 1, so page 2 with size 6 skips 6 and takes up to 6; with 10
            // items it returns the last 4.
            result.AddRange(data.Skip((CurrentPageNumber - 1) * PageSize).Take(PageSize));

            return result;
        }

        private void OnNextPageTouchClick(object sender, EventArgs e)
        {
            if (HasNextPage)
            {
                CurrentPageNumber++;
                // Handlers get the arrow label as sender; the new page has to be read from
                // CurrentPageNumber.
                if (OnPageChange != null)
                    OnPageChange(sender, e);
            }
        }

        private void OnPreviousPageTouchClick(object sender, EventArgs e)
        {
            if (HasPreviousPage)
            {
                CurrentPageNumber--;
                if (OnPageChange != null)
                    OnPageChange(sender, e);
            }
        }

        public void RefreshUI(ItemContainer ic)
        {
            itemPanel.Items.Clear();
            // ShowPage is evaluated here from TotalCount and itemWidth, so both must be set before
            // this call.
            previousPage.Visible = ShowPage;
            nextPage.Visible = ShowPage;

            itemPanel.Items.Add(ic);
            itemPanel.Invalidate();
        }
    }
}
