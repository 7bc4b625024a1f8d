using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace ZenriVel.DotNetShared
{
    public static class Global
    {
        /// <summary>
        /// The factory every logger comes from. The host program may set it before the library is
        /// used; without that, log entries are discarded.
        /// </summary>
        public static ILoggerFactory LogFactory { get; set; } = NullLoggerFactory.Instance;
    }
}
