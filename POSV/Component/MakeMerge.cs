/*
 * Splits a flat list of make options into grid pages by inserting next and previous marker entries
 * in place, then returns the same list; old markers are stripped first so repeated calls stay
 * consistent.
 */
using POSV.Entity;
using System;
using System.Collections.Generic;

namespace POSV.Component
{
    public class MakeMerge
    {
        //插入prev和next 用于菜品分页排序
        public static List<Tuple<ProductMakeType, ProductMakeDetail>> Merge(int rows, int cols, List<Tuple<ProductMakeType, ProductMakeDetail>> dataSource)
        {
            //先除prev next
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Item2.Memo) || "__NEXT__".Equals(x.Item2.Memo));
            int readCol = rows * cols;
            // Example: rows 2 and cols 3 give 6 cells; 10 items give (9+3)/4 = 3 pages, since
            // middle pages hold 4 items between markers.
            var pageCount = (dataSource.Count - 1 + (readCol - 2) - 1) / (readCol - 2);
            var index = 0;
            for (int page = 1; page < pageCount; page++)
            {
                index += (readCol - 1);
                //插入下一页
                var next = new ProductMakeDetail();
                next.Memo = "__NEXT__";
                // Ext3 holds the page number the marker leads to.
                next.Ext3 = (page + 1).ToString();
                dataSource.Insert(index, new Tuple<ProductMakeType, ProductMakeDetail>(null, next));
                index += 1;
                //插入上一页
                var prev = new ProductMakeDetail();
                prev.Memo = "__PREV__";
                prev.Ext3 = (page + 0).ToString();
                dataSource.Insert(index, new Tuple<ProductMakeType, ProductMakeDetail>(null, prev));
            }
            return dataSource;
        }
    }
}
