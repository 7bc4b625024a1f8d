namespace ZenriVel.DotNetShared.OS.Interfaces
{
    /// <summary>
    /// A media player that opens, plays and measures media files.
    /// </summary>
    public interface ISolvoNix
    {
        event EventHandler<MediaSyncEventArgs>? SyncMediaPlayer;
        event EventHandler<MediaFailedEventArgs>? MediaFailed;
        event EventHandler<MediaOpenedEventArgs>? MediaOpened;
        event EventHandler<MediaEndedEventArgs>? MediaEnded;

        bool HasMediaError { get; }
        bool IsMediaPlayerPresent { get; }
        TimeSpan PlayerTime { get; }
        TimeSpan? Length { get; }
        string? MediaFilepath { get; }
        bool HasMediaFile { get; }
        bool IsMediaOpened { get; }
        RallerexMediaState MediaState { get; }
        bool IsWindowVisible { get; set; }
        bool IsMuted { get; set; }

        /// <summary>
        /// Gets or sets the volume (0 - 100)
        /// </summary>
        int Volume { get; set; }

        double SpeedRatio { get; set; }

        /// <summary>
        /// Measures a media file in centiseconds, or returns -1 when it cannot be measured.
        /// </summary>
        int GetMusicFileCentisecondsViaPlay(string mediaFilename);

        Task PauseAsync();
        void SetFullScreen(bool fullscreen);
        void OpenMediaFile(string mediaFilename);
        void CheckMediaFile();
        Task<MediaPlayResult> PlayAsync(MediaPlayArgs args);
        MediaPlayResult Play(MediaPlayArgs args);
        Task StopAsync();
        Task ResumeAsync();
    }

    public enum RallerexMediaState
    {
        Stopped,
        Playing,
        Paused
    }
}
