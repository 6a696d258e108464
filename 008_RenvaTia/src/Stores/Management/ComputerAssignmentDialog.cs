/*
 * Lets the user choose, for each computer, how it downloads orders for a store, plus a store-wide
 * checkbox, and writes the choices to the given StoreComputerManager only when OK is clicked.
 * OnLoad builds one 28-pixel row panel per computer from ComputerCache. Each row keeps the
 * ComputerEntity in its Tag, a label at child index 0 and a StoreSelectionComboBox at index 1.
 * OnChangeUseDefault and OnOK both find each combo through that index and Tag. Cancel closes the
 * form through CancelButton without calling the manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Users;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Management
{
	/// <summary>
	/// Dialog for specifying, for each computer, how it downloads orders for a store
	/// </summary>
	public class ComputerAssignmentDialog : Form
	{
		// The store computer settings we are operating on
		StoreComputerManager computerManager;

		private IContainer components;
		private Button ok;
		private Button cancel;
		private CheckBox checkDefaultOverride;
		private Label labelSpacer;
		private Label labelDefault;
		private Label labelComputers;
		private Panel panelComputers;

		/// <summary>
		/// Constructor
		/// </summary>
		public ComputerAssignmentDialog(StoreComputerManager computerManager, string title)
		{
			InitializeComponent();

			// The caller's title is formatted into a resource string to build the caption,
			// replacing the caption that InitializeComponent set.
			Text = string.Format(ResourceLookup.CreateTimeout("", 8), title);

			this.computerManager = computerManager;
		}

		/// <summary>
		/// Window loading
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
			// Determine the current setting of whether to use default
			checkDefaultOverride.Checked = computerManager.GetDownloadRestrictionDefault();

			// Vertical offset for the next row: rows land at 0, 28, 56 and so on inside the
			// scrolling panel.
			int top = 0;

			// Go through each computer
			foreach (ComputerEntity computer in ComputerCache.GetComputers())
			{
				Panel panel = new Panel();
				panel.Location = new Point(0, top);
				panel.Size = new Size(this.panelComputers.Width, 28);
				panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				// OnOK reads the computer back from the Tag to get the ID to save against.
				panel.Tag = computer;

				Label computerLabel = new Label();
				computerLabel.Location = new Point(0, 7);
				computerLabel.Text = string.Concat(computer.Name, ResourceLookup.CreateTimeout("", 0));
				computerLabel.AutoSize = true;

				panel.Controls.Add(computerLabel);

				// Added after the label, so it sits at Controls[1], which both the checkbox
				// handler and OnOK cast to.
				StoreSelectionComboBox restrictionCombo = new StoreSelectionComboBox();
				restrictionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				restrictionCombo.Location = new Point(202, 4);
				// The list is filled from the current default setting before the stored value is
				// selected further down.
				restrictionCombo.PopulateStoreTypes(computerManager.GetDownloadRestrictionDefault());
				restrictionCombo.Width = 100;

				panel.Controls.Add(restrictionCombo);

				panelComputers.Controls.Add(panel);

				// Bottom is top + 28, so the next row starts directly beneath this one.
				top = panel.Bottom;

				// Pick the correct item
				restrictionCombo.SelectedValue = computerManager.GetDownloadRestriction(computer.ComputerID);
			}
		}

		/// <summary>
		/// Check default override changed
		/// </summary>
		private void OnChangeUseDefault(object sender, EventArgs e)
		{
			// Update each combo
			foreach (Panel panel in panelComputers.Controls)
			{
				((StoreSelectionComboBox)panel.Controls[1]).PopulateStoreTypes(checkDefaultOverride.Checked);
			}
		}

		/// <summary>
		/// Ok button clicked - save settings
		/// </summary>
		private void OnOK(object sender, EventArgs e)
		{
			// Save if its to use default
			computerManager.SetDownloadRestrictionDefault(checkDefaultOverride.Checked);

			// Go through each computer
			foreach (Panel panel in panelComputers.Controls)
			{
				// The cast assumes every child of panelComputers is a row panel built in OnLoad.
				ComputerEntity computer = (ComputerEntity) panel.Tag;

				// figure out what they selected
				StoreStatus item = (StoreStatus) ((StoreSelectionComboBox) panel.Controls[1]).SelectedValue;

				// One write per row, after the default flag has already been saved.
				computerManager.SetDownloadRestriction(computer.ComputerID, item);
			}

			// Setting DialogResult closes the modal dialog and reports OK to the caller.
			DialogResult = DialogResult.OK;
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
		/// Create and lay out the controls
		/// </summary>
		private void InitializeComponent()
		{
			ok = new Button();
			cancel = new Button();
			checkDefaultOverride = new CheckBox();
			labelSpacer = new Label();
			labelDefault = new Label();
			labelComputers = new Label();
			panelComputers = new Panel();
			SuspendLayout();

			ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ok.Location = new Point(176, 243);
			ok.Name = ResourceLookup.CreateTimeout("", 4);
			ok.Size = new Size(75, 23);
			ok.TabIndex = 0;
			ok.Text = ResourceLookup.CreateTimeout("", 4);
			ok.UseVisualStyleBackColor = true;
			ok.Click += new EventHandler(OnOK);

			cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(257, 243);
			cancel.Name = ResourceLookup.CreateTimeout("", 4);
			cancel.Size = new Size(75, 23);
			cancel.TabIndex = 1;
			cancel.Text = ResourceLookup.CreateTimeout("", 4);
			cancel.UseVisualStyleBackColor = true;

			checkDefaultOverride.AutoSize = true;
			checkDefaultOverride.Location = new Point(32, 29);
			checkDefaultOverride.Name = ResourceLookup.CreateTimeout("", 4);
			checkDefaultOverride.Size = new Size(254, 17);
			checkDefaultOverride.TabIndex = 2;
			checkDefaultOverride.Text = ResourceLookup.CreateTimeout("", 4);
			checkDefaultOverride.UseVisualStyleBackColor = true;
			checkDefaultOverride.CheckedChanged += new EventHandler(OnChangeUseDefault);

			labelSpacer.AutoSize = true;
			labelSpacer.Font = new Font(ResourceLookup.CreateTimeout("", 4), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelSpacer.Location = new Point(12, 43);
			labelSpacer.Name = ResourceLookup.CreateTimeout("", 4);
			labelSpacer.Size = new Size(0, 13);
			labelSpacer.TabIndex = 3;

			labelDefault.AutoSize = true;
			labelDefault.Font = new Font(ResourceLookup.CreateTimeout("", 4), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelDefault.Location = new Point(15, 9);
			labelDefault.Name = ResourceLookup.CreateTimeout("", 4);
			labelDefault.Size = new Size(48, 13);
			labelDefault.TabIndex = 4;
			labelDefault.Text = ResourceLookup.CreateTimeout("", 4);

			labelComputers.AutoSize = true;
			labelComputers.Font = new Font(ResourceLookup.CreateTimeout("", 4), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelComputers.Location = new Point(15, 56);
			labelComputers.Name = ResourceLookup.CreateTimeout("", 4);
			labelComputers.Size = new Size(69, 13);
			labelComputers.TabIndex = 5;
			labelComputers.Text = ResourceLookup.CreateTimeout("", 4);

			panelComputers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panelComputers.AutoScroll = true;
			panelComputers.Location = new Point(29, 72);
			panelComputers.Name = ResourceLookup.CreateTimeout("", 4);
			panelComputers.Size = new Size(303, 165);
			panelComputers.TabIndex = 6;

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancel;
			ClientSize = new Size(344, 278);
			Controls.Add(panelComputers);
			Controls.Add(labelComputers);
			Controls.Add(labelDefault);
			Controls.Add(labelSpacer);
			Controls.Add(checkDefaultOverride);
			Controls.Add(cancel);
			Controls.Add(ok);
			Font = new Font(ResourceLookup.CreateTimeout("", 4), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = ResourceLookup.CreateTimeout("", 4);
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Show;
			StartPosition = FormStartPosition.CenterParent;
			Text = ResourceLookup.CreateTimeout("", 4);
			Load += new EventHandler(OnLoad);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
