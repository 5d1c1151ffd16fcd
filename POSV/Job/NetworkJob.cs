/*
 * Probes connectivity and publishes the result. It sets Global.Instance.Online, which upload jobs
 * such as the handover job check before sending, records the message-center status, and then
 * broadcasts the online flag on "system:network".
 */
using System;
using System.Threading.Tasks;
using FluentScheduler;
using POSV.MessageEvent;
using POSV.Utils;
using NLog;

namespace POSV.Job
{
    public class NetworkJob : IJob
    {
        void IJob.Execute()
        {
            try
            {
                var checkOnlineTask = Task.Factory.StartNew(() =>
            {
                return HttpClientUtils.IsAvailable();
            });
                // This is a blocking wait, so Execute does not return until the probe has
                // finished.
                Task.WaitAll(checkOnlineTask);
                bool available = checkOnlineTask.Result;
                Global.Instance.Online = available;
                Global.Instance.MessageCenterOnline = MessageCenterUtils.Instance.IsAvailable();
                MsgEvent.Send("system:network", Global.Instance.Online);
            }
            catch(Exception e)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(e, "检测网络是否正常工作的任务");
            }
        }
    }
}
