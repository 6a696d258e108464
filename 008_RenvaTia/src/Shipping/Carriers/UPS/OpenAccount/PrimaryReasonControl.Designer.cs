namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    partial class PrimaryReasonControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMainReason = new global::System.Windows.Forms.Label();
            this.comboMainReason = new global::System.Windows.Forms.ComboBox();
            this.labelUPSCarrierType = new global::System.Windows.Forms.Label();
            this.comboUPSCarrierType = new global::System.Windows.Forms.ComboBox();
            this.labelSelectUPS = new global::System.Windows.Forms.Label();
            base.SuspendLayout();
            this.labelMainReason.AutoSize = true;
            this.labelMainReason.Font = new global::System.Drawing.Font(global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("z6kWxxxQkz5dPAw2ZQzprQ==", 18), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelMainReason.Location = new global::System.Drawing.Point(3, 0);
            this.labelMainReason.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("bzW3yptjOjZPLUFqKyse2IXCvGXR/9p2RDWbCogLVpU=", 18);
            this.labelMainReason.Size = new global::System.Drawing.Size(127, 13);
            this.labelMainReason.TabIndex = 0;
            this.labelMainReason.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("XsiPgZRggnYSoODjY4herTTDVGyukRko9kEj7DEO1Ms=", 18);
            this.comboMainReason.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMainReason.FormattingEnabled = true;
            this.comboMainReason.Location = new global::System.Drawing.Point(162, 16);
            this.comboMainReason.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("bzW3yptjOjZPLUFqHFyAGBj6vUYLEb+4Oqe9/ftJoS8=", 18);
            this.comboMainReason.Size = new global::System.Drawing.Size(208, 21);
            this.comboMainReason.TabIndex = 0;
            this.comboMainReason.SelectedIndexChanged += new global::System.EventHandler(this.OnMainReasonChanged);
            this.labelUPSCarrierType.AutoSize = true;
            this.labelUPSCarrierType.Location = new global::System.Drawing.Point(6, 19);
            this.labelUPSCarrierType.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("bzW3yptjOjZPLUFqHFyAGBXANqejz4s1rEtnpHpd01rvA+IBv5Y2kM5E9mV4sIeA", 18);
            this.labelUPSCarrierType.Size = new global::System.Drawing.Size(150, 13);
            this.labelUPSCarrierType.TabIndex = 3;
            this.labelUPSCarrierType.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("XsiPgZRggnYSoODjY4herTDYlSs1k0jp+g7BvD+EaxQ=", 18);
            this.comboUPSCarrierType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUPSCarrierType.FormattingEnabled = true;
            this.comboUPSCarrierType.Location = new global::System.Drawing.Point(426, 16);
            this.comboUPSCarrierType.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("bzW3yptjOjZPLUFqHFyAGBj+xyFfjGjGVg/G4Zx5Kx0=", 18);
            this.comboUPSCarrierType.Size = new global::System.Drawing.Size(78, 21);
            this.comboUPSCarrierType.TabIndex = 1;
            this.labelSelectUPS.AutoSize = true;
            this.labelSelectUPS.Location = new global::System.Drawing.Point(376, 19);
            this.labelSelectUPS.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("bzW3yptjOjZPLUFqHFyAGBf7qA2Kgz3lces/Q1paKmU=", 18);
            this.labelSelectUPS.Size = new global::System.Drawing.Size(44, 13);
            this.labelSelectUPS.TabIndex = 5;
            this.labelSelectUPS.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("YNBqkB/k79U22gPrXqB5tg==", 18);
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.comboUPSCarrierType);
            this.Controls.Add(this.labelSelectUPS);
            this.Controls.Add(this.comboMainReason);
            this.Controls.Add(this.labelUPSCarrierType);
            this.Controls.Add(this.labelMainReason);
            this.Font = new global::System.Drawing.Font(global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("X/3vDHj0Mqh0MMqtYbdoJA==", 18), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("bzW3yptjOjZPLUFqKyse2GuGgCKm9/BOaJMg0ZrurLU=", 18);
            this.Size = new global::System.Drawing.Size(546, 40);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.Label labelMainReason;
        private global::System.Windows.Forms.ComboBox comboMainReason;
        private global::System.Windows.Forms.Label labelUPSCarrierType;
        private global::System.Windows.Forms.ComboBox comboUPSCarrierType;
        private global::System.Windows.Forms.Label labelSelectUPS;
    }
}
