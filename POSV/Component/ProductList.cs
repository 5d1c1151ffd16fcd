/*
 * Splits a flat product list into grid pages for non-touch display by inserting __NEXT__ and
 * __PREV__ marker items at page boundaries, changing the passed list in place.
 */
using POSV.Entity;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace POSV.Component
{
    public class ProductEventArgs : EventArgs
    {
        public ProductExt Product;
        public ProductEventArgs(ProductExt data)
        {
            this.Product = data;
        }
    }
    public class ProductMerge
    {
        public static List<ProductExt> Merge(int rows, int cols, List<ProductExt> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
            {
                return dataSource;
            }
            
            //首先去除前后图标
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name));
            //每页显示产品数
            int pageSize = rows * cols;    
            //总页数
            int maxPage = (dataSource.Count - 2 + (pageSize - 2) - 1) / (pageSize-2);
            // For example, 10 products on a 2x3 grid give pageSize 6 and maxPage (8 + 3) / 4 = 2,
            // so the loop inserts one marker pair.
            int count = 0;
            // With pageSize 6, the first page holds five products then __NEXT__ at index 5, and
            // __PREV__ at index 6 opens page two; the next pass puts markers at 11 and 12.
            for (int i = 1; i < maxPage; i++)
            {
                count += pageSize - 1;

                var next = new ProductExt()
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Name = "__NEXT__",
                    Memo = (i + 1).ToString()
                };
                dataSource.Insert(count, next);
                count++;

                var prev = new ProductExt()
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Name = "__PREV__",
                    Memo = (i ).ToString()
                };              
                dataSource.Insert(count, prev);                   
            }
            return dataSource;
        }
    }
}
