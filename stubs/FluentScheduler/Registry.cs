// Stand-in for FluentScheduler's Registry: collects the schedules that JobManager.Initialize starts.
using System;
using System.Collections.Generic;

namespace FluentScheduler
{
    public class Registry
    {
        internal readonly List<Schedule> Schedules = new List<Schedule>();

        private bool nonReentrant;

        public void NonReentrantAsDefault()
        {
            nonReentrant = true;
        }

        public Schedule Schedule<T>() where T : IJob
        {
            var schedule = new Schedule(() => Activator.CreateInstance<T>(), !nonReentrant);
            Schedules.Add(schedule);
            return schedule;
        }
    }
}
