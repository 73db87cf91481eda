/*
 * Tests the player form's playlist features by driving its controls directly: creating, filling,
 * browsing, stepping through, shuffling, trimming and deleting playlists. Each test starts from a
 * fixture in Folder with a Mix playlist holding two entries. Entries are stored as "Title  -
 * Artist  -  Album" lines ending in CRLF. Answer runs an action, replies to the prompts it raises
 * and returns their texts.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class PlaylistTests : PlayerTest
    {
        /// <summary>
        /// Finds the context menu items whose text starts with "Add song to ", one per playlist, so
        /// tests can count or click them without depending on their place in the menu.
        /// </summary>
        private ToolStripItem[] AddSongItems()
        {
            return form.ContextMenuStrip1.Items.Cast<ToolStripItem>().Where(item => item.Text.StartsWith("Add song to ")).ToArray();
        }

        /// <summary>
        /// Enters playlist mode, then selects Mix by looking up its index, because the order of
        /// playlist names is not assumed.
        /// </summary>
        private void OpenMix()
        {
            form.ToolStripMenuItem2.PerformClick();
            form.ListBox4.SelectedIndex = form.ListBox4.Items.IndexOf("Mix");
            Pump();
        }

        [Fact]
        public void CreatedPlaylistIsAnEmptyFileListedWithItsMenuItem()
        {
            Answer(() => form.ToolStripMenuItem1.PerformClick(), "New");
            // A new playlist starts as an empty file.
            Assert.Equal("", Read("Playlists/New.txt"));
            // The names are sorted before comparing because ListBox4 order is not part of the
            // assertion.
            Assert.Equal(new[] { "Mix", "New" }, form.ListBox4.Items.Cast<string>().OrderBy(name => name));
            Assert.Equal(new[] { "Add song to \"Mix\"", "Add song to \"New\"" }, AddSongItems().Select(item => item.Text).OrderBy(text => text));
            // The create item stays last after the new add-song item is inserted.
            Assert.Equal("Create New Playlist...", form.ContextMenuStrip1.Items[form.ContextMenuStrip1.Items.Count - 1].Text);
        }

        [Fact]
        public void PlaylistNameInUseIsAskedAgainAndAnEmptyNameCreatesNothing()
        {
            // "Mix" is refused as already in use, OK dismisses that warning, and the empty reply
            // to the second prompt ends the dialog without creating a file.
            var texts = Answer(() => form.ToolStripMenuItem1.PerformClick(), "Mix", DialogResult.OK, "");
            Assert.Equal(new[] { "Enter the name of your new playlist:", "You already have a playlist with that name.  Please choose a different name.", "Enter the name of your new playlist:" }, texts);
            // Only Mix.txt exists, so the refused and empty names wrote nothing.
            Assert.Equal(new[] { "Mix.txt" }, Directory.GetFiles(Path.Combine(Folder, "Playlists")).Select(Path.GetFileName));
            Assert.Single(AddSongItems());
        }

        [Fact]
        public void AddSongToPlaylistAppendsTheSelectedSong()
        {
            Select("Alpha", "Second Album", "Song Three");
            AddSongItems().Single().PerformClick();
            // The new entry is appended after the existing last line, in the same three-field
            // form.
            Assert.EndsWith("Beta Song  -  Beta  -  Only Album\r\nSong Three  -  Alpha  -  Second Album\r\n", Read("Playlists/Mix.txt"));
        }

        [Fact]
        public void PlaylistModeSwapsTheListsAndBack()
        {
            form.ToolStripMenuItem2.PerformClick();
            Assert.True(form.ListBox4.Visible && form.ListBox5.Visible);
            Assert.False(form.ListBox1.Visible || form.ListBox2.Visible || form.ListBox3.Visible);
            Assert.True(form.TogglePlaylistModeToolStripMenuItem.Checked);
            form.ExitPlaylistModeToolStripMenuItem1.PerformClick();
            Assert.True(form.ListBox1.Visible && form.ListBox2.Visible && form.ListBox3.Visible);
            Assert.False(form.ListBox4.Visible || form.ListBox5.Visible);
            Assert.False(form.TogglePlaylistModeToolStripMenuItem.Checked);
            // The toggle item re-enters playlist mode after the exit item left it.
            form.TogglePlaylistModeToolStripMenuItem.PerformClick();
            Assert.True(form.ListBox4.Visible);
            Assert.True(form.TogglePlaylistModeToolStripMenuItem.Checked);
        }

        [Fact]
        public void PickedEntrySelectsItsSongAndPlaysIt()
        {
            OpenMix();
            Assert.Equal(new[] { "Song Two  -  Alpha  -  First Album", "Beta Song  -  Beta  -  Only Album" }, form.ListBox5.Items.Cast<string>());
            // Index 1 is the Beta entry, so its artist, album and song must become selected in the
            // three browse lists and the browser must load its video.
            form.ListBox5.SelectedIndex = 1;
            Assert.Equal("Beta", form.ListBox1.SelectedItem);
            Assert.Equal("Only Album", form.ListBox2.SelectedItem);
            Assert.Equal("Beta Song", form.ListBox3.SelectedItem);
            Assert.Equal("http://www.youtube.com/watch?v=BBBBBBBBBB1", form.WebBrowser1.Url.ToString());
        }

        [Fact]
        public void NextInPlaylistModeRollsOverEntriesAndPlaylists()
        {
            Answer(() => form.ToolStripMenuItem1.PerformClick(), "Solo");
            // Solo.txt is overwritten so it holds one entry before playlist mode loads it.
            File.WriteAllText(Path.Combine(Folder, "Playlists/Solo.txt"), "Song One  -  Alpha  -  First Album\r\n");
            var entriesOf = new Dictionary<string, string[]>
            {
                { "Mix", new[] { "Song Two  -  Alpha  -  First Album", "Beta Song  -  Beta  -  Only Album" } },
                { "Solo", new[] { "Song One  -  Alpha  -  First Album" } },
            };
            // Expected order is every playlist's entries in ListBox4's display order, so the test
            // holds whatever order the names appear in.
            var expected = form.ListBox4.Items.Cast<string>().SelectMany(name => entriesOf[name]).ToList();
            // After the last entry of the last playlist, Next wraps to the first entry of the
            // first playlist; with Mix listed first, the four picks are Song Two, Beta Song, Song
            // One, Song Two.
            expected.Add(expected[0]);
            form.ToolStripMenuItem2.PerformClick();
            form.ListBox4.SelectedIndex = 0;
            form.ListBox5.SelectedIndex = 0;
            var played = new List<string> { (string)form.ListBox5.SelectedItem };
            for (int i = 0; i < 3; i++)
            {
                form.Button2.PerformClick();
                played.Add((string)form.ListBox5.SelectedItem);
            }
            Assert.Equal(expected, played);
        }

        [Fact]
        public void ShufflesInPlaylistModeStayInThePlaylistOrReachEveryPlaylist()
        {
            Answer(() => form.ToolStripMenuItem1.PerformClick(), "Solo");
            File.WriteAllText(Path.Combine(Folder, "Playlists/Solo.txt"), "Song One  -  Alpha  -  First Album\r\n");
            OpenMix();
            form.ListBox5.SelectedIndex = 0;
            // With RadioButton2 checked, each Next must keep Mix selected, and 30 presses must
            // reach both of its entries.
            form.RadioButton2.Checked = true;
            var entries = new HashSet<string>();
            for (int i = 0; i < 30; i++)
            {
                form.Button2.PerformClick();
                Assert.Equal("Mix", form.ListBox4.SelectedItem);
                entries.Add((string)form.ListBox5.SelectedItem);
            }
            Assert.Equal(2, entries.Count);
            // With RadioButton3 checked, Next may switch playlists but must always leave an entry
            // selected, and both playlists must be reached.
            form.RadioButton3.Checked = true;
            var playlists = new HashSet<string>();
            for (int i = 0; i < 30; i++)
            {
                form.Button2.PerformClick();
                Assert.NotEqual(-1, form.ListBox5.SelectedIndex);
                playlists.Add((string)form.ListBox4.SelectedItem);
            }
            Assert.Equal(2, playlists.Count);
        }

        [Fact]
        public void RemoveSongTakesTheEntryOutOfFileAndList()
        {
            OpenMix();
            form.ListBox5.SelectedIndex = 1;
            form.RemoveSongFromPlaylistToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "Song Two  -  Alpha  -  First Album" }, File.ReadAllLines(Path.Combine(Folder, "Playlists/Mix.txt")));
            Assert.Equal(new[] { "Song Two  -  Alpha  -  First Album" }, form.ListBox5.Items.Cast<string>());
        }

        [Fact]
        public void DeletedPlaylistIsGoneWithItsMenuItem()
        {
            OpenMix();
            // Mix is the only playlist, so deleting it must empty the name list and remove every
            // add-song item.
            form.DeletePlaylistToolStripMenuItem.PerformClick();
            Assert.False(File.Exists(Path.Combine(Folder, "Playlists/Mix.txt")));
            Assert.Empty(form.ListBox4.Items);
            Assert.Empty(AddSongItems());
        }
    }
}
