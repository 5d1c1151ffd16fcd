/*
 * Registers the periodic background jobs with FluentScheduler. Each job runs once at startup and
 * then repeats on its own fixed interval in seconds.
 */
using FluentScheduler;

namespace POSV.Job
{
    public class JobFactory : Registry
    {
        public JobFactory()
        {
            // Makes FluentScheduler skip a job's tick while that job's previous run is still
            // executing.
            NonReentrantAsDefault();
            
            // 检查是否联网的任务
            Schedule<NetworkJob>().ToRunNow().AndEvery(20).Seconds();
            // 订单上传任务
            Schedule<OrderUploadJob>().ToRunNow().AndEvery(33).Seconds();

            // 订单分摊任务
            Schedule<OrderBurdenJob>().ToRunNow().AndEvery(50).Seconds();
            //交班单上传任务
            Schedule<HandOverUpLoadJob>().ToRunNow().AndEvery(120).Seconds();
            //水电信息上传任务
            Schedule<StoreCostRevenueUpLoadJob>().ToRunNow().AndEvery(155).Seconds();
            //服务器推送上传任务
            Schedule<ServiceCenterUploadJob>().ToRunNow().AndEvery(60).Seconds();
        }
    }
}
