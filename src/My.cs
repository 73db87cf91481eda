using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication1.My
{
    /// <summary>
    /// Visual Basic's My: the default form instances and the computer's file system.
    /// </summary>
    internal static class MyProject
    {
        public static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
        public static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            private Form1 m_Form1;
            private Form2 m_Form2;
            private Form3 m_Form3;

            public Form1 Form1 { get { return GetInstance(ref m_Form1); } }
            public Form2 Form2 { get { return GetInstance(ref m_Form2); } }
            public Form3 Form3 { get { return GetInstance(ref m_Form3); } }

            // A default instance that was closed and disposed is replaced by a new one.
            private static T GetInstance<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }

    internal sealed class MySettings : ApplicationSettingsBase
    {
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool tipChecked
        {
            get { return (bool)this["tipChecked"]; }
            set { this["tipChecked"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int tip
        {
            get { return (int)this["tip"]; }
            set { this["tip"] = value; }
        }

        // The folder address on the download server that holds VersionLog.txt and the new exe.
        [ApplicationScopedSetting()]
        [DefaultSettingValue("https://downloads.garmebex.example/")]
        public string updateURL
        {
            get { return (string)this["updateURL"]; }
        }
    }

    internal static class MySettingsProperty
    {
        public static readonly MySettings Settings = new MySettings();
    }
}
