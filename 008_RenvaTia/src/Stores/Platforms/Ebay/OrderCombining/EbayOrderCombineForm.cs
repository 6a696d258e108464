/*
 * Lets the user review eBay order combination candidates and choose which to keep before
 * combining. The constructor copies the caller's list and picks one of two header panels by mode.
 * OnLoad then drops candidates from stores the user cannot modify, adds one CandidateControl per
 * remaining candidate to the scrolling panel, and stacks them via DoLayout. OnShown reports any
 * dropped candidates. OnOk checks that every selected candidate still has at least two included
 * orders, then removes unselected candidates and closes with OK, after which callers read the
 * result through GetOrders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Properties;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Platforms.Ebay.OrderCombining
{
    /// <summary>
    /// Form that help the user pick which orders to actually combine
    /// </summary>
    public class EbayOrderCombineForm : Form
    {
        // The mode we are operating in
        private readonly CombineOption mode;

        // Are there stores we can't access.
        private bool showMessage;

        // The candidates being managed
        private readonly List<EbayOrder> candidates;

        private IContainer components;
        private Button ok;
        private Button cancel;
        private Panel panelMain;
        private Panel panelCombine;
        private PictureBox pictureCombine;
        private Label labelCombine;
        private Panel panelSplit;
        private PictureBox pictureSplit;
        private Label labelSplit;

        /// <summary>
        /// Constructor
        /// </summary>
        public EbayOrderCombineForm(CombineOption mode, List<EbayOrder> candidates)
        {
            InitializeComponent();

            // Make a copy to work with
            this.candidates = new List<EbayOrder>(candidates);
            this.mode = mode;

            // Configure the parent panel to be the right mode
            if (mode == CombineOption.Disabled)
            {
                panelSplit.Visible = false;
                panelCombine.Visible = true;
            }
            else
            {
                panelCombine.Visible = false;
                panelSplit.Visible = true;
            }
        }

        /// <summary>
        /// The candidates being managed
        /// </summary>
        public List<EbayOrder> GetOrders() => candidates;

        /// <summary>
        /// Form is loading
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            // Layout is suspended while one control per candidate is added and positioned, then
            // resumed once at the end.
            panelMain.SuspendLayout();

            // Find the stores whose orders the user can't modify
            List<long> storesToOmit = candidates.Where(c => !UserSession2.Security.HasPermission(PermissionType.OrdersModify, c.StoreID)).Select(c => c.StoreID).ToList();

            // See if any results would ultimately be omitted due to permissions
            showMessage = storesToOmit.Count > 0;

            // Filter the candidates
            candidates.RemoveAll(c => storesToOmit.Contains(c.StoreID));

            foreach (EbayOrder candidate in candidates)
            {
                CandidateControl candidatePanel = new CandidateControl(mode, candidate);
                panelMain.Controls.Add(candidatePanel);
            }

            // DoLayout runs after all controls are added, because each position depends on the
            // bottom of the control placed before it.
            DoLayout();

            // Figure out the win height
            if (candidates.Count == 1)
            {
                Height = 440;
            }
            else
            {
                Height = 650;
            }

            panelMain.ResumeLayout();
        }

        /// <summary>
        /// Layout the panels
        /// </summary>
        private void DoLayout()
        {
            // Controls are stacked with a 2-pixel gap, e.g. a control 100 tall placed at top 4
            // ends at 104, so the next one starts at 106.
            int currentTop = 4;

            for (int i = 0; i < panelMain.Controls.Count; i++)
            {
                // The cast assumes panelMain holds only CandidateControl instances; any other
                // control added to it would throw here.
                CandidateControl candidatePanel = (CandidateControl) panelMain.Controls[i];

                candidatePanel.Location = new Point(0, currentTop);

                // Start out filling the whole width
                candidatePanel.Width = panelMain.DisplayRectangle.Width;
                // Anchoring left and right keeps each control stretched to the panel width when
                // the form is resized.
                candidatePanel.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

                currentTop = candidatePanel.Bottom + 2;
            }
        }

        /// <summary>
        /// Ok was pressed
        /// </summary>
        void OnOk(object sender, EventArgs e)
        {
            // Make sure that the selections are still valid
            foreach (CandidateControl pickPanel in panelMain.Controls.OfType<CandidateControl>().Where(c => c.IsSelected))
            {
                // Are there at least two orders to combine still?
                if (pickPanel.Candidate.Components.Count(c => c.Included) <= 1)
                {
                    // A selected candidate with one or zero included orders blocks OK, e.g. a
                    // buyer whose orders were unchecked down to one. Since every selected
                    // candidate is checked before any removal, returning here leaves the list
                    // untouched and the dialog open.
                    MessageHelper.ShowInformation(this, string.Format("The orders being combined for buyer ID '{0}' do not contain enough selected orders to make a combination.", pickPanel.Candidate.BuyerID));
                    return;
                }
            }

            // Get rid of candidate that are no longer checked in the UI
            foreach (CandidateControl pickPanel in panelMain.Controls.OfType<CandidateControl>().Where(c => !c.IsSelected))
            {
                // Remove it
                candidates.Remove(pickPanel.Candidate);
            }

            // Setting DialogResult closes a modal dialog; by this point the unselected candidates
            // are already gone from the list.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel was pressed
        /// </summary>
        void OnCancel(object sender, EventArgs e)
        {
            // The list keeps the OnLoad filtering but no selection removals, so callers should
            // judge by DialogResult, not by GetOrders.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        ///     Display the initial message about not being able to combine some orders
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            // showMessage is set in OnLoad, which runs before Shown, so the notice appears over
            // the already visible form.
            if (showMessage)
            {
                MessageHelper.ShowInformation(this,
                    "Some of the candidates are being omitted from display because you do not have permission to modify their orders.");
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
        /// Create the controls of the form
        /// </summary>
        private void InitializeComponent()
        {
            ok = new Button();
            cancel = new Button();
            panelMain = new Panel();
            panelCombine = new Panel();
            pictureCombine = new PictureBox();
            labelCombine = new Label();
            panelSplit = new Panel();
            pictureSplit = new PictureBox();
            labelSplit = new Label();
            panelCombine.SuspendLayout();
            ((ISupportInitialize) pictureCombine).BeginInit();
            panelSplit.SuspendLayout();
            ((ISupportInitialize) pictureSplit).BeginInit();
            SuspendLayout();
            //
            // ok
            //
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok.Location = new Point(520, 524);
            ok.Name = "ok";
            ok.Size = new Size(75, 23);
            ok.TabIndex = 2;
            ok.Text = "OK";
            ok.UseVisualStyleBackColor = true;
            ok.Click += new EventHandler(OnOk);
            //
            // cancel
            //
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.Location = new Point(601, 524);
            cancel.Name = "cancel";
            cancel.Size = new Size(75, 23);
            cancel.TabIndex = 3;
            cancel.Text = "Cancel";
            cancel.UseVisualStyleBackColor = true;
            cancel.Click += new EventHandler(OnCancel);
            //
            // panelMain
            //
            panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelMain.AutoScroll = true;
            panelMain.BackColor = Color.White;
            panelMain.BorderStyle = BorderStyle.FixedSingle;
            panelMain.Location = new Point(13, 59);
            panelMain.MinimumSize = new Size(515, 200);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(673, 454);
            panelMain.TabIndex = 4;
            //
            // panelCombine
            //
            panelCombine.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelCombine.Controls.Add(pictureCombine);
            panelCombine.Controls.Add(labelCombine);
            panelCombine.Location = new Point(13, 13);
            panelCombine.Name = "panelCombine";
            panelCombine.Size = new Size(673, 40);
            panelCombine.TabIndex = 7;
            //
            // pictureCombine
            //
            pictureCombine.Image = Resources.colors32;
            pictureCombine.Location = new Point(0, 4);
            pictureCombine.Name = "pictureCombine";
            pictureCombine.Size = new Size(32, 32);
            pictureCombine.TabIndex = 8;
            pictureCombine.TabStop = false;
            //
            // labelCombine
            //
            labelCombine.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelCombine.Location = new Point(42, 7);
            labelCombine.Name = "labelCombine";
            labelCombine.Size = new Size(627, 29);
            labelCombine.TabIndex = 7;
            labelCombine.Text = "Select the orders to combine.";
            //
            // panelSplit
            //
            panelSplit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelSplit.Controls.Add(pictureSplit);
            panelSplit.Controls.Add(labelSplit);
            panelSplit.Location = new Point(13, 12);
            panelSplit.Name = "panelSplit";
            panelSplit.Size = new Size(673, 40);
            panelSplit.TabIndex = 9;
            //
            // pictureSplit
            //
            pictureSplit.Image = Resources.colors32;
            pictureSplit.Location = new Point(0, 4);
            pictureSplit.Name = "pictureSplit";
            pictureSplit.Size = new Size(32, 32);
            pictureSplit.TabIndex = 8;
            pictureSplit.TabStop = false;
            //
            // labelSplit
            //
            labelSplit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelSplit.Location = new Point(42, 8);
            labelSplit.Name = "labelSplit";
            labelSplit.Size = new Size(628, 28);
            labelSplit.TabIndex = 7;
            labelSplit.Text = "Select the orders to combine.";
            //
            // EbayOrderCombineForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(694, 559);
            Controls.Add(panelMain);
            Controls.Add(cancel);
            Controls.Add(ok);
            Controls.Add(panelSplit);
            Controls.Add(panelCombine);
            Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F);
            MaximizeBox = false;
            MaximumSize = new Size(774, 1329);
            MinimizeBox = false;
            MinimumSize = new Size(555, 360);
            Name = "EbayOrderCombineForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Combine Orders";
            Load += new EventHandler(OnLoad);
            Shown += new EventHandler(OnShown);
            panelCombine.ResumeLayout(false);
            ((ISupportInitialize) pictureCombine).EndInit();
            panelSplit.ResumeLayout(false);
            ((ISupportInitialize) pictureSplit).EndInit();
            ResumeLayout(false);
        }
    }
}
