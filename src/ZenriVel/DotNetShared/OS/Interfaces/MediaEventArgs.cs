/*
 * Carries the player's state to handlers of its events: a base class holding the file path, fixed
 * at construction, plus settable length, opened flag, state and position. Three subclasses mark
 * opened, ended and failed media, and only the failed one adds anything, its exception.
 */
namespace ZenriVel.DotNetShared.OS.Interfaces
{
    /// <summary>
    /// The state of the player when one of its events is raised.
    /// </summary>
    public class MediaSyncEventArgs : EventArgs
    {
        public MediaSyncEventArgs(string mediaFilepath)
        {
            MediaFilepath = mediaFilepath;
        }

        /// <summary>
        /// Set only by the constructor. The other properties have public setters and stay at zero,
        /// false and Stopped until they are set.
        /// </summary>
        public string MediaFilepath { get; }
        public TimeSpan Length { get; set; }
        public bool IsMediaOpened { get; set; }
        public RallerexMediaState MediaState { get; set; }
        public TimeSpan PlayerTime { get; set; }
    }

    public class MediaOpenedEventArgs : MediaSyncEventArgs
    {
        public MediaOpenedEventArgs(string mediaFilepath) : base(mediaFilepath)
        {
        }
    }

    public class MediaEndedEventArgs : MediaSyncEventArgs
    {
        public MediaEndedEventArgs(string mediaFilepath) : base(mediaFilepath)
        {
        }
    }

    /// <summary>
    /// Differs from its siblings only by requiring an exception, which is exposed read-only.
    /// </summary>
    public class MediaFailedEventArgs : MediaSyncEventArgs
    {
        public MediaFailedEventArgs(string mediaFilepath, Exception exception) : base(mediaFilepath)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
