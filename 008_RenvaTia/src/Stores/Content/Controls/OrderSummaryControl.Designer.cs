namespace RenvaTia.Stores.Content.Controls
{
    partial class OrderSummaryControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RenvaTia.Stores.Content.Panels.OrderChargesPanel orderChargesControl;
        private RenvaTia.Stores.Content.Panels.ItemsPanel orderItemIconsAndTotal;
        private System.Windows.Forms.Panel panelTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge borderTopTotal;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label labelTotalHeader;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.orderChargesControl = new RenvaTia.Stores.Content.Panels.OrderChargesPanel();
            this.orderItemIconsAndTotal = new RenvaTia.Stores.Content.Panels.ItemsPanel();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.borderTopTotal = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();            
            this.labelTotal = new System.Windows.Forms.Label();
            this.labelTotalHeader = new System.Windows.Forms.Label();
            this.panelTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // orderChargesControl
            // 
            this.orderChargesControl.BackColor = System.Drawing.Color.White;
            this.orderChargesControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orderChargesControl.Location = new System.Drawing.Point(210, 69);
            this.orderChargesControl.Name = "orderChargesControl";
            this.orderChargesControl.Size = new System.Drawing.Size(413, 63);
            this.orderChargesControl.TabIndex = 1;
            this.orderChargesControl.AddLayoutChanged(new System.EventHandler(this.OnControlsChanged));            
            this.orderChargesControl.DataChanged += new System.EventHandler(this.OnChargesChanged);
            // 
            // orderItemIconsAndTotal
            // 
            this.orderItemIconsAndTotal.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            this.orderItemIconsAndTotal.BackColor = System.Drawing.Color.White;
            this.orderItemIconsAndTotal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orderItemIconsAndTotal.Location = new System.Drawing.Point(0, 0);
            this.orderItemIconsAndTotal.Name = "orderItemIconsAndTotal";
            this.orderItemIconsAndTotal.Size = new System.Drawing.Size(626, 63);
            this.orderItemIconsAndTotal.TabIndex = 0;
            this.orderItemIconsAndTotal.AddDataChanged(new System.EventHandler(this.OnItemsChanged));
            this.orderItemIconsAndTotal.AddLayoutChanged(new System.EventHandler(this.OnControlsChanged));
            // 
            // panelTotal
            // 
            this.panelTotal.BackColor = System.Drawing.Color.White;
            this.panelTotal.Controls.Add(this.borderTopTotal);
            this.panelTotal.Controls.Add(this.labelTotal);
            this.panelTotal.Controls.Add(this.labelTotalHeader);
            this.panelTotal.Location = new System.Drawing.Point(375, 138);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(239, 25);
            this.panelTotal.TabIndex = 0;
            // 
            // borderTopTotal
            // 
            this.borderTopTotal.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderPrimary;
            this.borderTopTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderTopTotal.Location = new System.Drawing.Point(0, 0);
            this.borderTopTotal.Name = "borderTopTotal";
            this.borderTopTotal.Size = new System.Drawing.Size(239, 1);
            this.borderTopTotal.TabIndex = 3;
            this.borderTopTotal.Text = "kryptonBorderEdge16";
            // 
            // labelTotalAmount
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Location = new System.Drawing.Point(117, 5);
            this.labelTotal.Name = "labelTotalAmount";
            this.labelTotal.Size = new System.Drawing.Size(47, 13);
            this.labelTotal.TabIndex = 1;
            this.labelTotal.Text = "$100.00";
            // 
            // labelTotalHeader
            // 
            this.labelTotalHeader.AutoSize = true;
            this.labelTotalHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalHeader.Location = new System.Drawing.Point(8, 5);
            this.labelTotalHeader.Name = "labelTotalHeader";
            this.labelTotalHeader.Size = new System.Drawing.Size(74, 13);
            this.labelTotalHeader.TabIndex = 0;
            this.labelTotalHeader.Text = "Order TOTAL:";
            // 
            // OrderSummaryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.orderChargesControl);
            this.Controls.Add(this.orderItemIconsAndTotal);
            this.Controls.Add(this.panelTotal);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OrderItemsControl";
            this.Size = new System.Drawing.Size(626, 200);
            this.Resize += new System.EventHandler(this.OnResize);
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
