using System;

namespace POSV
{
    /// <summary>
    /// 日志回调函数
    /// </summary>
    /// <param name="value"></param>
    public delegate void Tlog(String value);
}
