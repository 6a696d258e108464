/*
 * Shows a modal dialog saying that a version, named by the caller's message, can be downloaded.
 * The OK button (the accept button) means download now and Cancel means install next time. The
 * constructor fills the label's template, and loading the form applies the shared visual styling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class AlertForm : System.Windows.Forms.Form
{

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
            if( components != null )
            {
                components.Dispose();
            }
		}
		base.Dispose(disposing);
	}



	#region Designer

	//Required by the Windows Form Designer
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.PictureBox pictureBox1;
	private System.ComponentModel.Container components = null;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlertForm));
		this.okButton = new System.Windows.Forms.Button();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.label1 = new System.Windows.Forms.Label();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// okButton
		// 
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(206, 106);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(122, 23);
		this.okButton.TabIndex = 0;
		this.okButton.Text = "Download Now";
		// 
		// pictureBox1
		// 
		this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
		this.pictureBox1.Location = new System.Drawing.Point(14, 14);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(36, 36);
		this.pictureBox1.TabIndex = 1;
		this.pictureBox1.TabStop = false;
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(60, 16);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(406, 72);
		this.label1.TabIndex = 2;
		this.label1.Text = "{0} is available for download and use.  No further purchase is required to use th"
			+ "is version.\r\n\r\nClick \"Download Now\" to download and install this version "
			+ "at any time.";
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(336, 106);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(124, 23);
		this.cancelButton.TabIndex = 3;
		this.cancelButton.Text = "Install Next Time";
		// 
		// AlertForm
		// 
		this.AcceptButton = this.okButton;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(482, 140);
		this.ControlBox = false;
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.pictureBox1);
		this.Controls.Add(this.okButton);
		this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "NewVersionDlg";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "New Version Available";
		this.Load += new System.EventHandler(this.OnLoad);
		this.ResumeLayout(false);
	}
	#endregion

	public AlertForm(string message)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		// Must run after InitializeComponent, which sets the template containing {0}; a message of
		// "X" gives "X is available for download and use...".
		this.label1.Text = String.Format(this.label1.Text, message);
	}

	private void OnLoad(object sender, System.EventArgs e)
	{
        // Runs at load time so that every child control already exists when the styling walks
        // them.
        ColorHelper.ApplyVisualStyles(this);
	}
}
