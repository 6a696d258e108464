/*
 * Base user control with the paged email grid and an options link footer on the left, and a
 * right-hand column holding a header panel above an email accounts area. Subclasses reach the grid
 * and header panel through protected fields, and BindForm applies permissions: the accounts label
 * and button need ManageEmailAccounts, and the whole right column is hidden when
 * RelatedObjectSendEmail is denied. The accounts button opens the accounts dialog modally and
 * reloads the grid after it closes.
 */
using RenvaTia.UI.Utility;
using RenvaTia.Users;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid.Rendering;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Email.Accounts;
using RenvaTia.Properties;
using RenvaTia.Users.Security;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Base class for the email grid panels, with a panel for buttons on the right
    /// </summary>
    [ToolboxItem(false)]
    public class OutlookPanelBase : UserControl
    {
        private IContainer components;
        private Panel emailAccountGridPanel;
        private KryptonBorderEdge borderEdge;
        private KryptonPanel footerPanel;
        private Label optionsLink;
        private Label headerLabel;
        private Label accountsLabel;
        private Button editEmailAccountButton;
        /// <summary>
        /// Created here with display settings only; subclasses initialize it, attach it and open
        /// its data source.
        /// </summary>
        protected IPagedGrid EmailGrid;
        protected Panel HeaderPanel;
        private Panel accountsPanel;
        private Panel multiselectPanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public OutlookPanelBase()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the grid panel exists only from then on.
            WindowUtility.Attach(emailAccountGridPanel);
        }

        /// <summary>
        /// Bind the panel to its parent form
        /// </summary>
        public virtual void BindForm(Form parentForm)
        {
            accountsLabel.Visible = UserSession2.GetSecurity().HasPermission(PermissionType.ManageEmailAccounts);
            editEmailAccountButton.Visible = UserSession2.GetSecurity().HasPermission(PermissionType.ManageEmailAccounts);

            // Only an explicit Denied hides the column; any other result leaves it visible.
            if (UserSession2.GetSecurity().GetPermissionResult(PermissionType.RelatedObjectSendEmail) == AccessResult.Denied)
            {
                multiselectPanel.Visible = false;
            }
        }

        /// <summary>
        /// Link to the options page of the email grid
        /// </summary>
        private void LinkToOptions(object sender, EventArgs e)
        {
            EmailGrid.ShowSettingsDialog();
        }

        /// <summary>
        /// Email accounts button clicked
        /// </summary>
        private void OnAddNewButtonClick(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns.
            using (EmailAccountsForm dlg = new EmailAccountsForm())
            {
                dlg.ShowDialog(this);
            }

            // Reloads whatever the dialog's result, so account changes made in it show in the
            // grid.
            EmailGrid.Reload();
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        private void InitializeComponent()
        {
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();
            emailAccountGridPanel = new Panel();
            EmailGrid = new IPagedGrid();
            borderEdge = new KryptonBorderEdge();
            footerPanel = new KryptonPanel();
            optionsLink = new Label();
            headerLabel = new Label();
            accountsLabel = new Label();
            editEmailAccountButton = new Button();
            HeaderPanel = new Panel();
            multiselectPanel = new Panel();
            accountsPanel = new Panel();
            emailAccountGridPanel.SuspendLayout();
            ((ISupportInitialize) footerPanel).BeginInit();
            footerPanel.SuspendLayout();
            HeaderPanel.SuspendLayout();
            multiselectPanel.SuspendLayout();
            accountsPanel.SuspendLayout();
            SuspendLayout();
            //
            // emailAccountGridPanel
            //
            emailAccountGridPanel.BackColor = Color.White;
            emailAccountGridPanel.BorderStyle = BorderStyle.Fixed3D;
            emailAccountGridPanel.Controls.Add(EmailGrid);
            emailAccountGridPanel.Controls.Add(borderEdge);
            emailAccountGridPanel.Controls.Add(footerPanel);
            emailAccountGridPanel.Dock = DockStyle.Fill;
            emailAccountGridPanel.Location = new Point(0, 0);
            emailAccountGridPanel.Name = "";
            emailAccountGridPanel.Size = new Size(576, 500);
            emailAccountGridPanel.TabIndex = 5;
            //
            // EmailGrid
            //
            EmailGrid.BorderStyle = BorderStyle.None;
            EmailGrid.SetDetailView(null);
            EmailGrid.Dock = DockStyle.Fill;
            EmailGrid.EnableSearching = false;
            EmailGrid.GridLines = (Divelements.SandGrid.GridLinesDisplayType) 3;
            EmailGrid.LiveResize = false;
            EmailGrid.Location = new Point(0, 0);
            EmailGrid.Name = "";
            EmailGrid.NullRepresentation = "";
            EmailGrid.Renderer = windowsXPRenderer;
            EmailGrid.RowHighlightType = (Divelements.SandGrid.RowHighlightType) 1;
            EmailGrid.ShadeAlternateRows = true;
            EmailGrid.Size = new Size(572, 469);
            EmailGrid.StretchPrimaryGrid = false;
            EmailGrid.TabIndex = 0;
            //
            // borderEdge
            //
            borderEdge.BorderStyle = (PaletteBorderStyle) 42;
            borderEdge.Dock = DockStyle.Bottom;
            borderEdge.Location = new Point(0, 469);
            borderEdge.Name = "";
            borderEdge.Size = new Size(572, 1);
            borderEdge.TabIndex = 2;
            borderEdge.Text = "";
            //
            // footerPanel
            //
            footerPanel.Controls.Add(optionsLink);
            footerPanel.Dock = DockStyle.Bottom;
            footerPanel.Location = new Point(0, 470);
            footerPanel.Name = "";
            footerPanel.PanelBackStyle = (PaletteBackStyle) 41;
            footerPanel.Size = new Size(572, 26);
            footerPanel.TabIndex = 1;
            //
            // optionsLink
            //
            optionsLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            optionsLink.AutoSize = true;
            optionsLink.BackColor = Color.Transparent;
            optionsLink.Cursor = Cursors.Hand;
            optionsLink.Font = new Font("", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            optionsLink.ForeColor = Color.Blue;
            optionsLink.Location = new Point(499, 6);
            optionsLink.Name = "";
            optionsLink.Size = new Size(68, 13);
            optionsLink.TabIndex = 12;
            optionsLink.Text = "";
            optionsLink.Click += new EventHandler(LinkToOptions);
            //
            // headerLabel
            //
            headerLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            headerLabel.AutoSize = true;
            headerLabel.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerLabel.Location = new Point(2, 1);
            headerLabel.Name = "";
            headerLabel.Size = new Size(63, 13);
            headerLabel.TabIndex = 10;
            headerLabel.Text = "";
            //
            // accountsLabel
            //
            accountsLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            accountsLabel.AutoSize = true;
            accountsLabel.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            accountsLabel.Location = new Point(2, 3);
            accountsLabel.Name = "";
            accountsLabel.Size = new Size(52, 13);
            accountsLabel.TabIndex = 0;
            accountsLabel.Text = "";
            //
            // editEmailAccountButton
            //
            editEmailAccountButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            editEmailAccountButton.Image = Resources.mail_server16;
            editEmailAccountButton.ImageAlign = ContentAlignment.MiddleLeft;
            editEmailAccountButton.Location = new Point(5, 19);
            editEmailAccountButton.Name = "";
            editEmailAccountButton.Size = new Size(115, 23);
            editEmailAccountButton.TabIndex = 1;
            editEmailAccountButton.Text = "";
            editEmailAccountButton.UseVisualStyleBackColor = true;
            editEmailAccountButton.Click += new EventHandler(OnAddNewButtonClick);
            //
            // HeaderPanel
            //
            HeaderPanel.Controls.Add(headerLabel);
            HeaderPanel.Dock = DockStyle.Top;
            HeaderPanel.Location = new Point(0, 0);
            HeaderPanel.Name = "";
            HeaderPanel.Size = new Size(124, 88);
            HeaderPanel.TabIndex = 0;
            //
            // multiselectPanel
            //
            multiselectPanel.Controls.Add(accountsPanel);
            multiselectPanel.Controls.Add(HeaderPanel);
            multiselectPanel.Dock = DockStyle.Right;
            multiselectPanel.Location = new Point(576, 0);
            multiselectPanel.Name = "";
            multiselectPanel.Size = new Size(124, 500);
            multiselectPanel.TabIndex = 15;
            //
            // accountsPanel
            //
            accountsPanel.Controls.Add(accountsLabel);
            accountsPanel.Controls.Add(editEmailAccountButton);
            accountsPanel.Dock = DockStyle.Fill;
            accountsPanel.Location = new Point(0, 88);
            accountsPanel.Name = "";
            accountsPanel.Size = new Size(124, 412);
            accountsPanel.TabIndex = 15;
            //
            // OutlookPanelBase
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(emailAccountGridPanel);
            Controls.Add(multiselectPanel);
            Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "";
            Size = new Size(700, 500);
            emailAccountGridPanel.ResumeLayout(false);
            emailAccountGridPanel.PerformLayout();
            ((ISupportInitialize) footerPanel).EndInit();
            footerPanel.ResumeLayout(false);
            footerPanel.PerformLayout();
            HeaderPanel.ResumeLayout(false);
            HeaderPanel.PerformLayout();
            multiselectPanel.ResumeLayout(false);
            accountsPanel.ResumeLayout(false);
            accountsPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
