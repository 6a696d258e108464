using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A titled section whose contents can be collapsed to its header by clicking it. The collapsed
    /// state is remembered under SettingsKey.
    /// </summary>
    public class CollapsiblePanel : ContentPanelHost
    {
        const int HeaderHeight = 22;

        static string stateDirectory;

        readonly Label header = new Label();
        string sectionName = "Section";
        string extraText = "";
        bool collapsed;
        int expandedHeight = 100;
        string settingsKey;

        /// <summary>
        /// Raised when the section collapses or expands
        /// </summary>
        public event EventHandler CollapsedChanged;

        /// <summary>
        /// Set the directory the collapsed state of each panel is saved in
        /// </summary>
        public static void SetStateDirectory(string directory) => stateDirectory = directory;

        /// <summary>
        /// Constructor
        /// </summary>
        public CollapsiblePanel()
        {
            header.Dock = DockStyle.Top;
            header.Height = HeaderHeight;
            header.Cursor = Cursors.Hand;
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.BackColor = Color.FromArgb(238, 238, 238);
            header.Font = new Font(Font, FontStyle.Bold);
            header.Click += (s, e) => Collapsed = !Collapsed;
            Controls.Add(header);
            UpdateHeaderText();
        }

        /// <summary>
        /// The title of the section
        /// </summary>
        [DefaultValue("Section")]
        public string SectionName
        {
            get => sectionName;
            set { sectionName = value; UpdateHeaderText(); }
        }

        /// <summary>
        /// Text shown after the title, such as a summary of the collapsed contents
        /// </summary>
        [DefaultValue("")]
        public string ExtraText
        {
            get => extraText;
            set { extraText = value ?? ""; UpdateHeaderText(); }
        }

        /// <summary>
        /// The height of the panel when expanded
        /// </summary>
        [DefaultValue(100)]
        public int ExpandedHeight
        {
            get => expandedHeight;
            set
            {
                expandedHeight = value;
                if (!collapsed)
                {
                    Height = value;
                }
            }
        }

        /// <summary>
        /// The key the collapsed state is saved under; none is saved if empty
        /// </summary>
        [DefaultValue(null)]
        public string SettingsKey
        {
            get => settingsKey;
            set
            {
                settingsKey = value;
                bool? saved = LoadCollapsed();
                if (saved.HasValue)
                {
                    Collapsed = saved.Value;
                }
            }
        }

        /// <summary>
        /// Whether only the header is showing
        /// </summary>
        [DefaultValue(false)]
        public bool Collapsed
        {
            get => collapsed;
            set
            {
                if (collapsed == value)
                {
                    return;
                }

                collapsed = value;
                ContentPanel.Visible = !value;
                Height = value ? HeaderHeight : expandedHeight;

                SaveCollapsed();
                CollapsedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Remember the expanded height as the user or layout sizes the panel
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (!collapsed && Height > HeaderHeight)
            {
                expandedHeight = Height;
            }

            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Show the title and extra text in the header
        /// </summary>
        private void UpdateHeaderText() =>
            header.Text = string.IsNullOrEmpty(extraText) ? sectionName : sectionName + "  " + extraText;

        /// <summary>
        /// The file the state of this panel is saved in, or null if it's not saved
        /// </summary>
        private string StateFile => string.IsNullOrEmpty(settingsKey) || stateDirectory == null ? null : Path.Combine(stateDirectory, settingsKey + ".txt");

        /// <summary>
        /// The saved collapsed state, if any
        /// </summary>
        private bool? LoadCollapsed()
        {
            string file = StateFile;
            return file != null && File.Exists(file) && bool.TryParse(File.ReadAllText(file).Trim(), out bool value) ? value : (bool?) null;
        }

        /// <summary>
        /// Save the collapsed state under the settings key
        /// </summary>
        private void SaveCollapsed()
        {
            string file = StateFile;
            if (file != null)
            {
                Directory.CreateDirectory(stateDirectory);
                File.WriteAllText(file, collapsed.ToString());
            }
        }
    }
}
