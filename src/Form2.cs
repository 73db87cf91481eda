/*
 * Adds one song to an artist's catalog file under the Songs folder. Each file lists album names on
 * their own lines, each followed by song lines of the form id, tab, seconds, tab, title, and the
 * file ends with an END line. The click handler checks the five fields, reads the file or starts a
 * new one, and puts the song at the end of its album or under a new album just before END. It then
 * writes the file, refreshes Form1's artist list and closes.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;

namespace WindowsApplication1
{
    public partial class Form2
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            int seconds;
            // Any empty text field, or a length that is not a whole number, stops the add before
            // any file is touched; TryParse also sets seconds for the song line.
            if (TextBox1.Text == "" || TextBox2.Text == "" || TextBox3.Text == "" || TextBox4.Text == "" || !int.TryParse(TextBox5.Text, out seconds))
            {
                Interaction.MsgBox("Please fill in every field, with the length as a whole number of seconds.");
                return;
            }
            // The artist text is the file name, so artist Gamma writes Songs\Gamma.txt under the
            // program's base directory.
            string catalog = AppDomain.CurrentDomain.BaseDirectory + "\\Songs\\" + TextBox1.Text + ".txt";
            List<string> lines = new List<string>();
            if (My.MyProject.Computer.FileSystem.FileExists(catalog))
            {
                lines.AddRange(System.IO.File.ReadAllLines(catalog));
            }
            else
            {
                // A new file holds only the END marker, so the END search below returns 0 and
                // everything is inserted before it.
                lines.Add("END");
            }
            string songLine = TextBox4.Text + "\t" + seconds.ToString() + "\t" + TextBox3.Text;
            int end = lines.IndexOf("END");
            // The album search stops at END. For [First Album, song, song, Second Album, song,
            // END], end is 5 and Second Album is found at 3.
            int album = lines.IndexOf(TextBox2.Text, 0, end);
            if (album == -1)
            {
                // A new album goes last, just before END.
                lines.Insert(end, songLine);
                // Both inserts use the same index, so the album name pushes the song down and the
                // result is album, song, END.
                lines.Insert(end, TextBox2.Text);
            }
            else
            {
                // The song goes after the album's last song line, the lines with tab fields.
                int index = album + 1;
                // For an album at 0 with songs at 1 and 2, the loop stops at 3, the next album
                // name, which has no tab.
                while (index < end && lines[index].Contains("\t"))
                {
                    index++;
                }
                lines.Insert(index, songLine);
            }
            System.IO.File.WriteAllLines(catalog, lines.ToArray());
            My.MyProject.Forms.Form1.refreshArtistList();
            Close();
        }
    }
}
