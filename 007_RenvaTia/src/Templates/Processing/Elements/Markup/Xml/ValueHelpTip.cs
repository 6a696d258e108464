using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.UI.Utility;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
	/// <summary>
	/// Tooltip to show for in-editor text, especially where tokens are used
	/// </summary>
	public class ValueHelpTip : Form
	{
		private IContainer components = null;
		private ValueHelpTipControl valueHelpTipControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueHelpTip(SyntaxEditor syntaxEditor)
		{
            InitializeComponent();
		    WindowUtility.FormatForTheme(this);

		    // The help control needs the editor the tip is showing help for.
		    valueHelpTipControl.Init(syntaxEditor);
		}

		/// <summary>
		/// Sets the message to display in the tooltip
		/// </summary>
		public void SetMessage(string message)
		{
			valueHelpTipControl.HelpMessage = message;
		}

		/// <summary>
		/// Set the current focus
		/// </summary>
		private void OnActivated(object sender, EventArgs e)
		{
			this.ActiveControl = valueHelpTipControl;
		}

		/// <summary>
		/// Closed the help window
		/// </summary>
		private void OnCloseHelpTip(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Closing only hides the tooltip and gives the focus back to the owner
		/// </summary>
		private void OnClosing(object sender, FormClosingEventArgs e)
		{
			// Owner, application or system shutdown must be allowed to close the form.
			if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
			{
				return;
			}
			// Cancelling the close keeps the form alive so it can be shown again; it is only
			// hidden after resetting the parse state.
			e.Cancel = true;
			valueHelpTipControl.ResetParse();
			// Focus goes back to the owner before hiding, so an Owner must be set before this form
			// is closed.
			Owner.Activate();
			Visible = false;
		}

		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.valueHelpTipControl = new ValueHelpTipControl();
			this.SuspendLayout();
			// 
			// valueHelpTipControl
			// 
			this.valueHelpTipControl.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.valueHelpTipControl.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			this.valueHelpTipControl.Location = new Point(1, 2);
			this.valueHelpTipControl.Name = "valueHelpTipControl";
			this.valueHelpTipControl.Size = new Size(511, 99);
			this.valueHelpTipControl.TabIndex = 0;
			this.valueHelpTipControl.CloseRequested += new EventHandler(this.OnCloseHelpTip);
			// 
			// ValueHelpTip
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(524, 100);
			this.Controls.Add(this.valueHelpTipControl);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MaximumSize = new Size(1024, 134);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(451, 134);
			this.Name = "ValueHelpTip";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Show;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Value Help";
			this.Activated += new EventHandler(this.OnActivated);
			this.FormClosing += new FormClosingEventHandler(this.OnClosing);
			this.ResumeLayout(false);
		}
	}
}
