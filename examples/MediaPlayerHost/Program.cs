using ZenriVel.DotNetShared.OS.Interfaces;
using ZenriVel.MediaPlayer;

namespace MediaPlayerHost
{
    /// <summary>
    /// The host's part: prompts for a media file, shows its length and plays it in the video window.
    /// </summary>
    public class MainForm : Form, IProcessKey
    {
        private readonly Label lengthLabel = new Label { Dock = DockStyle.Bottom, Text = "No media file" };
        private FormMediaPlayer? player;
        private string? currentFile;

        public MainForm()
        {
            Text = "Media player host";
            var openButton = new Button { Dock = DockStyle.Top, Text = "Open media file..." };
            openButton.Click += OpenButton_Click;
            Controls.Add(openButton);
            Controls.Add(lengthLabel);
            FormClosed += (sender, e) => player?.ProgramClose();
        }

        public bool ProcessKey(Keys keyData)
        {
            if (keyData != Keys.Space || player == null)
                return false;

            if (player.MediaState == RallerexMediaState.Playing)
                player.PauseAsync();
            else
                player.ResumeAsync();
            return true;
        }

        private void OpenButton_Click(object? sender, EventArgs e)
        {
            if (!MediaUtils.PromptForMediaFile(this, currentFile, out var file, out var length))
                return;

            currentFile = file;
            lengthLabel.Text = $"{Path.GetFileName(file)}: {TimeSpan.FromMilliseconds(length * 10d):hh\\:mm\\:ss}";
            Play(file);
        }

        /// <summary>
        /// Kept out of the click handler, so the prompt still opens where the player's WPF types
        /// cannot be loaded.
        /// </summary>
        private async void Play(string file)
        {
            player ??= new FormMediaPlayer(this);
            player.OpenMediaFile(file);
            var result = await player.PlayAsync(new MediaPlayArgs());
            if (result.Message != null)
                MessageBox.Show(this, result.Message, "Playback");
            player.Show();
        }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
