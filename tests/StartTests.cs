using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class StartTests : PlayerTest
    {
        [Fact]
        public void StartListsArtistsAndPlaylists()
        {
            Assert.Equal(new[] { "Alpha", "Beta" }, form.ListBox1.Items.Cast<string>().OrderBy(name => name));
            Assert.Equal(new[] { "Mix" }, form.ListBox4.Items.Cast<string>());
            Assert.Contains(form.ContextMenuStrip1.Items.Cast<ToolStripItem>(), item => item.Text == "Add song to \"Mix\"");
        }

        [Fact]
        public void StatsCountTheCatalog()
        {
            form.CheckBox1.Checked = false;
            var texts = Answer(() => form.Button1.PerformClick(), DialogResult.OK);
            Assert.Equal("By the numbers:\r\n\r\nArtists: 2\r\nAlbums: 3\r\nSongs: 4\r\nTotal music time: 0 days, 0 hours, 9 minutes, 1 seconds.", texts[0]);
        }
    }
}
