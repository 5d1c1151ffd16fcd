using POSV.Entity.Report;
using System;
using System.Collections.Generic;

namespace POSV.Entity.ReportPrint
{
    /// <summary>
    /// Print model for the dish summary.
    /// </summary>
    [Serializable]
    public class PrintSalesSummaryDish
    {
        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        public string StoreNo { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public string WorkerNo { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string WorkerName { get; set; }

        /// <summary>
        /// 打印时间
        /// </summary>
        public string PrintTime { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 总份数
        /// </summary>
        public string TotalCount { get; set; }
        /// <summary>
        /// 原价合计
        /// </summary>
        public string TotalMoney { get; set; }
        /// <summary>
        /// Dish rows to print.
        /// </summary>
        public List<SalesSummaryDish> Items { get; set; }
    }
}
