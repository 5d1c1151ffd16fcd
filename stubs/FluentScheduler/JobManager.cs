// Stand-in for FluentScheduler's JobManager: starts and stops the schedules of a Registry.
using System.Collections.Generic;

namespace FluentScheduler
{
    public static class JobManager
    {
        private static readonly List<Schedule> schedules = new List<Schedule>();

        public static void Initialize(Registry registry)
        {
            lock (schedules)
            {
                foreach (var schedule in registry.Schedules)
                {
                    schedules.Add(schedule);
                    schedule.Start();
                }
            }
        }

        public static void Stop()
        {
            lock (schedules)
            {
                schedules.ForEach(s => s.Stop());
                schedules.Clear();
            }
        }
    }
}
