/*
 * Writes an exception to the trace listeners as one line: local time, the position given (blank
 * when null) and the exception's ToString text.
 */
using System;
using System.Diagnostics;

namespace Dalsalia.GTException
{
    /// <summary>
    /// 异常记录：写入跟踪输出（调用者在记录后自行返回缺省结果）
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// 记录异常及其发生的位置
        /// </summary>
        public static void RecordException(this Exception exception, string position = null)
        {
            Trace.WriteLine(string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}: {2}", DateTime.Now, position, exception));
        }
    }
}
