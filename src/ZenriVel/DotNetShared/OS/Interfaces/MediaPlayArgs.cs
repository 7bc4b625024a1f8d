namespace ZenriVel.DotNetShared.OS.Interfaces
{
    public class MediaPlayArgs
    {
        /// <summary>
        /// Where playback begins; null means the start of the file.
        /// </summary>
        public TimeSpan? StartTime { get; set; }

        /// <summary>
        /// The playback speed; null leaves the current speed.
        /// </summary>
        public double? SpeedRatio { get; set; }
    }

    public class MediaPlayResult
    {
        public MediaPlayResult(string? message, Exception? exception = null)
        {
            Message = message;
            Exception = exception;
        }

        /// <summary>
        /// Why playback failed; null means success.
        /// </summary>
        public string? Message { get; }

        public Exception? Exception { get; }
    }
}
