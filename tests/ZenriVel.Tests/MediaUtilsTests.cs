/*
 * Tests MediaUtils' media-file prompt and its missing Windows Media Player message. The first test
 * lets a WinForms timer close any form but the parent while the modal prompt blocks, then checks
 * what cancelling returns. The second reads the message once per appSettings file, each time in a
 * fresh application domain.
 */
using ZenriVel.MediaPlayer;

namespace ZenriVel.Tests
{
    public class MediaUtilsTests
    {
        [Fact]
        public void CancellingThePromptGivesNoFileNoLengthAndNoMessageBox()
        {
            using var parent = new Form();
            var closed = new List<string>();
            // Tick runs on the UI thread's message loop, which the modal prompt keeps pumping, so
            // the timer fires while PromptForMediaFile waits.
            using var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Closes every window the prompt opens, the file dialog first.
            timer.Tick += (sender, e) =>
            {
                // ToList copies the open forms before any is closed, and the parent is skipped so
                // it stays open.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(form => form != parent).ToList())
                {
                    closed.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();

            // Starting at the test assembly's own path gives the dialog an existing file to open
            // on.
            var playable = MediaUtils.PromptForMediaFile(parent, typeof(MediaUtilsTests).Assembly.Location, out var mediaFilename, out var mediaCSec);

            Assert.False(playable);
            Assert.Null(mediaFilename);
            Assert.Equal(-1, mediaCSec);
            // Exactly one window was closed, the file dialog, so no message box followed the
            // cancel.
            Assert.Equal(new[] { "Select a media file" }, closed);
        }

        [Fact]
        public void WindowsMediaPlayerMissingErrorLinksTheConfiguredPageElseTheBuiltInOne()
        {
            Assert.EndsWith("\n\nhttp://localhost/install-wmp", MissingErrorWithAppSettings("<add key=\"INSTALLWMP\" value=\"http://localhost/install-wmp\" />"));
            // Empty appSettings make the message fall back to the built-in link.
            Assert.EndsWith("\n\nhttps://support.microsoft.com/en-us/help/14209/get-windows-media-player", MissingErrorWithAppSettings(""));
        }

        /// <summary>
        /// Runs the message in a new application domain with these appSettings, as a host
        /// program's configuration file gives them: a loaded configuration is not read again.
        /// </summary>
        private static string MissingErrorWithAppSettings(string appSettings)
        {
            var configFile = Path.GetTempFileName();
            File.WriteAllText(configFile, "<configuration><appSettings>" + appSettings + "</appSettings></configuration>");
            // ApplicationBase lets the new domain load the same assemblies, and ConfigurationFile
            // points its appSettings at the temp file.
            var domain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configFile });
            try
            {
                // The callback runs inside the new domain, so the message comes back through that
                // domain's data.
                domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("message", MediaUtils.WindowsMediaPlayerMissingError()));
                return (string)domain.GetData("message");
            }
            finally
            {
                // The finally block unloads the domain and deletes the temp file even when the
                // callback throws.
                AppDomain.Unload(domain);
                File.Delete(configFile);
            }
        }
    }
}
