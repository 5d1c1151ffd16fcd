using System.ComponentModel;

namespace POSV.Utils
{
    /// <summary>
    /// 后台任务参数
    /// </summary>
    public class BackgroundDoWorkEventArgs
    {
        /// <summary>
        /// 参数
        /// </summary>
        public object Parameter
        {
            // The receiver must cast this back to the type the caller stored.
            get;
            set;
        }

        /// <summary>
        /// 后台
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get;
            set;
        }
    }
}
