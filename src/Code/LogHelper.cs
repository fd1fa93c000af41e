/*
 * Wraps two log4net loggers, one for information and one for errors. Each is looked up by name, so
 * the log4net configuration decides where its output goes.
 */
using log4net.Repository;
using log4net;

namespace AOES.Code
{
    public class LogHelper
    {
        /// <summary>
        /// 日志输出 内容
        /// </summary>
        public static readonly ILog loginfo = LogManager.GetLogger("loginfo");
        /// <summary>
        /// 日志输出 错误
        /// </summary>
        public static readonly ILog logerror = LogManager.GetLogger("logerror");
        /// <summary>
        /// 写入内容
        /// </summary>
        /// <param name="info"></param>
        public static void WriteInfo(string info)
        {
            // The level check skips the call when information output is switched off in the
            // configuration.
            if (loginfo.IsInfoEnabled)
            {
                loginfo.Info(info);
            }
        }
        /// <summary>
        /// 写入错误内容
        /// </summary>
        /// <param name="error"></param>
        public static void WriteError(string error)
        {
            // Errors are written only when the logerror logger has error level enabled.
            if (logerror.IsErrorEnabled)
            {
                logerror.Error(error);
            }
        }
    }
}
