/*
 * Drives MainForm through its named controls: each test shows a form, fills a text box, clicks a
 * button with PerformClick and reads another control's text. The browser test writes config.ini in
 * the working directory, starts a process named firefox and checks whether clicking the kill
 * button ends it, then restores the file.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 玩转影音D搜索器;

namespace VideoSearch.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Find searches nested controls by Name; indexing [0] throws when no control has that
        /// name.
        /// </summary>
        private static string Click(MainForm form, string input, string inputText, string button, string output)
        {
            form.Controls.Find(input, true)[0].Text = inputText;
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            return form.Controls.Find(output, true)[0].Text;
        }

        [Fact]
        public void SearchShowsPercentEncodedText()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // "A" is byte 0x41, so it shows as %41; "影音" is six UTF-8 bytes, shown as
                // lowercase hex.
                Assert.Equal("%41", Click(form, "textBoxSearch", "A", "buttonSearch", "textBoxDefault"));
                Assert.Equal("%e5%bd%b1%e9%9f%b3", Click(form, "textBoxSearch", "影音", "buttonSearch", "textBoxUTF8"));
            }
        }

        /// <summary>
        /// Names under .invalid never resolve, so that host always counts as unreachable.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.1", @"^可达，\d+ ms$")]
        [InlineData("no-such-host.invalid", "^不可达$")]
        public void PingShowsReachabilityAndTime(string host, string expected)
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.Matches(expected, Click(form, "textBoxHost", host, "buttonPing", "labelPing"));
            }
        }

        [Theory]
        [InlineData("KillFireFoxIsEnable=1", true)]
        [InlineData("KillFireFoxIsEnable=0", false)]
        [InlineData("KillIEIsEnable=1", false)]
        public void CloseBrowsersFollowsConfigIni(string setting, bool killed)
        {
            string config = Path.Combine(Directory.GetCurrentDirectory(), "config.ini");
            // Keeps any existing config.ini so the finally block can put it back.
            string saved = File.Exists(config) ? File.ReadAllText(config) : null;
            string firefox = Path.Combine(Path.GetTempPath(), "firefox");
            // A copy of sleep named firefox gives a process with that name that runs 60 seconds
            // unless something ends it.
            File.Copy("/bin/sleep", firefox, true);
            Process browser = Process.Start(new ProcessStartInfo(firefox, "60") { UseShellExecute = false });
            try
            {
                File.WriteAllText(config, "[SystemKill]\r\n" + setting + "\r\n");
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    ((Button)form.Controls.Find("buttonKill", true)[0]).PerformClick();
                }
                // WaitForExit is true only if the process ended; the short wait keeps the cases
                // that expect no kill quick.
                Assert.Equal(killed, browser.WaitForExit(killed ? 5000 : 500));
            }
            finally
            {
                if (!browser.HasExited)
                {
                    browser.Kill();
                }
                File.Delete(firefox);
                // With no earlier file, the config this test wrote is deleted instead.
                if (saved == null)
                {
                    File.Delete(config);
                }
                else
                {
                    File.WriteAllText(config, saved);
                }
            }
        }
    }
}
