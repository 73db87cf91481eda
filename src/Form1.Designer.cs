using System;

namespace WindowsApplication1
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ListBox2 = new System.Windows.Forms.ListBox();
            this.ListBox3 = new System.Windows.Forms.ListBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.ListBox4 = new System.Windows.Forms.ListBox();
            this.ContextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExitPlaylistModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeletePlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListBox5 = new System.Windows.Forms.ListBox();
            this.ContextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExitPlaylistModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveSongFromPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Button1 = new System.Windows.Forms.Button();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.Button2 = new System.Windows.Forms.Button();
            this.WebBrowser1 = new Skybound.Gecko.GeckoWebBrowser();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VisibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewLyricsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewStatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TogglePlaylistModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTipOfTheDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip1.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.ContextMenuStrip2.SuspendLayout();
            this.ContextMenuStrip3.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            // 
            // ListBox1
            // 
            this.ListBox1.BackColor = System.Drawing.Color.Maroon;
            this.ListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox1.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListBox1.ForeColor = System.Drawing.Color.White;
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.Location = new System.Drawing.Point(3, 0);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(154, 106);
            this.ListBox1.TabIndex = 6;
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem2,
            this.ToolStripSeparator1,
            this.ToolStripMenuItem1});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(185, 54);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(184, 22);
            this.ToolStripMenuItem2.Text = "Enter Playlist Mode";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(184, 22);
            this.ToolStripMenuItem1.Text = "Create New Playlist...";
            // 
            // ListBox2
            // 
            this.ListBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ListBox2.BackColor = System.Drawing.Color.Maroon;
            this.ListBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox2.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListBox2.ForeColor = System.Drawing.Color.White;
            this.ListBox2.FormattingEnabled = true;
            this.ListBox2.Location = new System.Drawing.Point(163, 0);
            this.ListBox2.Name = "ListBox2";
            this.ListBox2.Size = new System.Drawing.Size(170, 106);
            this.ListBox2.TabIndex = 7;
            // 
            // ListBox3
            // 
            this.ListBox3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ListBox3.BackColor = System.Drawing.Color.Maroon;
            this.ListBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox3.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListBox3.ForeColor = System.Drawing.Color.White;
            this.ListBox3.FormattingEnabled = true;
            this.ListBox3.Location = new System.Drawing.Point(339, 0);
            this.ListBox3.Name = "ListBox3";
            this.ListBox3.Size = new System.Drawing.Size(182, 106);
            this.ListBox3.TabIndex = 8;
            // 
            // Panel1
            // 
            this.Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.Panel1.Controls.Add(this.ListBox4);
            this.Panel1.Controls.Add(this.ListBox5);
            this.Panel1.Controls.Add(this.ListBox1);
            this.Panel1.Controls.Add(this.ListBox3);
            this.Panel1.Controls.Add(this.ListBox2);
            this.Panel1.Location = new System.Drawing.Point(0, 352);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(640, 108);
            this.Panel1.TabIndex = 9;
            // 
            // ListBox4
            // 
            this.ListBox4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.ListBox4.BackColor = System.Drawing.Color.Maroon;
            this.ListBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox4.ContextMenuStrip = this.ContextMenuStrip2;
            this.ListBox4.ForeColor = System.Drawing.Color.White;
            this.ListBox4.FormattingEnabled = true;
            this.ListBox4.Location = new System.Drawing.Point(3, 0);
            this.ListBox4.Name = "ListBox4";
            this.ListBox4.Size = new System.Drawing.Size(181, 106);
            this.ListBox4.TabIndex = 19;
            this.ListBox4.Visible = false;
            // 
            // ContextMenuStrip2
            // 
            this.ContextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitPlaylistModeToolStripMenuItem,
            this.DeletePlaylistToolStripMenuItem});
            this.ContextMenuStrip2.Name = "ContextMenuStrip2";
            this.ContextMenuStrip2.Size = new System.Drawing.Size(184, 48);
            // 
            // ExitPlaylistModeToolStripMenuItem
            // 
            this.ExitPlaylistModeToolStripMenuItem.Name = "ExitPlaylistModeToolStripMenuItem";
            this.ExitPlaylistModeToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.ExitPlaylistModeToolStripMenuItem.Text = "Exit Playlist Mode";
            // 
            // DeletePlaylistToolStripMenuItem
            // 
            this.DeletePlaylistToolStripMenuItem.Name = "DeletePlaylistToolStripMenuItem";
            this.DeletePlaylistToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.DeletePlaylistToolStripMenuItem.Text = "Delete Active Playlist";
            // 
            // ListBox5
            // 
            this.ListBox5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ListBox5.BackColor = System.Drawing.Color.Maroon;
            this.ListBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox5.ContextMenuStrip = this.ContextMenuStrip3;
            this.ListBox5.ForeColor = System.Drawing.Color.White;
            this.ListBox5.FormattingEnabled = true;
            this.ListBox5.Location = new System.Drawing.Point(190, 0);
            this.ListBox5.Name = "ListBox5";
            this.ListBox5.Size = new System.Drawing.Size(447, 106);
            this.ListBox5.TabIndex = 20;
            this.ListBox5.Visible = false;
            // 
            // ContextMenuStrip3
            // 
            this.ContextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitPlaylistModeToolStripMenuItem1,
            this.RemoveSongFromPlaylistToolStripMenuItem});
            this.ContextMenuStrip3.Name = "ContextMenuStrip3";
            this.ContextMenuStrip3.Size = new System.Drawing.Size(219, 48);
            // 
            // ExitPlaylistModeToolStripMenuItem1
            // 
            this.ExitPlaylistModeToolStripMenuItem1.Name = "ExitPlaylistModeToolStripMenuItem1";
            this.ExitPlaylistModeToolStripMenuItem1.Size = new System.Drawing.Size(218, 22);
            this.ExitPlaylistModeToolStripMenuItem1.Text = "Exit Playlist Mode";
            // 
            // RemoveSongFromPlaylistToolStripMenuItem
            // 
            this.RemoveSongFromPlaylistToolStripMenuItem.Name = "RemoveSongFromPlaylistToolStripMenuItem";
            this.RemoveSongFromPlaylistToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.RemoveSongFromPlaylistToolStripMenuItem.Text = "Remove Song From Playlist";
            // 
            // Button1
            // 
            this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.Button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Button1.ForeColor = System.Drawing.Color.Black;
            this.Button1.Location = new System.Drawing.Point(82, 462);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(60, 20);
            this.Button1.TabIndex = 14;
            this.Button1.Text = "Stats";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            // 
            // CheckBox1
            // 
            this.CheckBox1.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Checked = true;
            this.CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox1.ForeColor = System.Drawing.Color.White;
            this.CheckBox1.Location = new System.Drawing.Point(150, 463);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(91, 17);
            this.CheckBox1.TabIndex = 10;
            this.CheckBox1.Text = "Include Video";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            this.RadioButton1.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.BackColor = System.Drawing.Color.Maroon;
            this.RadioButton1.Checked = true;
            this.RadioButton1.ForeColor = System.Drawing.Color.White;
            this.RadioButton1.Location = new System.Drawing.Point(245, 462);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(75, 17);
            this.RadioButton1.TabIndex = 11;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "Shuffle Off";
            this.RadioButton1.UseVisualStyleBackColor = false;
            // 
            // RadioButton2
            // 
            this.RadioButton2.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.BackColor = System.Drawing.Color.Maroon;
            this.RadioButton2.ForeColor = System.Drawing.Color.White;
            this.RadioButton2.Location = new System.Drawing.Point(326, 462);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(84, 17);
            this.RadioButton2.TabIndex = 12;
            this.RadioButton2.Text = "Shuffle Artist";
            this.RadioButton2.UseVisualStyleBackColor = false;
            // 
            // RadioButton3
            // 
            this.RadioButton3.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.ForeColor = System.Drawing.Color.White;
            this.RadioButton3.Location = new System.Drawing.Point(420, 462);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new System.Drawing.Size(72, 17);
            this.RadioButton3.TabIndex = 13;
            this.RadioButton3.Text = "Shuffle All";
            this.RadioButton3.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.Button2.Location = new System.Drawing.Point(15, 462);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(60, 20);
            this.Button2.TabIndex = 15;
            this.Button2.Text = "Next";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Top;
            this.WebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new System.Drawing.Size(640, 346);
            this.WebBrowser1.TabIndex = 16;
            this.WebBrowser1.TabStop = false;
            // 
            // Button3
            // 
            this.Button3.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.Button3.Location = new System.Drawing.Point(498, 462);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(60, 20);
            this.Button3.TabIndex = 17;
            this.Button3.Text = "Repair";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            this.Button4.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.Button4.Location = new System.Drawing.Point(566, 462);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(60, 20);
            this.Button4.TabIndex = 18;
            this.Button4.Text = "Add...";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            this.Button5.Anchor = (System.Windows.Forms.AnchorStyles)System.Windows.Forms.AnchorStyles.Bottom;
            this.Button5.Location = new System.Drawing.Point(82, 462);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(60, 20);
            this.Button5.TabIndex = 19;
            this.Button5.Text = "Pause";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MoreToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(640, 24);
            this.MenuStrip1.TabIndex = 20;
            this.MenuStrip1.Text = "MenuStrip1";
            this.MenuStrip1.Visible = false;
            // 
            // MoreToolStripMenuItem
            // 
            this.MoreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VisibleToolStripMenuItem,
            this.ViewLyricsToolStripMenuItem,
            this.ViewStatsToolStripMenuItem,
            this.TogglePlaylistModeToolStripMenuItem,
            this.CheckForUpdatesToolStripMenuItem,
            this.ShowTipOfTheDayToolStripMenuItem});
            this.MoreToolStripMenuItem.Name = "MoreToolStripMenuItem";
            this.MoreToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.MoreToolStripMenuItem.Text = "&More";
            // 
            // VisibleToolStripMenuItem
            // 
            this.VisibleToolStripMenuItem.Name = "VisibleToolStripMenuItem";
            this.VisibleToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.VisibleToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.VisibleToolStripMenuItem.Text = "Show / Hide Menu";
            // 
            // ViewLyricsToolStripMenuItem
            // 
            this.ViewLyricsToolStripMenuItem.Name = "ViewLyricsToolStripMenuItem";
            this.ViewLyricsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.ViewLyricsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.ViewLyricsToolStripMenuItem.Text = "View &Lyrics";
            // 
            // ViewStatsToolStripMenuItem
            // 
            this.ViewStatsToolStripMenuItem.Name = "ViewStatsToolStripMenuItem";
            this.ViewStatsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.ViewStatsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.ViewStatsToolStripMenuItem.Text = "View &Stats";
            // 
            // TogglePlaylistModeToolStripMenuItem
            // 
            this.TogglePlaylistModeToolStripMenuItem.CheckOnClick = true;
            this.TogglePlaylistModeToolStripMenuItem.Name = "TogglePlaylistModeToolStripMenuItem";
            this.TogglePlaylistModeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.TogglePlaylistModeToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.TogglePlaylistModeToolStripMenuItem.Text = "Toggle &Playlist Mode";
            // 
            // CheckForUpdatesToolStripMenuItem
            // 
            this.CheckForUpdatesToolStripMenuItem.Name = "CheckForUpdatesToolStripMenuItem";
            this.CheckForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.CheckForUpdatesToolStripMenuItem.Text = "Check for &Updates";
            // 
            // ShowTipOfTheDayToolStripMenuItem
            // 
            this.ShowTipOfTheDayToolStripMenuItem.Checked = true;
            this.ShowTipOfTheDayToolStripMenuItem.CheckOnClick = true;
            this.ShowTipOfTheDayToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowTipOfTheDayToolStripMenuItem.Name = "ShowTipOfTheDayToolStripMenuItem";
            this.ShowTipOfTheDayToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.ShowTipOfTheDayToolStripMenuItem.Text = "Show Tip of the Day";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(640, 484);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.WebBrowser1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.RadioButton1);
            this.Controls.Add(this.RadioButton2);
            this.Controls.Add(this.RadioButton3);
            this.Controls.Add(this.Panel1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AudioTube";
            this.ContextMenuStrip1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.ContextMenuStrip2.ResumeLayout(false);
            this.ContextMenuStrip3.ResumeLayout(false);
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Timer Timer1
        {
            get { return _Timer1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= eventHandler;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Timer _Timer1;
        internal System.Windows.Forms.ListBox ListBox1
        {
            get { return _ListBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ListBox1_SelectedIndexChanged;
                if (_ListBox1 != null)
                {
                    _ListBox1.SelectedIndexChanged -= eventHandler;
                }
                _ListBox1 = value;
                if (_ListBox1 != null)
                {
                    _ListBox1.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ListBox _ListBox1;
        internal System.Windows.Forms.ListBox ListBox2
        {
            get { return _ListBox2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ListBox2_SelectedIndexChanged;
                if (_ListBox2 != null)
                {
                    _ListBox2.SelectedIndexChanged -= eventHandler;
                }
                _ListBox2 = value;
                if (_ListBox2 != null)
                {
                    _ListBox2.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ListBox _ListBox2;
        internal System.Windows.Forms.ListBox ListBox3
        {
            get { return _ListBox3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ListBox3_SelectedIndexChanged;
                if (_ListBox3 != null)
                {
                    _ListBox3.SelectedIndexChanged -= eventHandler;
                }
                _ListBox3 = value;
                if (_ListBox3 != null)
                {
                    _ListBox3.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ListBox _ListBox3;
        internal System.Windows.Forms.Panel Panel1
        {
            get { return _Panel1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }
        private System.Windows.Forms.Panel _Panel1;
        internal System.Windows.Forms.CheckBox CheckBox1
        {
            get { return _CheckBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.CheckBox1_CheckedChanged;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= eventHandler;
                }
                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.CheckBox _CheckBox1;
        internal System.Windows.Forms.RadioButton RadioButton1
        {
            get { return _RadioButton1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton1 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton1;
        internal System.Windows.Forms.RadioButton RadioButton2
        {
            get { return _RadioButton2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton2 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton2;
        internal System.Windows.Forms.RadioButton RadioButton3
        {
            get { return _RadioButton3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton3 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton3;
        internal System.Windows.Forms.Button Button1
        {
            get { return _Button1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Button _Button1;
        internal System.Windows.Forms.Button Button2
        {
            get { return _Button2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Button _Button2;
        internal Skybound.Gecko.GeckoWebBrowser WebBrowser1
        {
            get { return _WebBrowser1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.WebBrowser1_DocumentCompleted;
                if ((_WebBrowser1 != null))
                {
                    _WebBrowser1.DocumentCompleted -= eventHandler;
                }
                _WebBrowser1 = value;
                if ((_WebBrowser1 != null))
                {
                    _WebBrowser1.DocumentCompleted += eventHandler;
                }
            }
        }
        private Skybound.Gecko.GeckoWebBrowser _WebBrowser1;
        internal System.Windows.Forms.Button Button3
        {
            get { return _Button3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= eventHandler;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Button _Button3;
        internal System.Windows.Forms.Button Button4
        {
            get { return _Button4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= eventHandler;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Button _Button4;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip1
        {
            get { return _ContextMenuStrip1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ContextMenuStrip1_MouseLeave;
                if (_ContextMenuStrip1 != null)
                {
                    _ContextMenuStrip1.MouseLeave -= eventHandler;
                }
                _ContextMenuStrip1 = value;
                if (_ContextMenuStrip1 != null)
                {
                    _ContextMenuStrip1.MouseLeave += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1
        {
            get { return _ToolStripMenuItem1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ToolStripMenuItem1_Click;
                if (_ToolStripMenuItem1 != null)
                {
                    _ToolStripMenuItem1.Click -= eventHandler;
                }
                _ToolStripMenuItem1 = value;
                if (_ToolStripMenuItem1 != null)
                {
                    _ToolStripMenuItem1.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2
        {
            get { return _ToolStripMenuItem2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ToolStripMenuItem2_Click;
                if (_ToolStripMenuItem2 != null)
                {
                    _ToolStripMenuItem2.Click -= eventHandler;
                }
                _ToolStripMenuItem2 = value;
                if (_ToolStripMenuItem2 != null)
                {
                    _ToolStripMenuItem2.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem2;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
        {
            get { return _ToolStripSeparator1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator1 = value;
            }
        }
        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
        internal System.Windows.Forms.ListBox ListBox5
        {
            get { return _ListBox5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ListBox5_SelectedIndexChanged;
                if (_ListBox5 != null)
                {
                    _ListBox5.SelectedIndexChanged -= eventHandler;
                }
                _ListBox5 = value;
                if (_ListBox5 != null)
                {
                    _ListBox5.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ListBox _ListBox5;
        internal System.Windows.Forms.ListBox ListBox4
        {
            get { return _ListBox4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ListBox4_SelectedIndexChanged;
                if (_ListBox4 != null)
                {
                    _ListBox4.SelectedIndexChanged -= eventHandler;
                }
                _ListBox4 = value;
                if (_ListBox4 != null)
                {
                    _ListBox4.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ListBox _ListBox4;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip2
        {
            get { return _ContextMenuStrip2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ContextMenuStrip1_MouseLeave;
                if (_ContextMenuStrip2 != null)
                {
                    _ContextMenuStrip2.MouseLeave -= eventHandler;
                }
                _ContextMenuStrip2 = value;
                if (_ContextMenuStrip2 != null)
                {
                    _ContextMenuStrip2.MouseLeave += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip2;
        internal System.Windows.Forms.ToolStripMenuItem ExitPlaylistModeToolStripMenuItem
        {
            get { return _ExitPlaylistModeToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ToolStripMenuItem2_Click;
                if (_ExitPlaylistModeToolStripMenuItem != null)
                {
                    _ExitPlaylistModeToolStripMenuItem.Click -= eventHandler;
                }
                _ExitPlaylistModeToolStripMenuItem = value;
                if (_ExitPlaylistModeToolStripMenuItem != null)
                {
                    _ExitPlaylistModeToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _ExitPlaylistModeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem DeletePlaylistToolStripMenuItem
        {
            get { return _DeletePlaylistToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.DeletePlaylistToolStripMenuItem_Click;
                if (_DeletePlaylistToolStripMenuItem != null)
                {
                    _DeletePlaylistToolStripMenuItem.Click -= eventHandler;
                }
                _DeletePlaylistToolStripMenuItem = value;
                if (_DeletePlaylistToolStripMenuItem != null)
                {
                    _DeletePlaylistToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _DeletePlaylistToolStripMenuItem;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip3
        {
            get { return _ContextMenuStrip3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ContextMenuStrip1_MouseLeave;
                if (_ContextMenuStrip3 != null)
                {
                    _ContextMenuStrip3.MouseLeave -= eventHandler;
                }
                _ContextMenuStrip3 = value;
                if (_ContextMenuStrip3 != null)
                {
                    _ContextMenuStrip3.MouseLeave += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip3;
        internal System.Windows.Forms.ToolStripMenuItem ExitPlaylistModeToolStripMenuItem1
        {
            get { return _ExitPlaylistModeToolStripMenuItem1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ToolStripMenuItem2_Click;
                if (_ExitPlaylistModeToolStripMenuItem1 != null)
                {
                    _ExitPlaylistModeToolStripMenuItem1.Click -= eventHandler;
                }
                _ExitPlaylistModeToolStripMenuItem1 = value;
                if (_ExitPlaylistModeToolStripMenuItem1 != null)
                {
                    _ExitPlaylistModeToolStripMenuItem1.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _ExitPlaylistModeToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem RemoveSongFromPlaylistToolStripMenuItem
        {
            get { return _RemoveSongFromPlaylistToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.RemoveSongFromPlaylistToolStripMenuItem_Click;
                if (_RemoveSongFromPlaylistToolStripMenuItem != null)
                {
                    _RemoveSongFromPlaylistToolStripMenuItem.Click -= eventHandler;
                }
                _RemoveSongFromPlaylistToolStripMenuItem = value;
                if (_RemoveSongFromPlaylistToolStripMenuItem != null)
                {
                    _RemoveSongFromPlaylistToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _RemoveSongFromPlaylistToolStripMenuItem;
        internal System.Windows.Forms.Button Button5
        {
            get { return _Button5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button5_Click;
                if (_Button5 != null)
                {
                    _Button5.Click -= eventHandler;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Button _Button5;
        internal System.Windows.Forms.MenuStrip MenuStrip1
        {
            get { return _MenuStrip1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MenuStrip1 = value;
            }
        }
        private System.Windows.Forms.MenuStrip _MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem MoreToolStripMenuItem
        {
            get { return _MoreToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MoreToolStripMenuItem = value;
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _MoreToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem TogglePlaylistModeToolStripMenuItem
        {
            get { return _TogglePlaylistModeToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ToolStripMenuItem2_Click;
                if (_TogglePlaylistModeToolStripMenuItem != null)
                {
                    _TogglePlaylistModeToolStripMenuItem.Click -= eventHandler;
                }
                _TogglePlaylistModeToolStripMenuItem = value;
                if (_TogglePlaylistModeToolStripMenuItem != null)
                {
                    _TogglePlaylistModeToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _TogglePlaylistModeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ViewStatsToolStripMenuItem
        {
            get { return _ViewStatsToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button1_Click;
                if (_ViewStatsToolStripMenuItem != null)
                {
                    _ViewStatsToolStripMenuItem.Click -= eventHandler;
                }
                _ViewStatsToolStripMenuItem = value;
                if (_ViewStatsToolStripMenuItem != null)
                {
                    _ViewStatsToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _ViewStatsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ViewLyricsToolStripMenuItem
        {
            get { return _ViewLyricsToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.ViewLyricsToolStripMenuItem_Click;
                if (_ViewLyricsToolStripMenuItem != null)
                {
                    _ViewLyricsToolStripMenuItem.Click -= eventHandler;
                }
                _ViewLyricsToolStripMenuItem = value;
                if (_ViewLyricsToolStripMenuItem != null)
                {
                    _ViewLyricsToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _ViewLyricsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem CheckForUpdatesToolStripMenuItem
        {
            get { return _CheckForUpdatesToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.CheckForUpdatesToolStripMenuItem_Click;
                if (_CheckForUpdatesToolStripMenuItem != null)
                {
                    _CheckForUpdatesToolStripMenuItem.Click -= eventHandler;
                }
                _CheckForUpdatesToolStripMenuItem = value;
                if (_CheckForUpdatesToolStripMenuItem != null)
                {
                    _CheckForUpdatesToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _CheckForUpdatesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem VisibleToolStripMenuItem
        {
            get { return _VisibleToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.VisibleToolStripMenuItem_Click;
                if (_VisibleToolStripMenuItem != null)
                {
                    _VisibleToolStripMenuItem.Click -= eventHandler;
                }
                _VisibleToolStripMenuItem = value;
                if (_VisibleToolStripMenuItem != null)
                {
                    _VisibleToolStripMenuItem.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _VisibleToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ShowTipOfTheDayToolStripMenuItem
        {
            get { return _ShowTipOfTheDayToolStripMenuItem; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShowTipOfTheDayToolStripMenuItem = value;
            }
        }
        private System.Windows.Forms.ToolStripMenuItem _ShowTipOfTheDayToolStripMenuItem;
    }

}
