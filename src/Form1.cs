/*
 * Plays a music catalog as YouTube videos in an embedded Gecko browser, picking songs from
 * tab-separated text files under the Songs folder and from playlist files under the Playlists
 * folder. Selections cascade through the lists: choosing an artist in ListBox1 loads albums into
 * ListBox2, choosing an album loads titles into ListBox3 and Song objects into songs, and choosing
 * a title navigates the browser and sets Tag to 1. DocumentCompleted then records startTime and
 * enables Timer1, whose ticks call play_next_song once the song's length plus delay has passed.
 * Playlist mode shows ListBox4 and ListBox5 instead, and picking a playlist entry drives the same
 * three catalog lists by setting their selections. Settings carry the tip counter and the tip
 * checkbox between runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form1
    {
        public Form1()
        {
            // The form's own events are attached here; control events are attached by the control
            // property setters when InitializeComponent assigns each control.
            Paint += Form1_Paint;
            Resize += Form1_Resize;
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            // delay is the slack, in seconds, added to a song's length before the timer moves on;
            // 3 is also the value each newly chosen song resets it to.
            delay = 3;
            artists = new System.Collections.ArrayList();
            playlists = new System.Collections.ArrayList();
            songs = new System.Collections.ArrayList();
            // Gecko is initialized from the xulrunner folder beside the executable before
            // InitializeComponent, which constructs the GeckoWebBrowser control.
            Skybound.Gecko.Xpcom.Initialize(System.AppDomain.CurrentDomain.BaseDirectory + "xulrunner");
            InitializeComponent();
        }

        /// <summary>
        /// Held as object and updated with late-bound Operators.AddObject; Timer1_Tick compares
        /// elapsed seconds against activeSong.seconds plus this value.
        /// </summary>
        private object delay;
        /// <summary>
        /// Makes Form1_Paint show a tip only on the first paint of the form.
        /// </summary>
        private bool tipShown = false;

        /// <summary>
        /// SetCursorPos, GetCursorPos and mouse_event are used only by Button5_Click, to click on
        /// the page and then put the cursor back.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern long SetCursorPos(int X, int Y);
        [DllImport("User32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern long GetCursorPos(ref System.Drawing.Point lpPoint);
        [DllImport("user32", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo);

        /// <summary>
        /// File names found in the Songs folder; position i matches ListBox1 item i, so
        /// artists[ListBox1.SelectedIndex] names the file to read.
        /// </summary>
        private System.Collections.ArrayList artists;
        /// <summary>
        /// Playlist file names, in the same order as the ListBox4 items after refreshPlaylistList.
        /// </summary>
        private System.Collections.ArrayList playlists;
        /// <summary>
        /// Songs folder path with a trailing separator, set in Form1_Load; artist file names are
        /// appended to it directly.
        /// </summary>
        private string songPath;
        /// <summary>
        /// Song now playing; its url is the video id appended to the watch address and its seconds
        /// sets the timer deadline.
        /// </summary>
        private Song activeSong;
        /// <summary>
        /// Set when the page for a newly chosen song finishes loading; Timer1_Tick measures
        /// playback time from it.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// Song objects for the selected album, index-aligned with the ListBox3 items.
        /// </summary>
        private System.Collections.ArrayList songs;
        /// <summary>
        /// Lyrics page address built by ViewLyricsToolStripMenuItem_Click before Form3 is shown.
        /// </summary>
        public string lyricsURL;

        private void Timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan elapsed = DateAndTime.Now.Subtract(startTime);
            // A "Play" caption on Button5 means playback is paused, so each paused tick pushes the
            // deadline back one second.
            if (Operators.CompareString(Button5.Text, "Play", false) == 0)
            {
                delay = Operators.AddObject(delay, 1);
            }
            // Elapsed whole seconds are compared to length plus delay; for a 200-second song with
            // delay 3 the next song starts at 203 seconds, or at 213 if ten ticks passed while
            // paused.
            if (Operators.ConditionalCompareObjectGreaterEqual(checked(elapsed.Seconds + elapsed.Minutes * 60 + elapsed.Hours * 3600), Operators.AddObject(activeSong.seconds, delay), false))
            {
                play_next_song();
                // The timer stays off until the next DocumentCompleted sees Tag equal to 1 and
                // enables it again.
                Timer1.Enabled = false;
                // A pick that lands on the song already selected raises no SelectedIndexChanged,
                // so Tag stays unset. Clearing and restoring the selection loads that song again.
                if (!Operators.ConditionalCompareObjectEqual(Tag, 1, false))
                {
                    int selectionMemory = ListBox3.SelectedIndex;
                    ListBox3.ClearSelected();
                    ListBox3.SelectedIndex = selectionMemory;
                }
            }
        }

        /// <summary>
        /// Chooses the next song by setting list selections; each assignment raises
        /// SelectedIndexChanged, so setting ListBox1 reloads ListBox2, setting ListBox2 reloads
        /// ListBox3 and songs, and setting ListBox3 starts playback, which is why the lists are set
        /// in that order.
        /// </summary>
        private void play_next_song()
        {
            // ListBox1 visible means catalog mode; otherwise playlist mode with ListBox4 and
            // ListBox5 is active.
            if (ListBox1.Visible)
            {
                if (RadioButton1.Checked)
                {
                    // Shuffle off walks in order: next title, then the first title of the next
                    // album, then the first album of the next artist, wrapping to the very first
                    // song after the last artist.
                    if (ListBox3.SelectedIndex == ListBox3.Items.Count - 1)
                    {
                        if (ListBox2.SelectedIndex == ListBox2.Items.Count - 1)
                        {
                            if (ListBox1.SelectedIndex == ListBox1.Items.Count - 1)
                            {
                                ListBox1.SelectedIndex = 0;
                                ListBox2.SelectedIndex = 0;
                                ListBox3.SelectedIndex = 0;
                            }
                            else
                            {
                                ListBox1.SelectedIndex = ListBox1.SelectedIndex + 1;
                                ListBox2.SelectedIndex = 0;
                                ListBox3.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            ListBox2.SelectedIndex = ListBox2.SelectedIndex + 1;
                            ListBox3.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        ListBox3.SelectedIndex = ListBox3.SelectedIndex + 1;
                    }
                }
                else if (RadioButton2.Checked)
                {
                    // Shuffle Artist keeps the current artist, moving to the first artist only
                    // when the active song has an empty title, and picks a random album and title.
                    if (Operators.CompareString(activeSong.title, "", false) == 0)
                    {
                        ListBox1.SelectedIndex = 0;
                    }
                    // Rnd returns a value in [0, 1), so Fix(Rnd * count - 0.001) lands in
                    // 0..count-1; with 5 albums, Rnd 0.9999 gives Fix(4.9985) = 4 and Rnd 0 gives
                    // Fix(-0.001) = 0.
                    double random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox2.Items.Count - 0.001);
                    ListBox2.SelectedIndex = (int)Math.Round(random);
                    random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox3.Items.Count - 0.001);
                    ListBox3.SelectedIndex = (int)Math.Round(random);
                }
                else
                {
                    // Shuffle All picks a random artist, then a random album and title from the
                    // lists that each selection has just loaded.
                    double random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox1.Items.Count - 0.001);
                    ListBox1.SelectedIndex = (int)Math.Round(random);
                    random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox2.Items.Count - 0.001);
                    ListBox2.SelectedIndex = (int)Math.Round(random);
                    random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox3.Items.Count - 0.001);
                    ListBox3.SelectedIndex = (int)Math.Round(random);
                }
            }
            else
            {
                if (RadioButton1.Checked)
                {
                    // In playlist mode the in-order rule walks the entries in ListBox5, then moves
                    // to the next playlist in ListBox4, wrapping to the first playlist after the
                    // last.
                    if (ListBox5.SelectedIndex == ListBox5.Items.Count - 1)
                    {
                        if (ListBox4.SelectedIndex == ListBox4.Items.Count - 1)
                        {
                            ListBox4.SelectedIndex = 0;
                            ListBox5.SelectedIndex = 0;
                        }
                        else
                        {
                            ListBox4.SelectedIndex = ListBox4.SelectedIndex + 1;
                            ListBox5.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        ListBox5.SelectedIndex = ListBox5.SelectedIndex + 1;
                    }
                }
                else if (RadioButton2.Checked)
                {
                    // Shuffle Artist here stays in the current playlist and picks a random entry
                    // from it.
                    if (Operators.CompareString(activeSong.title, "", false) == 0)
                    {
                        ListBox4.SelectedIndex = 0;
                    }
                    double random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox5.Items.Count - 0.001);
                    ListBox5.SelectedIndex = (int)Math.Round(random);
                }
                else
                {
                    // Shuffle All picks a random playlist; its entries are loaded by ListBox4's
                    // handler before a random entry is chosen.
                    double random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox4.Items.Count - 0.001);
                    ListBox4.SelectedIndex = (int)Math.Round(random);
                    random = Microsoft.VisualBasic.Conversion.Fix(Microsoft.VisualBasic.VBMath.Rnd() * ListBox5.Items.Count - 0.001);
                    ListBox5.SelectedIndex = (int)Math.Round(random);
                }
            }
        }

        /// <summary>
        /// Rebuilds either artists or playlists, as chosen by writeToArtists, from the file names
        /// in strPath that match Extension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ListFiles(string strPath, string Extension = "", bool writeToArtists = true)
        {
            if (writeToArtists == true)
            {
                artists.Clear();
            }
            else
            {
                playlists.Clear();
            }
            // A trailing backslash is added so the pattern can be appended directly.
            if (Operators.CompareString(Microsoft.VisualBasic.Strings.Right(strPath, 1), @"\", false) != 0)
            {
                strPath = strPath + @"\";
            }
            // Extension is turned into a wildcard: empty or blank becomes "*.*", "txt" becomes
            // "*.txt", and "*.txt" is kept as given.
            if (Operators.CompareString(Microsoft.VisualBasic.Strings.Trim(Extension), "", false) == 0)
            {
                Extension = "*.*";
            }
            else if (Operators.CompareString(Microsoft.VisualBasic.Strings.Left(Extension, 2), "*.", false) != 0)
            {
                Extension = "*." + Extension;
            }
            // Dir with a pattern returns the first match and each later Dir() call the next,
            // ending with an empty string; only bare file names are stored.
            for (string file = FileSystem.Dir(strPath + Extension, FileAttribute.Normal); Strings.Len(file) != 0; file = FileSystem.Dir())
            {
                if (writeToArtists == true)
                {
                    artists.Add(file);
                }
                else
                {
                    playlists.Add(file);
                }
            }
        }

        /// <summary>
        /// Loads the album names of the selected artist. An artist file holds album heading lines
        /// without tabs, each followed by tab-separated song lines of url, seconds and title, and
        /// ends with a line reading END.
        /// </summary>
        private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing ListBox1 raises SelectedIndexChanged with -1; those events are skipped.
            if (ListBox1.SelectedIndex != -1)
            {
                ListBox2.Items.Clear();
                ListBox3.Items.Clear();
                Array arr;
                System.IO.StreamReader SR = new System.IO.StreamReader(songPath + artists[ListBox1.SelectedIndex].ToString());
                string line = SR.ReadLine();
                while (Operators.CompareString(line, "END", false) != 0)
                {
                    arr = Microsoft.VisualBasic.Strings.Split(line, "\t", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    // A line with no tab splits into one field and is taken as an album heading.
                    if (arr.Length == 1)
                    {
                        ListBox2.Items.Add(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 0 }, null)));
                    }
                    line = SR.ReadLine();
                }
                SR.Close();
            }
        }

        /// <summary>
        /// Loads the songs of the selected album into ListBox3 and songs, keeping both lists in the
        /// same order.
        /// </summary>
        private void ListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListBox2.SelectedIndex != -1)
            {
                ListBox3.Items.Clear();
                songs.Clear();
                Array arr;
                System.IO.StreamReader SR = new System.IO.StreamReader(songPath + artists[ListBox1.SelectedIndex].ToString());
                string line = "";
                // Skips lines until the album heading; if END comes first the album is not in the
                // file and nothing is loaded.
                while (Operators.CompareString(line, ListBox2.SelectedItem.ToString(), false) != 0)
                {
                    line = SR.ReadLine();
                    if (Operators.CompareString(line, "END", false) == 0)
                    {
                        SR.Close();
                        return;
                    }
                }
                arr = Microsoft.VisualBasic.Strings.Split(SR.ReadLine(), "\t", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                // Reads song lines until the next line with no tab, which is either the next album
                // heading or END.
                while (arr.Length != 1)
                {
                    ListBox3.Items.Add(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 2 }, null)));
                    // Fields are passed to Song as url, seconds, title.
                    songs.Add(new Song(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 0 }, null)), RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 1 }, null)), RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 2 }, null))));
                    arr = Microsoft.VisualBasic.Strings.Split(SR.ReadLine(), "\t", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                }
                SR.Close();
            }
        }

        /// <summary>
        /// Starts the chosen title: resets delay and the Pause caption, navigates to the video and
        /// shows artist, title and length in the window title.
        /// </summary>
        private void ListBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListBox3.SelectedIndex != -1)
            {
                delay = 3;
                Button5.Text = "Pause";
                activeSong = (Song)songs[ListBox3.SelectedIndex];
                WebBrowser1.Navigate("http://www.youtube.com/watch?v=" + activeSong.url);
                // Length shows as minutes:seconds with the seconds padded; 185 seconds gives "5",
                // padded to "05", and 3 minutes, so "3:05".
                string sec = (activeSong.seconds % 60).ToString();
                if (sec.Length == 1)
                {
                    sec = "0" + sec;
                }
                Text = ListBox1.SelectedItem.ToString() + ": " + activeSong.title + "; " + (Math.Round(Conversion.Int(activeSong.seconds / 60d))).ToString() + ":" + sec;
                // In case the web browser loads so fast Documentcompleted doesn't have time to start the timer, we store this value for documentcompleted
                Tag = 1;
            }
        }

        /// <summary>
        /// Looks for another process with the same name whose main module has the same file path,
        /// returning true on the first such process other than the current one.
        /// </summary>
        public static bool IsAlreadyRunning()
        {
            Process currentProcess = Process.GetCurrentProcess();
            string currentProcessModuleName = currentProcess.MainModule.ModuleName;
            string currentProcessName = Path.GetFileNameWithoutExtension(currentProcessModuleName);
            foreach (Process process in Process.GetProcessesByName(currentProcessName))
            {
                if (process.Id != currentProcess.Id && Operators.CompareString(process.MainModule.FileName, currentProcess.MainModule.FileName, false) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows one tip of the day on the first paint when the tip option is checked, then
        /// advances the stored tip index.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            if (tipShown == true)
            {
                return;
            }
            // TipShown will prevent this sub from continuing to execute on future repaint events.
            else
            {
                tipShown = true;
            }
            // The menu check comes from the value saved in Form1_FormClosing.
            ShowTipOfTheDayToolStripMenuItem.Checked = My.MySettingsProperty.Settings.tipChecked;
            if (ShowTipOfTheDayToolStripMenuItem.Checked == true)
            {
                if (My.MySettingsProperty.Settings.tip == 0)
                {
                    Interaction.MsgBox("Tip of the day:" + "\r\n" + "\r\n" + "Press F1 to view more options.");
                }
                else if (My.MySettingsProperty.Settings.tip == 1)
                {
                    Interaction.MsgBox("Tip of the day:" + "\r\n" + "\r\n" + "Select from your playlist options by right clicking any of the red boxes at the bottom of the window.");
                }
                else if (My.MySettingsProperty.Settings.tip == 2)
                {
                    Interaction.MsgBox("Tip of the day:" + "\r\n" + "\r\n" + @"You can repair broken songs by scrolling up to Youtube's search bar, finding your song, and clicking the ""repair"" button.");
                }
                else if (My.MySettingsProperty.Settings.tip == 3)
                {
                    Interaction.MsgBox("Tip of the day:" + "\r\n" + "\r\n" + @"Don't pause the song by clicking the video player.  Pause the song by clicking the ""Pause"" button at the bottom of the window.");
                }
                else if (My.MySettingsProperty.Settings.tip == 4)
                {
                    Interaction.MsgBox("Tip of the day:" + "\r\n" + "\r\n" + "You can request more artists to be added to the database by submitting feedback on the VB Gadgets website: garmebex.example.");
                }
                else if (My.MySettingsProperty.Settings.tip == 5)
                {
                    Interaction.MsgBox("Tip of the day:" + "\r\n" + "\r\n" + @"If you add your own music, stay away from VEVO Youtube channels; those videos always have video ads, which throw off the timing for Audiotube.");
                }
                else
                {
                    Interaction.MsgBox("Tip of the day:" + "\r\n" + "\r\n" + "If you find a problem with Audiotube, first check for updates by pressing F1 and clicking \"Check for updates.\"  If there's still a problem, submit some feedback at garmebex.example.");
                }
                // Seven tips rotate: indexes 0 to 5 have their own text and any other value shows
                // the last; after index 6 the counter goes to 7 and wraps to 0. The Settings.Save
                // call on closing persists it.
                My.MySettingsProperty.Settings.tip++;
                if (My.MySettingsProperty.Settings.tip > 6)
                {
                    My.MySettingsProperty.Settings.tip = 0;
                }
            }
        }

        /// <summary>
        /// Re-lays the three catalog lists inside Panel1, which is anchored on all sides and so
        /// resizes with the form.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            ListBox1.Height = Panel1.Height;
            // ListBox2 and ListBox3 each take 3/8 of the panel width less 6; at width 640 that is
            // 234.
            ListBox2.Width = (int)Math.Round((Panel1.Width * 3 / 8d) - 6d);
            ListBox3.Width = ListBox2.Width;
            if (CheckBox1.Checked == true)
            {
                // With video the three lists sit side by side at full height; at width 640
                // ListBox1 is 154 wide, ListBox2 starts at 163 and ListBox3 at 154 + 234 + 15 =
                // 403.
                ListBox1.Width = (int)Math.Round((Panel1.Width / 4d) - 6d);
                ListBox2.Height = Panel1.Height;
                ListBox3.Height = Panel1.Height;
                ListBox2.Location = new System.Drawing.Point(ListBox1.Width + 9, ListBox2.Top);
                ListBox3.Location = new System.Drawing.Point(ListBox1.Width + ListBox2.Width + 15, ListBox3.Top);
            }
            else
            {
                // Without video ListBox1 takes 5/8 of the width (394 at 640) and ListBox2 and
                // ListBox3 stack on its right; at height 108 ListBox2 is 41 tall and ListBox3 is
                // 63 tall starting at 45, leaving a 4-pixel gap.
                ListBox1.Width = (int)Math.Round((Panel1.Width * 5 / 8d) - 6d);
                ListBox2.Height = (int)Math.Round((Panel1.Height * 5 / 12d) - 4d);
                ListBox3.Height = (int)Math.Round(Panel1.Height * 7 / 12d);
                ListBox2.Location = new System.Drawing.Point(ListBox1.Width + 9, ListBox2.Top);
                ListBox3.Location = new System.Drawing.Point(ListBox1.Width + 9, ListBox1.Height - ListBox3.Height);
            }
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            changeVisibility();
        }

        /// <summary>
        /// Switches between the video layout and a list-only layout; hiding the video gives the
        /// lists the whole form height, turns ListBox1 multi-column and swaps the Pause button for
        /// the Stats button.
        /// </summary>
        private void changeVisibility()
        {
            if (CheckBox1.Checked == false)
            {
                WebBrowser1.Visible = false;
                Button5.Visible = false;
                Button1.Visible = true;
                Panel1.Top = 3;
                // The 63 and 60 offsets size the panel to the form height, minus the bottom
                // controls and, when video is shown, the browser 6 pixels above the panel.
                Panel1.Height = (Height - 63);
                ListBox1.Height = Panel1.Height;
                ListBox3.Height = (int)Math.Round(Panel1.Height * 7 / 12d);
                // ListBox3 is bottom-aligned under ListBox2, matching the stacked layout
                // Form1_Resize uses.
                ListBox3.Location = new System.Drawing.Point(ListBox3.Left, ListBox1.Height - ListBox3.Height);
                ListBox2.Height = (int)Math.Round((Panel1.Height * 5 / 12d) - 4d);
                ListBox2.Location = new System.Drawing.Point(ListBox3.Left, ListBox2.Top);
                ListBox1.Width = (int)Math.Round((Panel1.Width * 5 / 8d) - 6d);
                ListBox1.MultiColumn = true;
            }
            else
            {
                WebBrowser1.Visible = true;
                Button5.Visible = true;
                Button1.Visible = false;
                Panel1.Top = WebBrowser1.Bottom + 6;
                Panel1.Height = (Height - Panel1.Top - 60);
                ListBox1.Height = Panel1.Height;
                ListBox2.Height = Panel1.Height;
                ListBox3.Height = Panel1.Height;
                ListBox3.Location = new System.Drawing.Point(ListBox3.Left, 0);
                ListBox1.Width = (int)Math.Round((Panel1.Width / 4d) - 6d);
                ListBox2.Location = new System.Drawing.Point(ListBox1.Width + 9, ListBox2.Top);
                ListBox1.MultiColumn = false;
            }
            // The playlist lists follow ListBox1's height so switching modes keeps the same layout
            // height.
            ListBox4.Height = ListBox1.Height;
            ListBox5.Height = ListBox1.Height;
        }

        /// <summary>
        /// Counts artists, albums, songs and total play time by reading every artist file.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            int musicTimeSec = 0;
            int numOfSongs = 0;
            int numOfAlbums = 0;
            for (int i = 0; i <= artists.Count - 1; i++)
            {
                System.IO.StreamReader SR = new System.IO.StreamReader(songPath + artists[i].ToString());
                string line = SR.ReadLine();
                while (Operators.CompareString(line, "END", false) != 0)
                {
                    Array arr = Microsoft.VisualBasic.Strings.Split(line, "\t", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    // Lines with three tab-separated fields are songs whose second field is
                    // seconds; any other line before END counts as an album.
                    if (arr.Length == 3)
                    {
                        numOfSongs++;
                        musicTimeSec = (int)Math.Round(musicTimeSec + Conversion.Val(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 1 }, null))));
                    }
                    else
                    {
                        numOfAlbums++;
                    }
                    line = SR.ReadLine();
                }
                SR.Close();
            }
            // Total seconds are split into days, hours, minutes and seconds; 100000 seconds gives
            // 1 day with 13600 left, 3 hours with 2800 left, then 46 minutes and 40 seconds.
            double musicTimeDay = Conversion.Int(musicTimeSec / 86400d);
            musicTimeSec = (int)Math.Round(musicTimeSec - (musicTimeDay * 86400));
            double musicTimeHour = Conversion.Int(musicTimeSec / 3600d);
            musicTimeSec = (int)Math.Round(musicTimeSec - (musicTimeHour * 3600));
            double musicTimeMin = Conversion.Int(musicTimeSec / 60d);
            musicTimeSec = (int)Math.Round(musicTimeSec - (musicTimeMin * 60));
            Interaction.MsgBox("By the numbers:" + "\r\n" + "\r\n" + "Artists: " + artists.Count.ToString() + "\r\n" + "Albums: " + numOfAlbums.ToString() + "\r\n" + "Songs: " + numOfSongs.ToString() + "\r\n" + "Total music time: " + musicTimeDay.ToString() + " days, " + musicTimeHour.ToString() + " hours, " + musicTimeMin.ToString() + " minutes, " + musicTimeSec.ToString() + " seconds.");
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Next reuses the timer's song choice; the new selection sets Tag, so the next
            // completed page restarts timing.
            play_next_song();
        }

        private void WebBrowser1_DocumentCompleted(object sender, EventArgs e)
        {
            // Button5_Click repeats this scroll, so the page sits at the same offset when it
            // clicks.
            WebBrowser1.Window.ScrollTo(0, 145);
            // Only the first load after a song was chosen starts timing; later loads find Tag at 0
            // and leave the timer alone.
            if (Operators.ConditionalCompareObjectEqual(Tag, 1, false))
            {
                // Start the timer used to play the next song.  Timer equals the length of the song played.
                startTime = DateAndTime.Now;
                Timer1.Enabled = true;
                // Reset Tag property, which indicates that stream has not been started in some instances where documentcomplete completes after datastream begins.
                Tag = 0;
            }
        }

        /// <summary>
        /// Replaces the active song's stored video with the one now open in the browser.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            // 31 is the length of the watch address prefix used in ListBox3_SelectedIndexChanged,
            // so the 11 characters from there are the video id; if they equal the stored url the
            // user has not moved to another video.
            if (Operators.CompareString(WebBrowser1.Url.ToString().Substring(31, 11), activeSong.url, false) == 0)
            {
                Interaction.MsgBox("Please navigate to a working video you would like to use as a replacement first!");
                return;
            }
            MsgBoxResult msg = Interaction.MsgBox("Do you want to replace the stored video with the one currently on the page?", MsgBoxStyle.YesNo, null);
            if (msg == Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                string newUrl = WebBrowser1.Url.ToString().Substring(31, 11);
                System.IO.StreamReader SR = new System.IO.StreamReader(songPath + artists[ListBox1.SelectedIndex].ToString());
                ArrayList text = new ArrayList();
                string line = "";
                // The whole file is kept, including the END line, since each line is added before
                // the loop checks it.
                while (Operators.CompareString(line, "END", false) != 0)
                {
                    line = SR.ReadLine();
                    text.Add(line);
                }
                SR.Close();
                // The file is rewritten in the Songs folder under the same name; each line whose
                // first field is the old url gets the new url with its seconds and title kept.
                System.IO.StreamWriter SW = new System.IO.StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "\\Songs\\" + artists[ListBox1.SelectedIndex].ToString());
                foreach (object oline in text)
                {
                    string[] arr = Microsoft.VisualBasic.Strings.Split(Conversions.ToString(oline), "\t", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    if (Operators.CompareString(arr[0], activeSong.url, false) == 0)
                    {
                        SW.WriteLine(newUrl + "\t" + arr[1] + "\t" + arr[2]);
                    }
                    else
                    {
                        SW.WriteLine(RuntimeHelpers.GetObjectValue(oline));
                    }
                }
                SW.Close();
                // songs is updated as well so that reselecting the title navigates to the new
                // video without reloading the album.
                Song newSong = new Song(newUrl, activeSong.seconds, activeSong.title);
                songs[ListBox3.SelectedIndex] = newSong;
                int selectionMemory = ListBox3.SelectedIndex;
                // Clearing then restoring the selection raises SelectedIndexChanged for the same
                // index, which replays the song.
                ListBox3.ClearSelected();
                ListBox3.SelectedIndex = selectionMemory;
            }
        }

        /// <summary>
        /// Fills ListBox1 from the artist files in songPath with ".txt" removed, keeping artists
        /// and ListBox1 in the same order.
        /// </summary>
        public void refreshArtistList()
        {
            ListBox1.Items.Clear();
            ListFiles(songPath, "txt");
            for (int i = 0; i <= artists.Count - 1; i++)
            {
                ListBox1.Items.Add(Microsoft.VisualBasic.Strings.Replace(artists[i].ToString(), ".txt", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Sets the folder path and fills the artist and playlist lists before the form is
            // shown.
            songPath = AppDomain.CurrentDomain.BaseDirectory + "\\Songs\\";
            refreshArtistList();
            ListFiles(AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\", "txt", false);
            refreshPlaylistList();
            // The designer's CheckBox1.Checked ran changeVisibility while the form still had its
            // default size, so the lists are laid out again for the real one.
            changeVisibility();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings.Save also persists the tip counter advanced in Form1_Paint.
            My.MySettingsProperty.Settings.tipChecked = ShowTipOfTheDayToolStripMenuItem.Checked;
            My.MySettingsProperty.Settings.Save();
        }

        // Enter Playlist Mode, both Exit Playlist Mode items and F4 switch between the catalog
        // lists and the playlist lists.
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // ListBox4's visibility is the mode flag; the check on the F4 item is set to match,
            // whichever of the items triggered the switch.
            bool playlistMode = !ListBox4.Visible;
            ListBox1.Visible = !playlistMode;
            ListBox2.Visible = !playlistMode;
            ListBox3.Visible = !playlistMode;
            ListBox4.Visible = playlistMode;
            ListBox5.Visible = playlistMode;
            TogglePlaylistModeToolStripMenuItem.Checked = playlistMode;
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form2.Show();
        }

        /// <summary>
        /// Asks for a playlist name until it is empty or unused, then creates an empty file and
        /// refreshes the playlist lists and menus.
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string nameOfPlaylist;
            do
            {
                nameOfPlaylist = Interaction.InputBox("Enter the name of your new playlist:");
                // InputBox returns an empty string on Cancel, so an empty name ends without
                // creating anything.
                if (Operators.CompareString(nameOfPlaylist, "", false) == 0)
                {
                    return;
                }
                if (!My.MyProject.Computer.FileSystem.FileExists(AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\" + nameOfPlaylist + ".txt"))
                {
                    break;
                }
                Interaction.MsgBox("You already have a playlist with that name.  Please choose a different name.");
            }
            while (true);
            System.IO.StreamWriter SW = new System.IO.StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\" + nameOfPlaylist + ".txt");
            SW.Close();
            ListFiles(AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\", "txt", false);
            refreshPlaylistList();
        }

        /// <summary>
        /// Rebuilds ListBox4 and the "Add song to" items of the catalog context menu from
        /// playlists.
        /// </summary>
        private void refreshPlaylistList()
        {
            ListBox4.Items.Clear();
            // The menu keeps three fixed items, with Create New Playlist last; added items sit
            // just before it, so removing at Count - 2 strips them until only the fixed three
            // remain.
            while (ContextMenuStrip1.Items.Count > 3)
            {
                ContextMenuStrip1.Items.RemoveAt(ContextMenuStrip1.Items.Count - 2);
            }
            for (int i = 0; i <= playlists.Count - 1; i++)
            {
                ListBox4.Items.Add(Microsoft.VisualBasic.Strings.Replace(playlists[i].ToString(), ".txt", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                var newItem = new System.Windows.Forms.ToolStripMenuItem();
                newItem.Text = "Add song to \"" + Microsoft.VisualBasic.Strings.Replace(playlists[i].ToString(), ".txt", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "\"";
                newItem.Click += AddToPlaylist;
                // Inserting at Count - 1 keeps Create New Playlist as the last item.
                ContextMenuStrip1.Items.Insert(ContextMenuStrip1.Items.Count - 1, newItem);
            }
        }

        /// <summary>
        /// Appends the selected catalog song to the playlist named by the clicked menu item.
        /// </summary>
        private void AddToPlaylist(object sender, EventArgs e)
        {
            string stuffToWrite;
            // Substring(13) drops the 13 characters of the "Add song to" prefix with its opening
            // quote and Replace removes the closing quote, so an item for Road reads Road.txt in
            // the Playlists folder.
            string playlist = AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\" + Microsoft.VisualBasic.Strings.Replace(NewLateBinding.LateGet(sender, null, "text", new object[0], null, null, null).ToString().Substring(13), "\"", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + ".txt";
            // Entries are stored as title, ListBox1 entry and ListBox2 entry joined by "  -  ",
            // which ListBox5_SelectedIndexChanged and ViewLyricsToolStripMenuItem_Click split
            // apart again.
            stuffToWrite = ListBox3.SelectedItem.ToString() + "  -  " + ListBox1.SelectedItem.ToString() + "  -  " + ListBox2.SelectedItem.ToString() + "\r\n";
            My.MyProject.Computer.FileSystem.WriteAllText(playlist, stuffToWrite, true);
        }

        /// <summary>
        /// Loads the entries of the selected playlist, one per line.
        /// </summary>
        private void ListBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListBox4.SelectedIndex != -1)
            {
                ListBox5.Items.Clear();
                System.IO.StreamReader SR = new System.IO.StreamReader(AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\" + ListBox4.SelectedItem.ToString() + ".txt");
                string line = SR.ReadLine();
                // Reading stops at the first empty line; CompareString treats a null string as
                // empty, so the end of the file stops it too.
                while (Operators.CompareString(line, "", false) != 0)
                {
                    ListBox5.Items.Add(line);
                    line = SR.ReadLine();
                }
                SR.Close();
            }
        }

        /// <summary>
        /// Plays a playlist entry by selecting its parts in the catalog lists, even while they are
        /// hidden.
        /// </summary>
        private void ListBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListBox5.SelectedIndex == -1)
            {
                return;
            }
            Array arr = Microsoft.VisualBasic.Strings.Split(ListBox5.SelectedItem.ToString(), "  -  ", -1, Microsoft.VisualBasic.CompareMethod.Binary);
            // Field 1 selects the ListBox1 entry, which loads ListBox2; field 2 then selects the
            // album, which loads ListBox3; field 0 selects the title, which starts playback.
            ListBox1.SelectedIndex = ListBox1.Items.IndexOf(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 1 }, null)));
            ListBox2.SelectedIndex = ListBox2.Items.IndexOf(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 2 }, null)));
            ListBox3.SelectedIndex = ListBox3.Items.IndexOf(RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(arr, new object[] { 0 }, null)));
        }

        private void DeletePlaylistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListBox4.SelectedIndex == -1)
            {
                return;
            }
            // Deletes the selected playlist file with the shell dialogs shown, so the user can
            // cancel.
            My.MyProject.Computer.FileSystem.DeleteFile(AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\" + ListBox4.SelectedItem.ToString() + ".txt", Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.DeletePermanently, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
            int numOfPlaylists = playlists.Count;
            ListFiles(AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\", "txt", false);
            // If the file count did not change, as after a cancelled dialog, the lists and menus
            // are left as they are.
            if (numOfPlaylists == playlists.Count)
            {
                return;
            }
            refreshPlaylistList();
        }

        private void ContextMenuStrip1_MouseLeave(object sender, EventArgs e)
        {
            // Shared by all three context menus; closes whichever menu the pointer leaves through
            // a late-bound Close call.
            NewLateBinding.LateCall(sender, null, "close", new object[0], null, null, null, true);
        }

        private void RemoveSongFromPlaylistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ListBox5.SelectedIndex == -1)
            {
                return;
            }
            // ListBox5 position i is taken as line i of the file, which holds because ListBox4's
            // handler loads lines in order.
            int itemToDelete = ListBox5.SelectedIndex;
            string playlist = AppDomain.CurrentDomain.BaseDirectory + "\\Playlists\\" + ListBox4.SelectedItem.ToString() + ".txt";

            List<string> arr = new List<string>();
            arr.AddRange(System.IO.File.ReadAllLines(playlist));
            // Stops if the selection lies beyond the lines now in the file.
            if (itemToDelete >= arr.Count)
            {
                return;
            }
            arr.RemoveAt(itemToDelete);
            System.IO.File.WriteAllLines(playlist, arr.ToArray());
            ListBox5.Items.RemoveAt(ListBox5.SelectedIndex);
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // A "Play" caption means paused, and Timer1_Tick extends the deadline while it shows.
            if (Operators.CompareString(Button5.Text, "Pause", false) == 0)
            {
                Button5.Text = "Play";
            }
            else
            {
                Button5.Text = "Pause";
            }
            // After the scroll a left-button press and release is sent at the screen point half
            // the form's width across and 50 pixels below its top, and the cursor is then returned
            // to where it was.
            WebBrowser1.Window.ScrollTo(0, 145);
            System.Drawing.Point p = default;
            GetCursorPos(ref p);
            SetCursorPos((int)Math.Round(Left + (Width / 2d)), Top + 50);
            mouse_event(0x2, 0, 0, 0, 0);
            mouse_event(0x4, 0, 0, 0, 0);
            SetCursorPos(p.X, p.Y);
        }

        private void VisibleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows or hides the menu bar; this item is bound to F1.
            if (!MenuStrip1.Visible)
            {
                MenuStrip1.Visible = true;
            }
            else
            {
                MenuStrip1.Visible = false;
            }
        }

        private void ViewLyricsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url;
            string album = "";
            string song = "";
            // Catalog mode uses the ListBox3 title and the ListBox1 entry; playlist mode splits
            // the ListBox5 entry into title and ListBox1 entry.
            if (!ListBox5.Visible)
            {
                if (ListBox3.SelectedIndex == -1 | ListBox1.SelectedIndex == -1)
                {
                    return;
                }
                else
                {
                    song = ListBox3.SelectedItem.ToString();
                    album = ListBox1.SelectedItem.ToString();
                }
            }
            else
            {
                if (ListBox5.SelectedIndex == -1)
                {
                    return;
                }
                else
                {
                    string[] arr = Microsoft.VisualBasic.Strings.Split(ListBox5.SelectedItem.ToString(), "  -  ", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                    song = arr[0];
                    album = arr[1];
                }
            }
            // The name becomes a slug: spaces to hyphens, "$" to "s", "&" to "and", and quotes,
            // "?", "!" and "." removed; a title "It's Time?" with entry "A & B" gives
            // "Its-Time-lyrics-A-and-B".
            url = song + "-lyrics-" + album;
            url = Microsoft.VisualBasic.Strings.Replace(url, " ", "-", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            url = Microsoft.VisualBasic.Strings.Replace(url, "$", "s", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            url = Microsoft.VisualBasic.Strings.Replace(url, "'", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            url = Microsoft.VisualBasic.Strings.Replace(url, "\"", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            url = Microsoft.VisualBasic.Strings.Replace(url, "?", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            url = Microsoft.VisualBasic.Strings.Replace(url, "!", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            url = Microsoft.VisualBasic.Strings.Replace(url, ".", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            url = Microsoft.VisualBasic.Strings.Replace(url, "&", "and", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            lyricsURL = "http://www.lyrics.com/" + url + ".html";
            My.MyProject.Forms.Form3.Close();
            My.MyProject.Forms.Form3.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the first line of VersionLog.txt at the update address; field 1 is a
                // version and field 2 goes into the prompt text.
                System.Net.WebRequest wReq = System.Net.WebRequest.Create(My.MySettingsProperty.Settings.updateURL + "VersionLog.txt");
                System.Net.WebResponse wResp = wReq.GetResponse();
                System.IO.Stream respStream = wResp.GetResponseStream();
                System.IO.StreamReader mysr = new System.IO.StreamReader(respStream);
                string data = mysr.ReadToEnd();
                mysr.Close();
                respStream.Close();
                var arr = Microsoft.VisualBasic.Strings.Split(data, "\r\n", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                arr = Microsoft.VisualBasic.Strings.Split(arr[0], "\t", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                // Any difference from ProductVersion, not only a higher one, counts as an update.
                if (Operators.CompareString(Application.ProductVersion.ToString(), arr[1], false) != 0)
                {
                    MsgBoxResult msgRes = Interaction.MsgBox("There is a new version of Audiotube available!" + "\r\n" + "Would you like to download it " + arr[2] + "?", MsgBoxStyle.YesNo);
                    if (msgRes == MsgBoxResult.Yes)
                    {
                        Interaction.MsgBox("Audiotube will now close and a file will start to download.  Save this file where you keep Audiotube to replace Audiotube.exe.");
                        // Process.Start hands the exe address to the system's default handler for
                        // the download, then the application ends.
                        Process.Start(My.MySettingsProperty.Settings.updateURL + "AudioTube.exe");
                        ProjectData.EndApp();
                    }
                }
                else
                {
                    Interaction.MsgBox("Audiotube is up to date!");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the block, including a short or malformed version line, ends here
                // with the same message.
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("Unable to access web content.");
                ProjectData.ClearProjectError();
            }
        }
    }

}
