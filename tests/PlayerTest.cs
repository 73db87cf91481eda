using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    /// <summary>
    /// Writes a catalog of two artists and one playlist beside the exe, then starts the player
    /// the way Main does: the default Form1 instance, shown.
    /// </summary>
    public abstract class PlayerTest : IDisposable
    {
        protected static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        protected readonly Form1 form;

        protected PlayerTest(bool show = true)
        {
            WriteFolder("Songs", "Alpha.txt", "First Album\nAAAAAAAAAA1\t185\tSong One\nAAAAAAAAAA2\t200\tSong Two\nSecond Album\nAAAAAAAAAA3\t90\tSong Three\nEND\n",
                "Beta.txt", "Only Album\nBBBBBBBBBB1\t66\tBeta Song\nEND\n");
            WriteFolder("Playlists", "Mix.txt", "Song Two  -  Alpha  -  First Album\r\nBeta Song  -  Beta  -  Only Album\r\n");
            My.MySettingsProperty.Settings.tipChecked = false;
            form = My.MyProject.Forms.Form1;
            if (show)
            {
                form.Show();
                Pump();
            }
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Dispose();
            }
        }

        protected static void WriteFolder(string name, params string[] filesAndTexts)
        {
            string folder = Path.Combine(Folder, name);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            for (int i = 0; i < filesAndTexts.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(folder, filesAndTexts[i]), filesAndTexts[i + 1]);
            }
        }

        protected static string Read(string name)
        {
            return File.ReadAllText(Path.Combine(Folder, name));
        }

        protected static void Pump(int milliseconds = 100)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
            }
            while (DateTime.Now < until);
        }

        // Selects artist, album and song by their names, as a user clicks through the lists.
        protected void Select(string artist, string album = null, string song = null)
        {
            form.ListBox1.SelectedIndex = form.ListBox1.Items.IndexOf(artist);
            if (album != null)
            {
                form.ListBox2.SelectedIndex = form.ListBox2.Items.IndexOf(album);
            }
            if (song != null)
            {
                form.ListBox3.SelectedIndex = form.ListBox3.Items.IndexOf(song);
            }
            Pump();
        }

        /// <summary>
        /// Runs the action and answers each dialog it opens with the next answer: a message box is
        /// read and closed with the DialogResult given, an input box gets the string typed and OK.
        /// Returns the texts of the dialogs in the order they opened.
        /// </summary>
        protected static List<string> Answer(Action action, params object[] answers)
        {
            var texts = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal && !handled.Contains(open));
                if (dialog == null)
                {
                    return;
                }
                handled.Add(dialog);
                // A dialog past the answers given is cancelled, and the count below fails.
                object answer = texts.Count < answers.Length ? answers[texts.Count] : null;
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (message != null)
                {
                    texts.Add((string)message.GetValue(dialog));
                    dialog.DialogResult = answer as DialogResult? ?? DialogResult.Cancel;
                    return;
                }
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                texts.Add(controls.OfType<Label>().Single().Text);
                controls.OfType<TextBox>().Single().Text = answer as string ?? "";
                controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(answers.Length, texts.Count);
            return texts;
        }
    }
}
