namespace RenvaTia.Filters.Content.Editing
{
	partial class ExpressionGroupControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.errors = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errors)).BeginInit();
            this.SuspendLayout();
            // 
            // errors
            // 
            this.errors.ContainerControl = this;
            // 
            // ExpressionGroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExpressionGroupControl";
            this.Size = new System.Drawing.Size(197, 201);
            ((System.ComponentModel.ISupportInitialize)(this.errors)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ErrorProvider errors;

		private class ScrollableFlowLayout : System.Windows.Forms.Panel
		{
			protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
			{
				// Don't allow the auto-scrolling to affect the left part of the scroll, just the vertical
				System.Drawing.Point scroll = AutoScrollPosition;
				return new System.Drawing.Point(scroll.X, AutoScrollPosition.Y);
			}
		}
	}
}
