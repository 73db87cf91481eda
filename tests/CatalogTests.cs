/*
 * Tests for the catalog, driven through the forms against the song and playlist folder that
 * PlayerTest sets up. The shared catalog has artists Alpha and Beta, three albums, four songs and
 * a playlist named Mix. They cover listing, the single running instance, stats, replacing a video
 * id, and adding songs through Form2. Answer runs an action and gives back the message texts it
 * raised, replying with the result it is given.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class CatalogTests : PlayerTest
    {
        [Fact]
        public void StartListsArtistsAndPlaylists()
        {
            Assert.Equal(new[] { "Alpha", "Beta" }, form.ListBox1.Items.Cast<string>().OrderBy(name => name));
            Assert.Equal(new[] { "Mix" }, form.ListBox4.Items.Cast<string>());
            Assert.Contains(form.ContextMenuStrip1.Items.Cast<ToolStripItem>(), item => item.Text == "Add song to \"Mix\"");
        }

        [Fact]
        public void SecondStartOfTheSameExeReturns()
        {
            // Both processes start the same executable in the test folder, so the second one finds
            // the first already running.
            var start = new ProcessStartInfo(Path.Combine(Folder, "Audiotube"), "Audiotube.exe") { WorkingDirectory = Folder, UseShellExecute = false };
            using (Process first = Process.Start(start))
            {
                try
                {
                    // Gives the first instance time to start before the second one checks for it.
                    System.Threading.Thread.Sleep(1500);
                    using (Process second = Process.Start(start))
                    {
                        // The second start must quit by itself within 20 seconds with exit code 0
                        // while the first keeps running.
                        Assert.True(second.WaitForExit(20000));
                        Assert.Equal(0, second.ExitCode);
                    }
                    Assert.False(first.HasExited);
                }
                finally
                {
                    // The kill is in finally, so the first instance stops even when an assertion
                    // fails.
                    first.Kill();
                }
            }
        }

        [Fact]
        public void ArtistListsAlbumsAndAlbumListsSongs()
        {
            Select("Alpha");
            Assert.Equal(new[] { "First Album", "Second Album" }, form.ListBox2.Items.Cast<string>());
            Select("Alpha", "First Album");
            Assert.Equal(new[] { "Song One", "Song Two" }, form.ListBox3.Items.Cast<string>());
        }

        [Fact]
        public void AlbumWithNoSongsBeforeEndListsNone()
        {
            // Last Album has no song lines before END, so its song list is empty, while First
            // Album still shows its one song.
            WriteFolder("Songs", "Alpha.txt", "First Album\nAAAAAAAAAA1\t185\tSong One\nLast Album\nEND\n");
            Select("Alpha", "Last Album");
            Assert.Empty(form.ListBox3.Items);
            Select("Alpha", "First Album");
            Assert.Equal(new[] { "Song One" }, form.ListBox3.Items.Cast<string>());
        }

        [Fact]
        public void StatsCountTheCatalog()
        {
            form.CheckBox1.Checked = false;
            var texts = Answer(() => form.Button1.PerformClick(), DialogResult.OK);
            // The four shared songs last 541 seconds in all, which is 9 minutes and 1 second.
            Assert.Equal("By the numbers:\r\n\r\nArtists: 2\r\nAlbums: 3\r\nSongs: 4\r\nTotal music time: 0 days, 0 hours, 9 minutes, 1 seconds.", texts[0]);
        }

        [Fact]
        public void StatsSplitATotalOverADay()
        {
            // Beta's file holds only END, so it adds no album.
            WriteFolder("Songs", "Alpha.txt", "Long Album\nAAAAAAAAAA1\t90000\tLong One\nAAAAAAAAAA2\t61\tLong Two\nEND\n", "Beta.txt", "END\n");
            var texts = Answer(() => form.ViewStatsToolStripMenuItem.PerformClick(), DialogResult.OK);
            // 90061 seconds is 86400 (one day) plus 3600 plus 60 plus 1, so every unit shows 1.
            Assert.EndsWith("Albums: 1\r\nSongs: 2\r\nTotal music time: 1 days, 1 hours, 1 minutes, 1 seconds.", texts[0]);
        }

        [Fact]
        public void RepairPutsTheOpenVideoIntoEveryLineOfTheOldOne()
        {
            // Song One's id appears under both First Album and Hits, so the repair must change
            // both lines and leave Song Two alone.
            WriteFolder("Songs", "Alpha.txt", "First Album\nAAAAAAAAAA1\t185\tSong One\nAAAAAAAAAA2\t200\tSong Two\nHits\nAAAAAAAAAA1\t185\tSong One (hit)\nEND\n");
            Select("Alpha", "First Album", "Song One");
            form.WebBrowser1.Navigate("http://www.youtube.com/watch?v=ZZZZZZZZZZ9");
            Pump();
            var texts = Answer(() => form.Button3.PerformClick(), DialogResult.Yes);
            Assert.StartsWith("Do you want to replace", texts[0]);
            Assert.Equal("First Album\nZZZZZZZZZZ9\t185\tSong One\nAAAAAAAAAA2\t200\tSong Two\nHits\nZZZZZZZZZZ9\t185\tSong One (hit)\nEND\n", Read("Songs/Alpha.txt"));
            Pump();
            // After Yes, the browser must still show the replacement video.
            Assert.Equal("http://www.youtube.com/watch?v=ZZZZZZZZZZ9", form.WebBrowser1.Url.ToString());
        }

        [Fact]
        public void RepairWritesNothingOnTheSamePageOrOnNo()
        {
            // The file is read first, so the last assertion can show that neither click changed
            // it.
            string catalog = Read("Songs/Alpha.txt");
            Select("Alpha", "First Album", "Song One");
            // Button3 is pressed while the page still shows the selected song's own video, so it
            // only shows the prompt.
            var texts = Answer(() => form.Button3.PerformClick(), DialogResult.OK);
            Assert.Equal("Please navigate to a working video you would like to use as a replacement first!", texts[0]);
            form.WebBrowser1.Navigate("http://www.youtube.com/watch?v=ZZZZZZZZZZ9");
            Answer(() => form.Button3.PerformClick(), DialogResult.No);
            Assert.Equal(catalog, Read("Songs/Alpha.txt"));
        }

        /// <summary>
        /// Opens Form2 with Button4. It fills artist, album, title, video id and length in that
        /// order and presses Add.
        /// </summary>
        private void AddSong(params string[] fields)
        {
            form.Button4.PerformClick();
            Form2 add = My.MyProject.Forms.Form2;
            TextBox[] boxes = { add.TextBox1, add.TextBox2, add.TextBox3, add.TextBox4, add.TextBox5 };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = fields[i];
            }
            add.Button1.PerformClick();
            Pump();
        }

        [Fact]
        public void AddedSongOfANewArtistIsWrittenAndListed()
        {
            AddSong("Gamma", "New Album", "New Song", "CCCCCCCCCC1", "125");
            // A new artist gets a new file with just the album, the song line and END, and shows
            // up in the artist list.
            Assert.Equal(new[] { "New Album", "CCCCCCCCCC1\t125\tNew Song", "END" }, File.ReadAllLines(Path.Combine(Folder, "Songs/Gamma.txt")));
            Assert.Contains("Gamma", form.ListBox1.Items.Cast<string>());
        }

        [Fact]
        public void AddedSongJoinsItsAlbumOrANewOneBeforeEnd()
        {
            AddSong("Alpha", "First Album", "Song Four", "AAAAAAAAAA4", "100");
            AddSong("Alpha", "Third Album", "Song Five", "AAAAAAAAAA5", "50");
            // Song Four goes after Song Two inside First Album. Third Album is new, so it lands
            // right before END.
            Assert.Equal(new[] { "First Album", "AAAAAAAAAA1\t185\tSong One", "AAAAAAAAAA2\t200\tSong Two", "AAAAAAAAAA4\t100\tSong Four",
                "Second Album", "AAAAAAAAAA3\t90\tSong Three", "Third Album", "AAAAAAAAAA5\t50\tSong Five", "END" }, File.ReadAllLines(Path.Combine(Folder, "Songs/Alpha.txt")));
        }

        [Fact]
        public void AddRefusesAnEmptyFieldOrALengthThatIsNoNumber()
        {
            // The empty album is refused first. Then the text "two" is refused as a length, and no
            // file is ever created.
            var texts = Answer(() => AddSong("Gamma", "", "New Song", "CCCCCCCCCC1", "125"), DialogResult.OK);
            Assert.StartsWith("Please fill in every field", texts[0]);
            Answer(() => AddSong("Gamma", "New Album", "New Song", "CCCCCCCCCC1", "two"), DialogResult.OK);
            Assert.False(File.Exists(Path.Combine(Folder, "Songs/Gamma.txt")));
        }
    }
}
