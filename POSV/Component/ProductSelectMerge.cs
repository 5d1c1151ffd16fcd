/*
 * Lays out a flat list of menu items into fixed-size pages of rows*cols cells by inserting
 * "__PREV__" and "__NEXT__" marker items into the list. Merge handles FoodMaterialDetailEntity and
 * MergeWxdc handles WxdcGoodsEntity with the same steps. Each marker's Memo or Description holds
 * the 1-based page number it points to. Both methods change the passed list in place and also
 * return it.
 */
using POSV.Entity.Stock;
using POSV.Entity.WeiXinDc;
using System;
using System.Collections.Generic;

namespace POSV.Component
{
    public class ProductSelectMerge
    {
        public static List<FoodMaterialDetailEntity> Merge(int rows, int cols, List<FoodMaterialDetailEntity> dataSource)
        {
            //处理美食就餐的前后按钮，重新定义合并单元格
            dataSource.RemoveAll(x => "__PREV__".Equals(x.ProductName) || "__NEXT__".Equals(x.ProductName));
            int page = rows * cols; //每页行数=可容纳菜品数
            // For example, rows=2, cols=3 gives page=6, and 10 items give (10-1+4-1)/4 = 3 pages.
            // An empty list with page=6 gives 0, so no markers are added.
            int totalPage = ((dataSource.Count - 1 + (page - 2) - 1) / (page - 2));//计算总页数，除去前后按扭占用的位置
            int poisition = 0;
            int i = 1;
            for (; i < totalPage; i++)
            {
                // Moves to the last cell of page i: index 5, then 11, then 17 when page=6.
                poisition = poisition + page - 1;
                // Page 1 has no earlier page, so it only gets NEXT in its last cell.
                if (i == 1)
                {
                    //先添加最后一个元素，后导入前面的，这样留下‘前’的位置
                    FoodMaterialDetailEntity t = new FoodMaterialDetailEntity();
                    t.ProductName = "__NEXT__";
                    t.Memo = (i + 1).ToString();
                    dataSource.Insert(poisition, t);
                }
                else
                {
                    FoodMaterialDetailEntity t = new FoodMaterialDetailEntity();
                    t.ProductName = "__PREV__";
                    t.Memo = (i - 1).ToString();
                    // PREV goes into the second-to-last cell, then NEXT into the last. With 10
                    // items and page=6, page 2 holds items 5–8, then PREV to page 1 and NEXT to
                    // page 3.
                    dataSource.Insert(poisition - 1, t);

                    t = new FoodMaterialDetailEntity();
                    t.ProductName = "__NEXT__";
                    t.Memo = (i + 1).ToString();
                    dataSource.Insert(poisition, t);
                }
                // Steps past the inserted NEXT to the start of the next page.
                poisition++;
            }
            //后处理
            if (totalPage > 1)
            {
                // The final page gets only PREV, added after its leftover items. In the 10-item
                // example this is index 13, after item 9.
                FoodMaterialDetailEntity t = new FoodMaterialDetailEntity();
                t.ProductName = "__PREV__";
                t.Memo = (i - 1).ToString();
                dataSource.Add(t);
            }
            return dataSource;
        }

        /// <summary>
        /// 处理美食就餐的前后按钮，重新定义合并单元格
        /// </summary>
        /// <param name="rows">行</param>
        /// <param name="cols">列</param>
        /// <param name="dataSource">数据源</param>
        /// <returns></returns>
        public static List<WxdcGoodsEntity> MergeWxdc(int rows, int cols, List<WxdcGoodsEntity> dataSource)
        {
            //处理美食就餐的前后按钮，重新定义合并单元格
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name));
            // Same paging steps as Merge, using Name and Description in place of ProductName and
            // Memo.
            int page = rows * cols; //每页行数=可容纳菜品数
            int totalPage = ((dataSource.Count - 1 + (page - 2) - 1) / (page - 2));//计算总页数，除去前后按扭占用的位置
            int poisition = 0;
            int i = 1;
            for (; i < totalPage; i++)
            {
                poisition = poisition + page - 1;
                if (i == 1)
                {
                    //先添加最后一个元素，后导入前面的，这样留下‘前’的位置
                    WxdcGoodsEntity t = new WxdcGoodsEntity();
                    t.Name = "__NEXT__";
                    t.Description = (i + 1).ToString();
                    dataSource.Insert(poisition, t);
                }
                else
                {
                    WxdcGoodsEntity t = new WxdcGoodsEntity();
                    t.Name = "__PREV__";
                    t.Description = (i - 1).ToString();
                    dataSource.Insert(poisition - 1, t);

                    t = new WxdcGoodsEntity();
                    t.Name = "__NEXT__";
                    t.Description = (i + 1).ToString();
                    dataSource.Insert(poisition, t);
                }
                poisition++;
            }
            //后处理
            if (totalPage > 1)
            {
                WxdcGoodsEntity t = new WxdcGoodsEntity();
                t.Name = "__PREV__";
                t.Description = (i - 1).ToString();
                dataSource.Add(t);
            }
            return dataSource;
        }
    }
}
