/*
 * Serves interface text from a fixed table through a lazily created singleton. GetString falls
 * back to the key itself.
 */
using System.Collections.Generic;

namespace POSV.Language
{
    /// <summary>
    /// 界面文字资源
    /// </summary>
    public class LangUtils
    {
        private static readonly object _lock = new object();
        private static LangUtils _instance;

        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>
        {
            { "Application.Title", "POSV收银系统" }
        };

        public static LangUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // The second check inside the lock stops a thread that waited on the lock
                        // from building a second instance.
                        if (_instance == null)
                        {
                            _instance = new LangUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>没有的键原样返回</summary>
        public string GetString(string key)
        {
            string value;
            return _strings.TryGetValue(key, out value) ? value : key;
        }
    }
}
