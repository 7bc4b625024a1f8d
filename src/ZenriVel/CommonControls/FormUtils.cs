namespace ZenriVel.CommonControls
{
    public static class FormUtils
    {
        /// <summary>
        /// Shows an open-file dialog for audio and video files, starting at the current file when
        /// one is given.
        /// </summary>
        /// <returns>The full path of the chosen file, or null when the dialog is cancelled.</returns>
        public static string? PromptForMediaFile(Form parentWindow, string? currentFilename)
        {
            using var dialog = new OpenFileDialog
            {
                Title = "Select a media file",
                Filter = "Media files|*.mp3;*.wav;*.wma;*.m4a;*.aac;*.mp4;*.m4v;*.wmv;*.avi;*.mov;*.mpg;*.mpeg|All files|*.*"
            };
            if (!string.IsNullOrEmpty(currentFilename))
            {
                dialog.InitialDirectory = Path.GetDirectoryName(currentFilename);
                dialog.FileName = Path.GetFileName(currentFilename);
            }

            return dialog.ShowDialog(parentWindow) == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
