using POSV.Entity.Report;
using System;
using System.Collections.Generic;

namespace POSV.Entity.ReportPrint
{
    /// <summary>
    /// Print model for the business summary. Totals are strings the caller formats from
    /// BusinessSummary rows.
    /// </summary>
    [Serializable]
    public class PrintBusinessSummary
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
        /// 总人数
        /// </summary>
        public string TotalPeople { get; set; }
        /// <summary>
        /// 总单量
        /// </summary>
        public string TotalCount { get; set; }
        /// <summary>
        /// 折扣前合计
        /// </summary>
        public string TotalAmount { get; set; }
        /// <summary>
        /// 折扣合计
        /// </summary>
        public string TotalDiscount { get; set; }
        /// <summary>
        /// 实收合计
        /// </summary>
        public string TotalMoney { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string Dj { get; set; }
        /// <summary>
        /// 人均
        /// </summary>
        public string Rj { get; set; }
        /// <summary>
        /// Rows whose TicketPrice and PeoplePrice are recomputed on each read.
        /// </summary>
        public List<BusinessSummary> Items { get; set; }
    }
}
