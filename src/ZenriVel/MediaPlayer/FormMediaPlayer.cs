/*
 * A Windows Forms window that hosts a WPF MediaElement through an ElementHost and exposes it as an
 * ISolvoNix player. Callers open a file, then play, pause, resume or stop it, and receive
 * MediaOpened, MediaEnded and MediaFailed events that carry the current path, length, state and
 * position. Loading a new source sets the stopAfterLoad flag, so the open handler stops the
 * element unless Play has cleared the flag first; this lets a file be opened without starting
 * playback. Pause, open, play, stop and resume re-invoke themselves on the UI thread when
 * InvokeRequired. GetMusicFileCentisecondsViaPlay reuses the same open path, hidden and muted, to
 * measure a file's duration.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using ZenriVel.DotNetShared;
using ZenriVel.DotNetShared.OS.Interfaces;
using Microsoft.Extensions.Logging;

namespace ZenriVel.MediaPlayer
{
    [global::System.Reflection.Obfuscation(Exclude = false, Feature = "preset(maximum)")]
    public class FormMediaPlayer : ZenriVel.CommonControls.FormBase, ISolvoNix
    {
        /// <summary>
        /// Gets each command key before normal form handling in ProcessCmdKey; it may be null, as
        /// when MediaUtils builds a throwaway player.
        /// </summary>
        private readonly IProcessKey keyProcessor;
        private readonly ILogger logger;
        private MediaElement? mediaElement;
        /// <summary>
        /// Current full-screen mode, compared in SetFullScreen so repeated calls with the same
        /// value change nothing.
        /// </summary>
        private bool fullScreen;
        /// <summary>
        /// Border style and window state saved on entering full screen and restored on leaving it.
        /// </summary>
        private FormBorderStyle lastBorderStyle;
        private FormWindowState lastWindowState;
        private System.ComponentModel.IContainer? components;
        /// <summary>
        /// A value of 1 means the next MediaOpened must stop the element. OpenMediaFile sets it to
        /// 1 for a new source, Play sets it to 0, and the open handler swaps it to 0 and stops the
        /// element if it was 1; Interlocked keeps each read-and-reset atomic.
        /// </summary>
        private int stopAfterLoad = 1;

        /// <summary>
        /// Builds the element host docked to fill the form, puts the MediaElement inside it and
        /// hooks the element's three events. It also records the starting border style and window
        /// state.
        /// </summary>
        public FormMediaPlayer(IProcessKey keyProcessor)
        {
            this.keyProcessor = keyProcessor;
            InitializeComponent();
            this.HasMediaError = false;
            this.logger = Global.LogFactory.CreateLogger<FormMediaPlayer>();

            // Create the ElementHost control for hosting the
            // MediaElement control.
            ElementHost elementHost = new ElementHost
            {
                Dock = System.Windows.Forms.DockStyle.Fill
            };

            // Create the MediaElement control.
            mediaElement = new MediaElement();

            // Assign the MediaElement control as the host control's child.
            elementHost.Child = mediaElement;

            // Add the ElementHost control to the form's
            // collection of child controls.
            this.Controls.Add(elementHost);

            // These handlers are unhooked again in DetachEvents.
            mediaElement.MediaFailed += MediaElement_MediaFailed;
            mediaElement.MediaOpened += MediaElement_MediaOpened;
            mediaElement.MediaEnded += MediaElement_MediaEnded;
            this.lastBorderStyle = this.FormBorderStyle;
            this.lastWindowState = this.WindowState;
        }

        #region ISolvoNix interface

        public event EventHandler<MediaSyncEventArgs>? SyncMediaPlayer;
        public event EventHandler<MediaFailedEventArgs>? MediaFailed;
        public event EventHandler<MediaOpenedEventArgs>? MediaOpened;
        public event EventHandler<MediaEndedEventArgs>? MediaEnded;
        /// <summary>
        /// Set by SetMediaFailed, and cleared when a new source is loaded or a duration probe
        /// starts.
        /// </summary>
        public bool HasMediaError { get; private set; }
        /// <summary>
        /// Turned false only by SetMediaFailed for one particular COM error code; nothing shown
        /// sets it back to true.
        /// </summary>
        public bool IsMediaPlayerPresent { get; private set; } = true;

        /// <summary>
        /// Reads zero once DetachEvents has dropped the element.
        /// </summary>
        public TimeSpan PlayerTime => mediaElement?.Position ?? TimeSpan.Zero;
        public TimeSpan? Length { get; private set; }
        public string? MediaFilepath { get; private set; }
        public bool HasMediaFile => mediaElement?.Source != null;
        public bool IsMediaOpened { get; private set; }
        public RallerexMediaState MediaState { get; private set; }

        public bool IsWindowVisible
        {
            get => this.Visible;
            set => this.Visible = value;
        }

        public bool IsMuted
        {
            // Reports muted when there is no element, and writes are ignored in that case.
            get => mediaElement?.IsMuted ?? true;
            set
            {
                if (mediaElement is { } media)
                    media.IsMuted = value;
            }
        }

        /// <summary>
        /// Gets or sets the volume (0 - 100)
        /// </summary>
        /// <value>The volume.</value>
        public int Volume
        {
            // Scales the element's 0–1 volume to 0–100, e.g. 0.5 gives 50; Convert.ToInt32 rounds
            // to the nearest integer.
            get
            {
                if (mediaElement is { } media)
                    return Convert.ToInt32(media.Volume * 100);
                return 0;
            }
            // Clamps before scaling: 150 becomes 100 and then 1.0, and -5 becomes 0.0; the 100d
            // divisor keeps the result fractional.
            set
            {
                if (mediaElement is { } media)
                    media.Volume = Math.Max(0, Math.Min(100, value)) / 100d;
            }
        }

        public double SpeedRatio
        {
            // Reads 0.0 with no element, and writes are ignored in that case.
            get => mediaElement?.SpeedRatio ?? 0.0d;
            set
            {
                if (mediaElement is { } media)
                    media.SpeedRatio = value;
            }
        }

        /// <summary>
        /// Returns the duration in centiseconds, or -1 when there is no element, the file fails,
        /// the open event does not arrive within ten seconds, or no time span is known. The window
        /// is hidden and muted first, so the probe is neither seen nor heard.
        /// </summary>
        public int GetMusicFileCentisecondsViaPlay(string mediaFilename)
        {
            if (mediaElement == null)
                return -1;

            HasMediaError = false;
            this.Visible = false;
            this.IsMuted = true;
            this.OpenMediaFile(mediaFilename);
            // For a new source stopAfterLoad is still 1 here, so the open handler stops this
            // playback as soon as the file opens.
            mediaElement.Play();
            DateTime start = DateTime.Now;
            double elapsedSeconds = 0.0;
            // Polls every 50 ms until MediaOpened or MediaFailed has set its flag, or ten seconds
            // pass.
            while (!this.IsMediaOpened && !this.HasMediaError && elapsedSeconds < 10.0)
            {
                // Pumps pending messages so the element's event handlers can run on this thread
                // while the loop waits; otherwise the flags tested above could not change during
                // the loop.
                Application.DoEvents();
                Thread.Sleep(50);
                elapsedSeconds = (DateTime.Now - start).TotalSeconds;
            }

            System.Windows.Duration duration = mediaElement.NaturalDuration;
            int result = -1;
            if (IsMediaOpened && duration.HasTimeSpan)
            {
                // Truncates to whole centiseconds, e.g. 205.527 s gives 20552.
                result = (int)(duration.TimeSpan.TotalSeconds * 100);
                this.logger.LogInformation("Found duration of {duration} in {elapsed} seconds", result, elapsedSeconds);
            }
            else
            {
                this.logger.LogWarning("Unable to get duration: IsMediaOpened={MediaOpened} HasTimeSpan={HasTimeSpan}", IsMediaOpened, duration.HasTimeSpan);
            }

            // The returned task is already complete, so it is not awaited; the player is stopped
            // and unmuted before returning.
            this.StopAsync();
            this.IsMuted = false;
            return result;
        }


        /// <summary>
        /// Pauses playback
        /// </summary>
        public Task PauseAsync()
        {
            // Re-runs itself synchronously on the UI thread; the task returned to the caller is
            // always already complete.
            if (this.InvokeRequired)
            {
                this.Invoke(() => PauseAsync());
                return Task.CompletedTask;
            }

            // An exception is logged, not thrown, and then MediaState keeps its previous value.
            try
            {
                this.mediaElement?.Pause();
                MediaState = RallerexMediaState.Paused;
            }
            catch (Exception exc)
            {
                LogUtils.Instance.SendErrorToRALLEREX(logger, exc, "PausePlayback");
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Entering full screen saves the current style and state first, so leaving restores what
        /// was there before; TopMost follows the mode.
        /// </summary>
        public void SetFullScreen(bool fullscreen)
        {
            if (fullScreen != fullscreen)
            {
                fullScreen = fullscreen;
                if (fullScreen)
                {
                    this.lastBorderStyle = this.FormBorderStyle;
                    this.lastWindowState = this.WindowState;
                }
                this.TopMost = fullscreen;
                this.FormBorderStyle = fullscreen ? FormBorderStyle.None : this.lastBorderStyle;
                this.WindowState = fullscreen ? FormWindowState.Maximized : this.lastWindowState;
            }
        }

        /// <summary>
        /// Sets the window title to the bare file name and stops any playback that is not already
        /// stopped. Loading the same source again only logs, keeping the existing Length, open and
        /// error flags and stopAfterLoad.
        /// </summary>
        public void OpenMediaFile(string mediaFilename)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(OpenMediaFile, mediaFilename);
            }
            else
            {
                this.Text = Path.GetFileName(mediaFilename);
                if (mediaElement is { } media)
                {
                    if (this.MediaState != RallerexMediaState.Stopped)
                        this.StopAsync();

                    // Manual load and unload behaviour makes Play, Pause and Stop calls the only
                    // things that start or end playback.
                    media.LoadedBehavior = System.Windows.Controls.MediaState.Manual;
                    media.UnloadedBehavior = System.Windows.Controls.MediaState.Manual;
                    // An unrooted file name makes the Uri constructor throw.
                    var videoUri = new Uri(mediaFilename);
                    if (!videoUri.Equals(media.Source))
                    {
                        logger.LogInformation("FormMediaPlayer.LoadMediaFile: " + mediaFilename);
                        Length = null;
                        IsMediaOpened = false;
                        HasMediaError = false;
                        // Reset before assigning Source, so the MediaOpened that follows stops the
                        // element unless Play runs first.
                        Interlocked.Exchange(ref stopAfterLoad, 1);
                        media.Source = videoUri;
                    }
                    else
                    {
                        logger.LogInformation("FormMediaPlayer.LoadMediaFile replay: " + mediaFilename);
                    }
                }

                // Recorded even when there is no element, so CheckMediaFile can try to reopen the
                // path later.
                MediaFilepath = mediaFilename;
            }
        }

        /// <summary>
        /// Reopens the remembered path when the element has lost its source, then unmutes.
        /// </summary>
        public void CheckMediaFile()
        {
            if (!this.HasMediaFile && !string.IsNullOrEmpty(this.MediaFilepath))
            {
                logger.LogInformation("FormMediaPlayer.ReloadMediaFile: " + this.MediaFilepath);
                this.OpenMediaFile(this.MediaFilepath);
                this.IsMuted = false;
            }
        }

        /// <summary>
        /// Runs Play synchronously, on the UI thread when needed, and wraps its result in a
        /// completed task.
        /// </summary>
        public Task<MediaPlayResult> PlayAsync(MediaPlayArgs args)
        {
            if (this.InvokeRequired)
                return Task.FromResult((MediaPlayResult)this.Invoke(Play, args)!);
            return Task.FromResult(this.Play(args));
        }

        /// <summary>
        /// Reports a missing element or source through the result message instead of throwing.
        /// </summary>
        public MediaPlayResult Play(MediaPlayArgs args)
        {
            if (this.mediaElement == null)
            {
                return new MediaPlayResult("No media player");
            }

            if (this.mediaElement.Source == null)
            {
                return new MediaPlayResult("No media file to play");
            }

            string? exceptionMessage = null;
            Exception? exception = null;

            // A failure to set the speed is recorded, but playback is still attempted; a later
            // failure overwrites the recorded message and exception.
            if (args.SpeedRatio != null)
            {
                try
                {
                    this.mediaElement.SpeedRatio = (double)args.SpeedRatio;
                }
                catch (Exception exc)
                {
                    LogUtils.Instance.SendErrorToRALLEREX(logger, exc, "StartPlayback");
                    exception = exc;
                    exceptionMessage = "Unable to set the playback speed" + Environment.NewLine + Environment.NewLine + exc.Message;
                }
            }

            try
            {
                TimeSpan startTime = args.StartTime ?? TimeSpan.Zero;
                // The position is logged as hours, minutes and seconds, e.g. 01:02:03.
                this.logger.LogInformation("FormMediaPlayer.StartPlayback: " + startTime.ToString("hh\\:mm\\:ss", System.Globalization.CultureInfo.InvariantCulture));
                this.mediaElement.Position = startTime;
                Application.DoEvents();
                // Clearing the flag before Play means an open event still pending from
                // OpenMediaFile will not stop this playback.
                Interlocked.Exchange(ref this.stopAfterLoad, 0);
                this.mediaElement.Play();
                this.MediaState = RallerexMediaState.Playing;
            }
            catch (Exception exc)
            {
                this.logger.LogWarning(exc, "StartPlayback");
                exception = exc;
                exceptionMessage = "Unable to start playback:" + Environment.NewLine + Environment.NewLine + exc.Message;
            }

            // The message and exception both stay null when every step succeeded.
            return new MediaPlayResult(exceptionMessage, exception);
        }

        /// <summary>
        /// MediaState becomes Stopped even when there is no element or source; stop errors are
        /// logged, not thrown.
        /// </summary>
        public Task StopAsync()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(() => StopAsync());
                return Task.CompletedTask;
            }

            this.MediaState = RallerexMediaState.Stopped;
            if (this.mediaElement != null && this.mediaElement.Source != null)
            {
                try
                {
                    this.logger.LogInformation("FormMediaPlayer.StopPlayback");
                    this.mediaElement.Stop();
                    Application.DoEvents();
                }
                catch (Exception exc)
                {
                    LogUtils.Instance.SendErrorToRALLEREX(logger, exc, "StopPlayback");
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Continues from the current position without changing Position or stopAfterLoad.
        /// </summary>
        public Task ResumeAsync()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(() => ResumeAsync());
                return Task.CompletedTask;
            }

            if (this.mediaElement != null && this.mediaElement.Source != null)
            {
                try
                {
                    this.logger.LogInformation("FormMediaPlayer.Resume");
                    this.mediaElement.Play();
                    this.MediaState = RallerexMediaState.Playing;
                }
                catch (Exception exc)
                {
                    LogUtils.Instance.SendErrorToRALLEREX(logger, exc, "Resume");
                }
            }

            return Task.CompletedTask;
        }

        #endregion

        /// <summary>
        /// After this runs, every member sees a null element, and later calls do nothing. Any
        /// exception is swallowed.
        /// </summary>
        private void DetachEvents()
        {
            try
            {
                if (mediaElement != null)
                {
                    mediaElement.MediaFailed -= MediaElement_MediaFailed;
                    mediaElement.MediaOpened -= MediaElement_MediaOpened;
                    mediaElement.MediaEnded -= MediaElement_MediaEnded;
                    if (mediaElement.UnloadedBehavior == System.Windows.Controls.MediaState.Manual)
                    {
                        // issue with playback of some video formats if this isn't called when the player closes
                        mediaElement.Stop();
                    }
                    // Switching unload behaviour to Close and clearing Source lets the element
                    // release the file when it unloads.
                    mediaElement.UnloadedBehavior = System.Windows.Controls.MediaState.Close;
                    mediaElement.Source = null;
                    mediaElement = null;
                }
            }
            catch (Exception)
            {
                // ignore - this is a best effort just to cleanup as much as possible prior to program close - if 
                // this fails then it can be ignored entirely
            }
        }

        /// <summary>
        /// Called when the program closes; it detaches the media element while leaving the form
        /// itself undisposed.
        /// </summary>
        public void ProgramClose()
        {
            this.DetachEvents();
        }

        /// <summary>
        /// A key the processor accepts is consumed here and never reaches the form's default
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.keyProcessor != null && this.keyProcessor.ProcessKey(keyData))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs for every successful open, including the probe in GetMusicFileCentisecondsViaPlay,
        /// whose polling loop waits for IsMediaOpened.
        /// </summary>
        private void MediaElement_MediaOpened(object? sender, EventArgs e)
        {
            if (this.mediaElement == null)
                return;

            // Swaps the flag to 0 and stops only if it was 1, so a file opened without a later
            // Play call stays stopped.
            if (Interlocked.Exchange(ref this.stopAfterLoad, 0) > 0)
            {
                this.mediaElement.Stop();
            }

            this.IsMediaOpened = true;
            // Without a time span, Length stays null and the event reports zero.
            if (this.mediaElement.NaturalDuration.HasTimeSpan)
            {
                this.Length = this.mediaElement.NaturalDuration.TimeSpan;
                logger.LogInformation("FormMediaPlayer.MediaElement_MediaOpened: {duration}", this.mediaElement.NaturalDuration.TimeSpan.ToString(@"mm\:ss"));
            }
            else
            {
                this.logger.LogWarning("FormMediaPlayer.MediaElement_MediaOpened: no time span");
            }

            this.MediaOpened?.Invoke(this,
                new MediaOpenedEventArgs(this.MediaFilepath ?? string.Empty)
                {
                    Length = this.Length ?? TimeSpan.Zero,
                    IsMediaOpened = this.IsMediaOpened,
                    MediaState = this.MediaState,
                    PlayerTime = this.PlayerTime
                });
        }

        /// <summary>
        /// Sets the state to Stopped before raising the event, so subscribers see the final state.
        /// </summary>
        private void MediaElement_MediaEnded(object? sender, EventArgs e)
        {
            this.MediaState = RallerexMediaState.Stopped;
            logger.LogInformation("FormMediaPlayer.MediaElement_MediaEnded");
            this.MediaEnded?.Invoke(
                this,
                new MediaEndedEventArgs(this.MediaFilepath ?? string.Empty)
                {
                    Length = this.Length ?? TimeSpan.Zero,
                    IsMediaOpened = this.IsMediaOpened,
                    MediaState = this.MediaState,
                    PlayerTime = this.PlayerTime
                });
        }

        private void MediaElement_MediaFailed(object? sender, System.Windows.ExceptionRoutedEventArgs e)
        {
            logger.LogWarning("MediaElement_MediaFailed: " + this.MediaFilepath + Environment.NewLine + e.ErrorException?.ToString());
            this.SetMediaFailed(e.ErrorException);
        }

        /// <summary>
        /// Setting HasMediaError also ends the polling loop in GetMusicFileCentisecondsViaPlay.
        /// </summary>
        private void SetMediaFailed(Exception exception)
        {
            this.HasMediaError = true;
            this.MediaState = RallerexMediaState.Stopped;
            // The test uses the base exception, so a wrapped COM error is still recognised.
            if (exception.GetBaseException() is COMException { ErrorCode: -2003303161 })
            {
                this.IsMediaPlayerPresent = false;
            }

            this.MediaFailed?.Invoke(
                this,
                new MediaFailedEventArgs(this.MediaFilepath ?? string.Empty, exception)
                {
                    Length = this.Length ?? TimeSpan.Zero,
                    IsMediaOpened = this.IsMediaOpened,
                    MediaState = this.MediaState,
                    PlayerTime = this.PlayerTime
                });
        }

        /// <summary>
        /// A close by the user only hides the window and keeps the player for reuse; closes for
        /// other reasons proceed.
        /// </summary>
        private void FormMediaPlayer_FormClosing(object? sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }


        private void FormMediaPlayer_VisibleChanged(object? sender, EventArgs e)
        {
            this.logger.LogInformation("FormMediaPlayer.VisibleChanged: " + this.Visible);
        }

        /// <summary>
        /// Detaches the media element before disposing components and the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.DetachEvents();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // FormMediaPlayer
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(469, 348);
            this.MinimizeBox = false;
            this.Name = "FormMediaPlayer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Video Playback";
            this.FormClosing += FormMediaPlayer_FormClosing;
            this.VisibleChanged += FormMediaPlayer_VisibleChanged;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
