using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Represents a panel that contains a formatted label (the label is highly configurable and the phrase can contain quite abit of markup, including
    /// an active link)
    /// </summary>
    [ToolboxItem(false)]
    public class DashboardBarModel : UserControl
    {
        // The client of this panel can subscribe to this event to know when the link in the dashboard item is clicked
        private EventHandler linkClicked;

        private IContainer components;
        private KryptonGroup dashboardGroup;
        private Label linkLabel;
        private Label subtitleLabel;
        private Label titleLabel;
        private PictureBox dashboardIcon;
        private Panel dashboardPanel;

        /// <summary>
        /// Subscribes to clicks of the configure link.
        /// </summary>
        public event EventHandler Clicked
        {
            add { linkClicked += value; }
            remove { linkClicked -= value; }
        }

        // Constructor
        public DashboardBarModel()
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        public Image Icon
        {
            get { return dashboardIcon.Image; }
            set { dashboardIcon.Image = value; }
        }

        /// <summary>
        /// The title text
        /// </summary>
        public string Title
        {
            get { return titleLabel.Text; }
            set
            {
                titleLabel.Text = value;
                PositionItems();
            }
        }

        /// <summary>
        /// The subtitle text
        /// </summary>
        public string Subtitle
        {
            get { return subtitleLabel.Text; }
            set
            {
                subtitleLabel.Text = value;
                PositionItems();
            }
        }

        /// <summary>
        /// Sets the color of the panel to whatever color is passed in
        /// </summary>
        public void SetBackColor(Color color)
        {
            dashboardGroup.StateCommon.Back.Color1 = color;
            dashboardGroup.StateCommon.Back.Color2 = color;
            dashboardGroup.GroupBackStyle = PaletteBackStyle.PanelCustom1;
        }

        /// <summary>
        /// Clears old controls and adds a label for each segment, with a link label for its link
        /// </summary>
        public void SetSegments(ICollection<DashboardItem> rules)
        {
            dashboardPanel.Controls.Clear();

            foreach (DashboardItem parser in rules)
            {
                if (parser.LinkArea.IsEmpty)
                {
                    AddLabel(parser.Text);
                }
                else
                {
                    if (parser.LinkArea.Start > 0)
                    {
                        AddLabel(parser.Text.Substring(0, parser.LinkArea.Start));
                    }

                    AddLink(parser.Text.Substring(parser.LinkArea.Start, parser.LinkArea.Length), parser);

                    int unlink = parser.LinkArea.Start + parser.LinkArea.Length;

                    if (unlink < parser.Text.Length)
                    {
                        AddLabel(parser.Text.Substring(unlink));
                    }
                }
            }

            PositionItems();
        }

        /// <summary>
        /// Adds the link label with a parser
        /// </summary>
        private void AddLink(string linkText, DashboardItem parser)
        {

            Label linkLabel = CreateLabel(linkText);
            linkLabel.ForeColor = this.linkLabel.ForeColor;
            linkLabel.Font = this.linkLabel.Font;
            linkLabel.Cursor = Cursors.Hand;
            linkLabel.Tag = parser;

            linkLabel.Click += new EventHandler(OnLinkLabelClicked);

            dashboardPanel.Controls.Add(linkLabel);
            linkLabel.BringToFront();
        }

        /// <summary>
        /// Adds a regular text label
        /// </summary>
        private void AddLabel(string labelText)
        {
            Label label = CreateLabel(labelText);
            label.ForeColor = this.subtitleLabel.ForeColor;
            dashboardPanel.Controls.Add(label);
            label.BringToFront();
        }

        /// <summary>
        /// Raised when the link label is clicked by the user.
        /// </summary>
        private void OnLinkLabelClicked(object sender, EventArgs e)
        {
            ((DashboardItem)((Label)sender).Tag).ApplyTo(this);
        }

        /// <summary>
        /// Creates the Infrastructural stuff for every label
        /// </summary>
        /// <returns></returns>
        private Label CreateLabel(string labeltext)
        {

            return new Label
                {
                    BackColor = Color.Transparent,
                    Text = labeltext.Trim(),
                    Top = 2,
                    Padding = new Padding(0),
                    Margin = new Padding(0),
                    AutoSize = true,
                    Left = GetPhraseRightAnchor()
                };
        }

        /// <summary>
        /// Gets the right most position of controls in the dashboardPanel
        /// </summary>
        private int GetPhraseRightAnchor()
        {
            //If we don't have any controls, just return zero
            if (dashboardPanel.Controls.Count == 0)
            {
                return 0;
            }

            //Take the last added control's Right point, overlapping it by a few pixels
            return dashboardPanel.Controls[0].Right - 4;
        }

        /// <summary>
        /// Gets or sets whether the configure link is visible
        /// </summary>
        public bool ActionVisible
        {
            get { return linkLabel.Visible; }
            set { linkLabel.Visible = value; }
        }

        /// <summary>
        /// Emulates the user clicking the configure link
        /// </summary>
        public void RaiseClicked()
        {
            OnClickConfigureLink(this, EventArgs.Empty);
        }

        /// <summary>
        /// Positions the subtitle after the title, and the segment panel after the subtitle
        /// </summary>
        private void PositionItems()
        {
            //This needs some more padding to get the text looking fine
            subtitleLabel.Left = titleLabel.Right - 2;

            //Set the position of the color-container
            dashboardPanel.Left = subtitleLabel.Right;

        }

        /// <summary>
        /// Raised when the configure link is clicked
        /// </summary>
        private void OnClickConfigureLink(object sender, EventArgs e)
        {
            if (linkClicked != null)
            {
                linkClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls of the panel
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DashboardBarModel));
            this.dashboardGroup = new KryptonGroup();
            this.linkLabel = new Label();
            this.subtitleLabel = new Label();
            this.titleLabel = new Label();
            this.dashboardIcon = new PictureBox();
            this.dashboardPanel = new Panel();
            ((ISupportInitialize) (this.dashboardGroup)).BeginInit();
            ((ISupportInitialize) (this.dashboardGroup.Panel)).BeginInit();
            this.dashboardGroup.Panel.SuspendLayout();
            this.dashboardGroup.SuspendLayout();
            ((ISupportInitialize) (this.dashboardIcon)).BeginInit();
            this.SuspendLayout();
            //
            // dashboardGroup
            //
            this.dashboardGroup.Dock = DockStyle.Top;
            this.dashboardGroup.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.dashboardGroup.GroupBorderStyle = PaletteBorderStyle.ControlClient;
            this.dashboardGroup.Location = new Point(0, 0);
            this.dashboardGroup.Name = "dashboardGroup";
            //
            // dashboardGroup.Panel
            //
            this.dashboardGroup.Panel.Controls.Add(this.linkLabel);
            this.dashboardGroup.Panel.Controls.Add(this.subtitleLabel);
            this.dashboardGroup.Panel.Controls.Add(this.titleLabel);
            this.dashboardGroup.Panel.Controls.Add(this.dashboardIcon);
            this.dashboardGroup.Panel.Controls.Add(this.dashboardPanel);
            this.dashboardGroup.Size = new Size(561, 24);
            this.dashboardGroup.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.dashboardGroup.StateCommon.Border.Rounding = 9;
            this.dashboardGroup.TabIndex = 0;
            //
            // linkLabel
            //
            this.linkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabel.BackColor = Color.Transparent;
            this.linkLabel.Cursor = Cursors.Hand;
            this.linkLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.linkLabel.ForeColor = Color.RoyalBlue;
            this.linkLabel.Image = ((Image) (resources.GetObject("linkLabel.Image")));
            this.linkLabel.ImageAlign = ContentAlignment.TopRight;
            this.linkLabel.Location = new Point(499, 1);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new Size(53, 13);
            this.linkLabel.TabIndex = 4;
            this.linkLabel.Text = "Configure";
            this.linkLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.linkLabel.Click += new EventHandler(this.OnClickConfigureLink);
            //
            // subtitleLabel
            //
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.BackColor = Color.Transparent;
            this.subtitleLabel.ForeColor = Color.FromArgb(50, 50, 50);
            this.subtitleLabel.Location = new Point(102, 2);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Size = new Size(83, 13);
            this.subtitleLabel.TabIndex = 2;
            this.subtitleLabel.Text = "Subtitle";
            //
            // titleLabel
            //
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.titleLabel.Location = new Point(16, 2);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(78, 13);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Title";
            //
            // dashboardIcon
            //
            this.dashboardIcon.BackColor = Color.Transparent;
            this.dashboardIcon.Image = Resources.box_software;
            this.dashboardIcon.Location = new Point(1, 1);
            this.dashboardIcon.Name = "dashboardIcon";
            this.dashboardIcon.Size = new Size(16, 16);
            this.dashboardIcon.TabIndex = 0;
            this.dashboardIcon.TabStop = false;
            //
            // dashboardPanel
            //
            this.dashboardPanel.AutoSize = true;
            this.dashboardPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.dashboardPanel.BackColor = Color.Transparent;
            this.dashboardPanel.Location = new Point(200, 0);
            this.dashboardPanel.MinimumSize = new Size(50, 16);
            this.dashboardPanel.Name = "dashboardPanel";
            this.dashboardPanel.Size = new Size(50, 16);
            this.dashboardPanel.TabIndex = 3;
            //
            // DashboardBarModel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.dashboardGroup);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "DashboardBarModel";
            this.Size = new Size(561, 26);
            ((ISupportInitialize) (this.dashboardGroup.Panel)).EndInit();
            this.dashboardGroup.Panel.ResumeLayout(false);
            this.dashboardGroup.Panel.PerformLayout();
            ((ISupportInitialize) (this.dashboardGroup)).EndInit();
            this.dashboardGroup.ResumeLayout(false);
            ((ISupportInitialize) (this.dashboardIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
