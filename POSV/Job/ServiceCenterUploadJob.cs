/*
 * Scheduled job that finds one finished order still due for the service center and passes its
 * trade number to UploadSCNewOrder.UploadNewOrder2SC4KDS. It does nothing while
 * Global.Instance.EnableServiceCenter is off or while Global.isHaveCenterTicket is false. It
 * clears that flag when the query finds no order. The isRunning field is set once the
 * service-center check passes, and the finally block always clears it.
 */
using FluentScheduler;
using NLog;
using NPoco;
using POSV.ServiceCenter;
using POSV.ShoppingCart;
using POSV.HttpApi;
using System;
using System.Linq;

namespace POSV.Job
{
    /// <summary>
    /// 上传取餐码给服务中心
    /// </summary>
    public class ServiceCenterUploadJob : BaseApi, IJob
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private bool isRunning = false;

        public void Execute()
        {
            try
            {
                var enableServiceCenter = Global.Instance.EnableServiceCenter;
                if (!enableServiceCenter.Item1)
                {
                    logger.Debug(enableServiceCenter.Item2);
                    return;
                }

                // Once isRunning is set, every later return and any exception still reach the
                // finally block, which clears the flag.
                if (isRunning)
                {
                    logger.Debug("执行中，请稍候...");
                    return;
                }
                isRunning = true;

                //如果没有订单同步到服务中心就不主动查询了
                if (!Global.isHaveCenterTicket)
                {
                    logger.Info("没有需要同步到服务中心的订单,isHaveCenterTicket=false");
                    Global.isHaveCenterTicket = false;
                    return;
                }

                using (var db = Global.Instance.OpenDataBase)
                {
                    // The window is relative to now: at 12:30:00 it matches finishDate between
                    // 12:10:00 and 12:29:00, exclusive. Ordering by finishDate with limit 1 yields
                    // the oldest such order, so one order is handed on per run.
                    var sql = @"select distinct p.* from pos_order p 
                                     inner join pos_order_item i on p.tradeNo = i.tradeNo
                                     where p.orderStatus = 4 and i.chuxianFlag = 1 and i.chuxianQty < i.quantity and p.finishDate < '{0}'
                                     and p.finishDate > '{1}'
                                     order by p.finishDate limit 1;";
                    //按完成时间顺序同步，避免漏掉最后一锅的订单
                    //这里筛选的范围是取完成时间在一分钟前且二十分钟内
                    var dbOrders = db.Query<OrderObject>(string.Format(sql, DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.AddMinutes(-20).ToString("yyyy-MM-dd HH:mm:ss")));
                    // An empty result clears Global.isHaveCenterTicket, so later runs return early
                    // until that flag is set again.
                    if (dbOrders == null || dbOrders.ToList().Count == 0)
                    {
                        logger.Info("没有需要同步到服务中心的订单,isHaveCenterTicket=false");
                        Global.isHaveCenterTicket = false;
                        return;
                    }
                    // Because of limit 1, this loop runs at most once, and the upload result is
                    // not checked here.
                    foreach (OrderObject order in dbOrders)
                    {
                        logger.Info("订单同步到服务中心成功,isHaveCenterTicket=true");
                        UploadSCNewOrder.UploadNewOrder2SC4KDS(order.TradeNo);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "销售订单上传服务中心异常");
            }
            finally
            {
                isRunning = false;
            }
        }
    }
}
