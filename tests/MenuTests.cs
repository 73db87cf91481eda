/*
 * Tests for the tip of the day, the menus, the lyrics address, the update check and the context
 * menus. TipTests builds the form hidden so that the tip appears on its first paint. The update
 * check gets its version log from a local HttpListener on a free port, which the updateURL setting
 * points to.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class TipTests : PlayerTest
    {
        public TipTests() : base(show: false)
        {
        }

        [Fact]
        public void TipShowsOnFirstPaintMovesOnAndTheChoiceLastsAcrossRuns()
        {
            // The tip settings are saved before the form is shown, so its first paint reads tip 6
            // with tips turned on.
            My.MySettingsProperty.Settings.tipChecked = true;
            My.MySettingsProperty.Settings.tip = 6;
            My.MySettingsProperty.Settings.Save();
            var texts = Answer(() => { form.Show(); Pump(500); }, DialogResult.OK);
            Assert.StartsWith("Tip of the day:\r\n\r\nIf you find a problem", texts[0]);
            Answer(() => { form.Refresh(); Pump(500); });
            // Starting from 6, the stored tip number must be 0 after one showing, so the tip moves
            // on and wraps.
            Assert.Equal(0, My.MySettingsProperty.Settings.tip);
            form.ShowTipOfTheDayToolStripMenuItem.PerformClick();
            form.Close();
            // Reload reads back the saved settings, which shows that turning tips off through the
            // menu was saved.
            My.MySettingsProperty.Settings.Reload();
            Assert.False(My.MySettingsProperty.Settings.tipChecked);
            Assert.Equal(0, My.MySettingsProperty.Settings.tip);
        }
    }

    public class MenuTests : PlayerTest
    {
        [Fact]
        public void ShowHideMenuTogglesTheMenuBar()
        {
            form.VisibleToolStripMenuItem.PerformClick();
            Assert.True(form.MenuStrip1.Visible);
            form.VisibleToolStripMenuItem.PerformClick();
            Assert.False(form.MenuStrip1.Visible);
        }

        [Fact]
        public void LyricsOpenOnTheAddressOfSongAndArtist()
        {
            Select("Alpha", "First Album", "Song One");
            form.ViewLyricsToolStripMenuItem.PerformClick();
            Pump();
            Form3 lyrics = My.MyProject.Forms.Form3;
            Assert.True(lyrics.Visible);
            // The expected address joins the title with hyphens, then -lyrics-, then the artist.
            Assert.Equal("http://www.lyrics.com/Song-One-lyrics-Alpha.html", lyrics.WebBrowser1.Url.ToString());
        }

        [Fact]
        public void LyricsAddressDropsAndReplacesSigns()
        {
            // The playlist line is title, artist and album, split by space-hyphen-space. Quotes,
            // the apostrophe, ? ! and . are dropped, $ becomes s and & becomes and.
            WriteFolder("Playlists", "Mix.txt", "Don't \"Stop\"? Yes! $1 & Co.  -  Beta  -  Only Album\r\n");
            form.ToolStripMenuItem2.PerformClick();
            form.ListBox4.SelectedIndex = 0;
            form.ListBox5.SelectedIndex = 0;
            form.ViewLyricsToolStripMenuItem.PerformClick();
            Pump();
            Assert.Equal("http://www.lyrics.com/Dont-Stop-Yes-s1-and-Co-lyrics-Beta.html", form.lyricsURL);
            form.ViewLyricsToolStripMenuItem.PerformClick();
            Pump();
            // A second lyrics click while Form3 is open must bring it to the current address.
            Assert.Equal(form.lyricsURL, My.MyProject.Forms.Form3.WebBrowser1.Url.ToString());
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is then stopped so that
            // HttpListener can use the port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // Serves the version log on 127.0.0.1 while the update check runs, and returns its answer.
        private string CheckForUpdates(string versionLog, DialogResult answer)
        {
            int port = FreePort();
            My.MySettingsProperty.Settings["updateURL"] = "http://127.0.0.1:" + port + "/";
            // With a null log nothing listens on the port, so the check cannot connect.
            if (versionLog == null)
            {
                return Answer(() => form.CheckForUpdatesToolStripMenuItem.PerformClick(), answer)[0];
            }
            using (var server = new HttpListener())
            {
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                Task serving = Task.Run(() =>
                {
                    // Serves exactly one request, which must ask for VersionLog.txt at the root.
                    HttpListenerContext context = server.GetContext();
                    Assert.Equal("/VersionLog.txt", context.Request.Url.AbsolutePath);
                    byte[] body = Encoding.UTF8.GetBytes(versionLog);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                string text = Answer(() => form.CheckForUpdatesToolStripMenuItem.PerformClick(), answer)[0];
                // The wait is limited to five seconds, so a check that never makes a request
                // cannot hang the test.
                serving.Wait(5000);
                return text;
            }
        }

        [Fact]
        public void UpdateCheckComparesTheLoggedVersionWithTheProgramsOwn()
        {
            // The second tab field of the first line is the version. 1.0.0 counts as up to date
            // and 9.9 as newer, and in the prompt the third field follows the word now.
            Assert.Equal("Audiotube is up to date!", CheckForUpdates("2026-12-14\t1.0.0\tnow\r\n", DialogResult.OK));
            Assert.Equal("There is a new version of Audiotube available!\r\nWould you like to download it now (version 9.9)?",
                CheckForUpdates("2026-12-14\t9.9\tnow (version 9.9)\r\nolder lines\r\n", DialogResult.No));
        }

        [Fact]
        public void UpdateCheckWithoutAServerSaysSo()
        {
            Assert.Equal("Unable to access web content.", CheckForUpdates(null, DialogResult.OK));
        }

        [Fact]
        public void ContextMenusCloseWhenTheMouseLeaves()
        {
            // OnMouseLeave is protected, so reflection raises the mouse-leave on each menu
            // directly.
            MethodInfo mouseLeave = typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (ContextMenuStrip menu in new[] { form.ContextMenuStrip1, form.ContextMenuStrip2, form.ContextMenuStrip3 })
            {
                menu.Show(form, Point.Empty);
                Pump();
                Assert.True(menu.Visible);
                mouseLeave.Invoke(menu, new object[] { EventArgs.Empty });
                Pump();
                Assert.False(menu.Visible);
            }
        }
    }
}
