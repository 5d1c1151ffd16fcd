/*
 * Resets and prunes the POS's local SQLite tables. Init, used when the tenant or store changes,
 * writes the new tenant id into the API, URL, config, module, resource and shortcut tables, sets
 * the VoucherNo counter back to 0001, and empties the order, handover, upload, visitor and card
 * tables. CleanHistoryData deletes orders that are synced and finished before a three-month
 * cutoff, together with their child rows, and deletes uploaded burden rows older than the same
 * cutoff. Each method queues its SQL and passes the queue to one SqliteUtils.ExecuteTransaction
 * call. On failure it logs the exception and returns false instead of throwing.
 */
using Newtonsoft.Json.Linq;
using POSV.Common;
using POSV.Printer;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace POSV.Utils
{
    public class InitUtils
    {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Guards creation of the shared instance in Instance.
        /// </summary>
        static object _lock = new object();

        private static InitUtils _instance;
        /// <summary>
        /// Created on the first read and returned on later reads.
        /// </summary>
        public static InitUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        _instance = new InitUtils();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 数据库初始化
        /// </summary>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        public bool Init(string tenantId, string storeId, bool tenantChanged, bool storeChanged)
        {
            bool returnFlag = false;

            try
            {
                // Collects every statement for a single ExecuteTransaction call at the end.
                ConcurrentQueue<string> sqlQueue = new ConcurrentQueue<string>();

                // Either flag triggers the full reset. The non-short-circuit | evaluates both
                // flags, but the result is the same as ||. With both flags false, the queue is
                // passed on empty.
                if (tenantChanged | storeChanged)
                {
                    // Doubles each single quote so the id can sit inside the quoted SQL literals
                    // below. For example, a'b becomes a''b. A null id stays null, and
                    // string.Format renders it as an empty string, so the columns become ''.
                    string safeTenantId = tenantId == null ? null : tenantId.Replace("'", "''");

                    // 清空API配置
                    sqlQueue.Enqueue(string.Format("update [pos_apis] set [tenantId] = '{0}';", safeTenantId));

                    // 清空URL地址
                    sqlQueue.Enqueue(string.Format("update [pos_urls] set [tenantId] = '{0}';", safeTenantId));

                    // 清空系统配置
                    sqlQueue.Enqueue(string.Format("update [pos_config] set [tenantId] = '{0}';", safeTenantId));

                    // 恢复系统配置的订单单号为最小值
                    sqlQueue.Enqueue(string.Format("update [pos_config] set [values] = '{0}' where [group] = '{1}' and [keys] = '{2}';", "0001", "business", "VoucherNo"));

                    // 清空授权清单
                    sqlQueue.Enqueue(string.Format("update [pos_module] set [tenantId] = '{0}';", safeTenantId));

                    // 清空菜单缓存
                    sqlQueue.Enqueue(string.Format("update [pos_resources] set [tenantId] = '{0}';", safeTenantId));

                    // 清空系统快捷键缓存
                    sqlQueue.Enqueue(string.Format("update [pos_shortcut] set [tenantId] = '{0}';", safeTenantId));

                    // 清空业务数据

                    // 清空套餐已提交的点餐数据
                    sqlQueue.Enqueue("delete from [pos_kit_plan];");

                    // 清空所有账单
                    sqlQueue.Enqueue("delete from [pos_order];");

                    // 清空所有账单商品
                    sqlQueue.Enqueue("delete from [pos_order_item];");

                    // 清空所有加工
                    sqlQueue.Enqueue("delete from [pos_order_item_make];");

                    // 清空所有促销
                    sqlQueue.Enqueue("delete from [pos_order_item_promotion];");

                    // 清空所有支付
                    sqlQueue.Enqueue("delete from [pos_order_promotion];");

                    // 清空支付时的支付方式内容
                    sqlQueue.Enqueue("delete from [pos_order_pay];");

                    // 清空所有原物料损耗
                    sqlQueue.Enqueue("delete from [pos_order_product_burden];");

                    // 清空后厨配单数据
                    sqlQueue.Enqueue("delete from [pos_kds_plan];");

                    // 清空日志
                    sqlQueue.Enqueue("delete from [pos_log];");

                    // 清空闭市
                    sqlQueue.Enqueue("delete from [pos_sale_clear];");

                    // 清空交接班
                    sqlQueue.Enqueue("delete from [pos_store_handover];");

                    // 清空交接班明细
                    sqlQueue.Enqueue("delete from [pos_store_handover_detail];");

                    // 清空交接班明细对应的支付方式统计
                    sqlQueue.Enqueue("delete from [pos_store_handover_detail_part];");

                    // 清空待上传交班数据的请求参数
                    sqlQueue.Enqueue("delete from [pos_upload_handover_json];");

                    // 清空待上传销售的请求参数
                    sqlQueue.Enqueue("delete from [pos_upload_cost_revenue_json];");

                    // 清空门店的成本数据（折扣、减免、退菜等）
                    sqlQueue.Enqueue("delete from [pos_store_cost_revenue];");

                    // 清空访客数据
                    sqlQueue.Enqueue("delete from [pos_visitor];");

                    // 清空访客地址
                    sqlQueue.Enqueue("delete from [pos_visitor_address];");

                    // 清空访客标签
                    sqlQueue.Enqueue("delete from [pos_visitor_tag];");

                    // 清空暂存的订单数据
                    sqlQueue.Enqueue("delete from [pos_order_temp];");

                    // 清除预计送达时间表
                    sqlQueue.Enqueue("delete from [pos_order_delivery];");

                    // 清除轮询任务日志表
                    sqlQueue.Enqueue("delete from [pos_business_plan_log];");

                    // 清除会员充值主单表
                    sqlQueue.Enqueue("delete from [pos_card_recharge_pay];");
                    // 清除会员充值子单表
                    sqlQueue.Enqueue("delete from [pos_card_recharge];");
                    // 清除会员挂失|解挂|销卡记录表
                    sqlQueue.Enqueue("delete from [pos_card_account_destroy];");

                    // 清除会员扫码支付待加工队列
                    sqlQueue.Enqueue("delete from [pos_saoma_pay_ticket];");

                    // 清除会员售卡主单表
                    sqlQueue.Enqueue("delete from [pos_card_sale];");

                    // 清除会员售卡支付表
                    sqlQueue.Enqueue("delete from [pos_card_sale_pay];");

                }

                // Runs after the queue is fully built, whether or not the reset branch added
                // anything.
                SqliteUtils.ExecuteTransaction(sqlQueue);

                // Reached only when the transaction call returned without throwing.
                returnFlag = true;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the statements ends here, and the method
                // reports false.
                logger.Error(ex, "数据库初始化异常");
                returnFlag = false;
            }

            return returnFlag;
        }

        /// <summary>
        /// 清理3月以上的历史数据
        /// </summary>
        /// <returns></returns>
        public bool CleanHistoryData()
        {
            // Stays false unless the whole try block completes.
            bool success = false;
            try
            {
                // Times the cleanup for the log line below.
                var watch = System.Diagnostics.Stopwatch.StartNew();

                // 计算3个月之前的时间
                var date = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd 00:00:00");

                // Order-related child tables come first and pos_order last. The child deletes find
                // their rows through a subquery on pos_order, so deleting the parent rows earlier
                // would leave those child rows behind.
                ConcurrentQueue<string> queueSqlList = new ConcurrentQueue<string>();

                // 清空订单相关数据
                queueSqlList.Enqueue(string.Format("delete from [pos_order_delivery] where orderId in (select id from [pos_order] where syncStatus = 1 and finishDate < '{0}');", date));
                // Each child delete selects parents with the same syncStatus = 1 and cutoff test
                // as the final pos_order delete, so they cover exactly the orders removed there.
                queueSqlList.Enqueue(string.Format("delete from [pos_order_item] where orderId in (select id from [pos_order] where syncStatus = 1 and finishDate < '{0}');", date));
                queueSqlList.Enqueue(string.Format("delete from [pos_order_item_make] where orderId in (select id from [pos_order] where syncStatus = 1 and finishDate < '{0}');", date));
                queueSqlList.Enqueue(string.Format("delete from [pos_order_item_promotion] where orderId in (select id from [pos_order] where syncStatus = 1 and finishDate < '{0}');", date));
                queueSqlList.Enqueue(string.Format("delete from [pos_order_pay] where orderId in (select id from [pos_order] where syncStatus = 1 and finishDate < '{0}');", date));
                queueSqlList.Enqueue(string.Format("delete from [pos_order_promotion] where orderId in (select id from [pos_order] where syncStatus = 1 and finishDate < '{0}');", date));
                // Removes the parent orders only after all their children are gone. Orders with
                // syncStatus other than 1 are kept at any age.
                queueSqlList.Enqueue(string.Format("delete from [pos_order] where syncStatus = 1 and finishDate < '{0}';", date));

                // 清除原物料损耗表
                queueSqlList.Enqueue(string.Format("delete from [pos_order_product_burden] where uploadStatus = 1 and createDate < '{0}';", date));

                // Holds the shared Global.Instance.SyncLock so the deletes do not run while other
                // code holding that lock is working.
                lock (Global.Instance.SyncLock)
                {
                    SqliteUtils.ExecuteTransaction(queueSqlList);
                    // Keeps the lock held for another 50 ms after the transaction returns.
                    Thread.Sleep(50);
                }

                // Logs the cutoff string and the elapsed milliseconds. The value is read before
                // Stop, which does not change it.
                logger.Info("完成清理[{0}]之前的历史数据，耗时[{1}]", date, watch.ElapsedMilliseconds);

                watch.Stop();

                success = true;
            }
            catch (Exception ex)
            {
                // success keeps its initial false, so callers see the failure only through the
                // return value.
                logger.Error(ex, "清理历史数据发生异常");
            }

            return success;
        }
    }
}
