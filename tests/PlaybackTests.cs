/*
 * Tests for playback. Selecting a song loads its video and sets the window title, and the timer
 * moves to the next song. Pause, Next in order or in the two shuffle modes, and the video checkbox
 * with the layout it sets are also covered. Playing reads the current song back from the three
 * list selections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WindowsApplication1.Tests
{
    public class PlaybackTests : PlayerTest
    {
        private string Playing()
        {
            return form.ListBox1.SelectedItem + "/" + form.ListBox2.SelectedItem + "/" + form.ListBox3.SelectedItem;
        }

        [Fact]
        public void SongPlaysItsVideoAndStartsTheTimerWhenThePageCompletes()
        {
            Select("Alpha", "First Album", "Song One");
            Assert.Equal("http://www.youtube.com/watch?v=AAAAAAAAAA1", form.WebBrowser1.Url.ToString());
            // 185 seconds shows as 3:05.
            Assert.Equal("Alpha: Song One; 3:05", form.Text);
            Assert.True(form.Timer1.Enabled);
        }

        private void PlayShortSongs()
        {
            // First has length 0, so only the delay after a song decides when the next one starts.
            WriteFolder("Songs", "Alpha.txt", "Short Album\nAAAAAAAAAA1\t0\tFirst\nAAAAAAAAAA2\t100\tSecond\nEND\n");
            Select("Alpha", "Short Album", "First");
        }

        [Fact]
        public void NextSongPlaysOnceLengthAndDelayHavePassed()
        {
            PlayShortSongs();
            // After 2 seconds First is still playing; by 6 seconds in all, Second must be playing.
            Pump(2000);
            Assert.Equal("First", form.ListBox3.SelectedItem);
            Pump(4000);
            Assert.Equal("Second", form.ListBox3.SelectedItem);
        }

        [Fact]
        public void PlayOnReloadsTheOnlySongWhenTheCatalogWrapsToIt()
        {
            WriteFolder("Songs", "Solo.txt", "Only Album\nCCCCCCCCCC1\t0\tOnly Song\nEND\n");
            form.refreshArtistList();
            Select("Solo", "Only Album", "Only Song");
            // Leaving the video page checks that moving on from the only song loads its video
            // again and restarts the timer.
            form.WebBrowser1.Navigate("http://example.com/");
            Pump(4500);
            Assert.Equal("http://www.youtube.com/watch?v=CCCCCCCCCC1", form.WebBrowser1.Url.ToString());
            Assert.True(form.Timer1.Enabled);
        }

        [Fact]
        public void PauseFlipsTheButtonAndHoldsTheSong()
        {
            PlayShortSongs();
            form.Button5.PerformClick();
            Assert.Equal("Play", form.Button5.Text);
            // 4.5 seconds is enough for the reload test's zero-length song to move on, so still
            // seeing First shows the pause held.
            Pump(4500);
            Assert.Equal("First", form.ListBox3.SelectedItem);
            form.Button5.PerformClick();
            Assert.Equal("Pause", form.Button5.Text);
        }

        [Fact]
        public void NextPlaysTheFollowingSong()
        {
            Select("Alpha", "First Album", "Song One");
            form.Button2.PerformClick();
            Assert.Equal("Alpha/First Album/Song Two", Playing());
            Assert.Equal("http://www.youtube.com/watch?v=AAAAAAAAAA2", form.WebBrowser1.Url.ToString());
        }

        [Fact]
        public void NextRollsOverAlbumArtistAndEnd()
        {
            var songsOf = new Dictionary<string, string[]>
            {
                { "Alpha", new[] { "Alpha/First Album/Song One", "Alpha/First Album/Song Two", "Alpha/Second Album/Song Three" } },
                { "Beta", new[] { "Beta/Only Album/Beta Song" } },
            };
            // The expected order follows the artist list, then albums and songs in file order, and
            // then wraps to the first song. Four clicks from the first song give five entries.
            var expected = form.ListBox1.Items.Cast<string>().SelectMany(artist => songsOf[artist]).ToList();
            expected.Add(expected[0]);
            form.ListBox1.SelectedIndex = 0;
            form.ListBox2.SelectedIndex = 0;
            form.ListBox3.SelectedIndex = 0;
            var played = new List<string> { Playing() };
            for (int i = 0; i < 4; i++)
            {
                form.Button2.PerformClick();
                played.Add(Playing());
            }
            Assert.Equal(expected, played);
        }

        [Fact]
        public void ShuffleArtistStaysInTheArtist()
        {
            form.RadioButton2.Checked = true;
            form.Button2.PerformClick();
            // With nothing selected, Next in artist shuffle picks the first artist.
            Assert.Equal(0, form.ListBox1.SelectedIndex);
            Select("Alpha", "First Album", "Song One");
            var played = new HashSet<string>();
            for (int i = 0; i < 60; i++)
            {
                form.Button2.PerformClick();
                Assert.StartsWith("Alpha/", Playing());
                played.Add(Playing());
            }
            // Sixty shuffles inside Alpha must reach all three of its songs.
            Assert.Equal(3, played.Count);
        }

        [Fact]
        public void ShuffleAllReachesTheWholeCatalog()
        {
            form.RadioButton3.Checked = true;
            var played = new HashSet<string>();
            for (int i = 0; i < 100; i++)
            {
                form.Button2.PerformClick();
                Assert.NotEqual(-1, form.ListBox3.SelectedIndex);
                played.Add(Playing());
            }
            // A hundred shuffles over everything must always select a song and must reach all four
            // songs.
            Assert.Equal(4, played.Count);
        }

        [Fact]
        public void IncludeVideoShowsOrHidesTheVideoAndResizingReLaysTheLists()
        {
            Assert.True(form.Panel1.Top >= form.WebBrowser1.Bottom && form.Panel1.Height > 50);
            form.CheckBox1.Checked = false;
            Assert.False(form.WebBrowser1.Visible);
            Assert.False(form.Button5.Visible);
            Assert.True(form.Button1.Visible);
            Assert.True(form.ListBox1.MultiColumn);
            form.CheckBox1.Checked = true;
            Assert.True(form.WebBrowser1.Visible);
            Assert.True(form.Button5.Visible);
            Assert.False(form.Button1.Visible);
            form.Width += 160;
            Pump();
            // ListBox2 takes three eighths of Panel1's width minus 6, and ListBox1 a quarter minus
            // 6. A panel 800 wide gives 294 and 194.
            Assert.Equal((int)Math.Round(form.Panel1.Width * 3 / 8d - 6), form.ListBox2.Width);
            Assert.Equal((int)Math.Round(form.Panel1.Width / 4d - 6), form.ListBox1.Width);
        }
    }
}
