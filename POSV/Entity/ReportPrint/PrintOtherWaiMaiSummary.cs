using System;
using POSV.Entity.Report;


namespace POSV.Entity.ReportPrint
{
    /// <summary>
    /// Print model for the delivery-order summary. All counts and amounts are preformatted strings.
    /// </summary>
    [Serializable]
    public class PrintOtherWaiMaiSummary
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
        /// 全部订单数量
        /// </summary>
        public string Total { get; set; }
        /// <summary>
        /// 完成订单数量
        /// </summary>
        public string Success { get; set; }
        /// <summary>
        /// 失败订单数量
        /// </summary>
        public string Failed { get; set; }
        /// <summary>
        /// 其他订单数量
        /// </summary>
        public string Other { get; set; }
        /// <summary>
        /// 完成订单菜品金额
        /// </summary>
        public string OriginalAmount { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        public string ShippingFee { get; set; }
        /// <summary>
        /// 货款合计-实收款
        /// </summary>
        public string ReceiveAmount { get; set; }
        /// <summary>
        /// 货款合计-应收款
        /// </summary>
        public string TotalAmount { get; set; }
    }
}
