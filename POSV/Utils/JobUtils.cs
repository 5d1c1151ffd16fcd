/*
 * Starts and stops FluentScheduler's job manager, with jobs built by POSV.Job.JobFactory.
 */
using POSV.Common;

namespace POSV.Utils
{
    public class JobUtils
    {
        public static void Startup()
        {
            FluentScheduler.JobManager.Initialize(new POSV.Job.JobFactory());
        }

        public static void Stop()
        {
            FluentScheduler.JobManager.Stop();
        }
    }
}
