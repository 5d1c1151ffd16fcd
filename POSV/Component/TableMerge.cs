using POSV.Entity;
using POSV.Utils;
using System.Collections.Generic;

namespace POSV.Component
{
    public class TableMerge
    {
        /// <summary>
        /// Puts page-turn tables (__NEXT__ in a page's last cell, __PREV__ in the next page's first)
        /// into the list, as ProductMerge does for products; Pager holds the page each leads to.
        /// </summary>
        public static List<Table> Merge(int rows, int cols, List<Table> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
            {
                return dataSource;
            }
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name));
            int pageSize = rows * cols;
            int maxPage = (dataSource.Count - 2 + (pageSize - 2) - 1) / (pageSize - 2);
            int count = 0;
            for (int i = 1; i < maxPage; i++)
            {
                count += pageSize - 1;
                dataSource.Insert(count, new Table() { Id = IdWorkerUtils.Instance.NextId(), Name = "__NEXT__", Pager = i + 1 });
                count++;
                dataSource.Insert(count, new Table() { Id = IdWorkerUtils.Instance.NextId(), Name = "__PREV__", Pager = i });
            }
            return dataSource;
        }
    }
}
