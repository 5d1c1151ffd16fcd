// Stand-in for FluentScheduler's Schedule and TimeUnit: when a job first runs and how often it repeats.
using System;
using System.Diagnostics;
using System.Threading;

namespace FluentScheduler
{
    public class Schedule
    {
        private readonly Func<IJob> create;
        private readonly bool reentrant;
        private bool runNow;
        private int running;
        private Timer timer;

        internal TimeSpan Interval = Timeout.InfiniteTimeSpan;

        internal Schedule(Func<IJob> create, bool reentrant)
        {
            this.create = create;
            this.reentrant = reentrant;
        }

        public Schedule ToRunNow()
        {
            runNow = true;
            return this;
        }

        public TimeUnit AndEvery(int interval)
        {
            return new TimeUnit(this, interval);
        }

        internal void Start()
        {
            var due = runNow ? TimeSpan.Zero : Interval;
            if (due == Timeout.InfiniteTimeSpan) return;
            timer = new Timer(_ => Run(), null, due, Interval);
        }

        internal void Stop()
        {
            timer?.Dispose();
            timer = null;
        }

        private void Run()
        {
            // A non-reentrant job skips a start while its previous run is still executing.
            if (!reentrant && Interlocked.Exchange(ref running, 1) == 1) return;
            try
            {
                create().Execute();
            }
            catch (Exception ex)
            {
                // Job errors only reach the trace log; FluentScheduler raises
                // JobManager.JobException for them instead.
                Trace.TraceError(ex.ToString());
            }
            finally
            {
                if (!reentrant) Interlocked.Exchange(ref running, 0);
            }
        }
    }

    public class TimeUnit
    {
        private readonly Schedule schedule;
        private readonly int interval;

        internal TimeUnit(Schedule schedule, int interval)
        {
            this.schedule = schedule;
            this.interval = interval;
        }

        /// <summary>
        /// Only Seconds exists here; FluentScheduler's TimeUnit also has Minutes, Hours, Days and
        /// more.
        /// </summary>
        public void Seconds()
        {
            schedule.Interval = TimeSpan.FromSeconds(interval);
        }
    }
}
