// Stand-in for the Gecko browser engine, which is not to be had on this machine. It renders no page:
// it shows the current address in an editable box and reports each navigation as complete.
using System;
using System.Windows.Forms;

namespace Skybound.Gecko
{
    public static class Xpcom
    {
        public static void Initialize(string binDirectory)
        {
        }
    }

    public class GeckoWindow
    {
        public void ScrollTo(int x, int y)
        {
        }
    }

    public class GeckoWebBrowser : UserControl
    {
        private readonly TextBox address = new TextBox();

        public GeckoWebBrowser()
        {
            address.Dock = DockStyle.Top;
            address.KeyDown += Address_KeyDown;
            Controls.Add(address);
            Window = new GeckoWindow();
        }

        public event EventHandler DocumentCompleted;

        public Uri Url { get; private set; }

        public GeckoWindow Window { get; private set; }

        public void Navigate(string url)
        {
            Url = new Uri(url);
            address.Text = url;
            // A page load completes after the call that started it has returned.
            BeginInvoke(new Action(() => DocumentCompleted?.Invoke(this, EventArgs.Empty)));
        }

        private void Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Navigate(address.Text);
            }
        }
    }
}
