/*
 * Shows a browser window that goes to the lyrics address held by Form1 each time it loads.
 */
using System;

namespace WindowsApplication1
{
    public partial class Form3
    {
        public Form3()
        {
            Load += Form3_Load;
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            WebBrowser1.Navigate(My.MyProject.Forms.Form1.lyricsURL);
        }
    }
}
