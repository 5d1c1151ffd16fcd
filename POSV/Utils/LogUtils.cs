/*
 * Records an operator action as a row in the local database, stamped with a fresh IdWorkerUtils ID
 * and the current tenant, store, terminal and worker.
 */
using System;
using NLog;
using POSV.Entity;

namespace POSV.Utils
{
    /// <summary>
    /// 操作日志:写入pos_log
    /// </summary>
    public class LogUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static void WriteLog(LogAction action, string memo, string authNo, string tradeNo, decimal amount = 0, string productNo = "", string specId = "")
        {
            try
            {
                var log = new Log();
                log.Id = IdWorkerUtils.Instance.NextId();
                log.TenantId = Global.Instance.Authc.TenantId;
                log.StoreNo = Global.Instance.Authc.StoreNo;
                log.PosNo = Global.Instance.Authc.PosNo;
                // A missing Authc or Worker throws here; the catch below only logs it, so the
                // action goes unrecorded instead of interrupting the caller.
                log.WorkerNo = Global.Instance.Worker.No;
                log.AuthNo = authNo;
                log.Action = action.ToString();
                log.TradeNo = tradeNo;
                log.ProductNo = productNo;
                log.SpecId = specId;
                log.Amount = amount;
                log.Memo = memo;
                // Inserts are serialized with other code holding Global.Instance.SyncLock.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Insert(log);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "写操作日志异常");
            }
        }
    }
}
