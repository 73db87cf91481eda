using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    /// <summary>
    /// One catalog song: the video id after "watch?v=", the length in seconds and the title.
    /// </summary>
    public struct Song
    {
        public string url;
        public int seconds;
        public string title;

        public Song(string url, int seconds, string title)
        {
            this.url = url;
            this.seconds = seconds;
            this.title = title;
        }

        // The catalog parse hands its tab fields over late-bound, as objects.
        public Song(object url, object seconds, object title) : this(Conversions.ToString(url), Conversions.ToInteger(seconds), Conversions.ToString(title))
        {
        }
    }
}
