/*
 * Loads a JSON list of grid column definitions from a resource embedded in the executing assembly.
 */
using POSV.Entity.Report;
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using POSV.Utils;

namespace POSV.Report
{
    public class ReportUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The resource name joins nameSpace and resourceName with no separator, so nameSpace must
        /// end with its own dot. Any failure, including a missing resource, is logged and returns
        /// null, which callers must check for.
        /// </summary>
        public static List<POSV.Entity.Report.GridObject> GetGridObject(string nameSpace, string resourceName)
        {
            try
            {
                using (StreamReader st = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(nameSpace + resourceName)))
                {
                    return JsonUtils.Deserialize<List<GridObject>>(st.ReadToEnd());
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "加载资源文件" + resourceName + "异常");
                return null;
            }
        }
    }
}
