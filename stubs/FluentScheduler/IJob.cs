// Stand-in for FluentScheduler's IJob: the work a schedule runs.
namespace FluentScheduler
{
    public interface IJob
    {
        void Execute();
    }
}
