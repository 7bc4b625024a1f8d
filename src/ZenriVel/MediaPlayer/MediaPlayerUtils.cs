/*
 * Helpers for choosing a media file and measuring its length. A file prompt leads to a duration
 * probe run by a throwaway FormMediaPlayer, and any failure ends in a message box, with a Windows
 * Media Player message when the COM class is not registered. Also declares the key hook interface
 * that the player form consults.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Forms.Integration;
using ZenriVel.CommonControls;
using ZenriVel.DotNetShared;
using ZenriVel.DotNetShared.Online;
using System.Windows.Controls;
using Microsoft.Extensions.Logging;

namespace ZenriVel.MediaPlayer
{
    public static class MediaUtils
    {
        /// <summary>
        /// Compared with COMException.HResult in GetMediaLength; unchecked lets this hex value,
        /// which is above int.MaxValue, become a negative int.
        /// </summary>
        public const int ClassNotRegistered = unchecked((int)0x80040154);

        private static readonly ILogger Logger = Global.LogFactory.CreateLogger("MediaUtils");

        /// <summary>
        /// Prompt for media file.
        /// </summary>
        /// <param name="parentWindow">The parent window.</param>
        /// <param name="currentFilename">The current filename.</param>
        /// <param name="mediaFilename">The media filename.</param>
        /// <param name="mediaCSec">The media length.</param>
        /// <returns>True if the file is playable, false otherwise</returns>
        public static bool PromptForMediaFile(Form parentWindow, string? currentFilename, [NotNullWhen(true)] out string? mediaFilename, out int mediaCSec)
        {
            // The length stays -1 when the prompt is cancelled, and the method returns true only
            // when a file was chosen and its length is positive.
            mediaCSec = -1;
            mediaFilename = FormUtils.PromptForMediaFile(parentWindow, currentFilename);
            if (!string.IsNullOrEmpty(mediaFilename))
            {
                mediaCSec = GetMediaLength(parentWindow, mediaFilename);
            }

            return !string.IsNullOrEmpty(mediaFilename) && mediaCSec > 0;
        }

        /// <summary>
        /// Returns the length in centiseconds, or -1 after any exception. A result of zero or less
        /// always shows a message box to the user.
        /// </summary>
        public static int GetMediaLength(Form parentWindow, string mediaFilename)
        {
            Logger.LogInformation("MediaUtils.GetMediaLength: {filename}", mediaFilename);

            var message = "Unable to get the total time of the media file";
            int mediaCSec = -1;
            try
            {
                // Shows a wait cursor for the probe, which can take up to ten seconds; finally
                // restores the default cursor even after an exception.
                parentWindow.Cursor = Cursors.WaitCursor;
                using (var formMedia = new FormMediaPlayer(null))
                {
                    mediaCSec = formMedia.GetMusicFileCentisecondsViaPlay(mediaFilename);
                }
            }
            catch (Exception exc)
            {
                if (exc is COMException { HResult: ClassNotRegistered })
                {
                    message = MediaUtils.WindowsMediaPlayerMissingError();
                }
                Logger.LogWarning(exc, "GetMediaLength");
                mediaCSec = -1;
            }
            finally
            {
                parentWindow.Cursor = Cursors.Default;
            }

            if (mediaCSec <= 0)
                FlexibleMessageBox.Show(parentWindow, message, "Media file cannot be used");

            return mediaCSec;
        }

        public static string WindowsMediaPlayerMissingError()
        {
            // Uses a built-in page address when the online link lookup returns null.
            var url = RALLEREXOnlineLinks.Instance.GetUrl("INSTALLWMP") ?? "https://support.microsoft.com/en-us/help/14209/get-windows-media-player";
            return "Windows Media Player is either not installed or not enabled.\nSee the following Microsoft web page for more information.\n\n" + url;
        }
    }

    /// <summary>
    /// An implementation returns true to mark a key as handled, so the player form skips its
    /// default processing.
    /// </summary>
    public interface IProcessKey
    {
        bool ProcessKey(Keys keyData);
    }
}
