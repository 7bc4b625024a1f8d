// Stand-in: sending errors to the maker's error-report server is not rebuilt here. The error is
// only recorded through the caller's logger.
using Microsoft.Extensions.Logging;

namespace ZenriVel.DotNetShared
{
    public class LogUtils
    {
        public static LogUtils Instance { get; } = new LogUtils();

        /// <summary>
        /// Records the error through the given logger.
        /// </summary>
        public void SendErrorToRALLEREX(ILogger logger, Exception exception, string context)
        {
            logger.LogError(exception, "{context}", context);
        }
    }
}
