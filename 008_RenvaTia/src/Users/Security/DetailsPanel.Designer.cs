using System.Windows.Forms;

namespace RenvaTia.Users.Security
{
    public partial class DetailsPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelOrders = new System.Windows.Forms.Label();
            this.checkModifyOrder = new System.Windows.Forms.CheckBox();
            this.checkEditOrderStatus = new System.Windows.Forms.CheckBox();
            this.checkViewOrderPayment = new System.Windows.Forms.CheckBox();
            this.checkEditOrderNotes = new System.Windows.Forms.CheckBox();
            this.checkVoidShipment = new System.Windows.Forms.CheckBox();
            this.labelShipments = new System.Windows.Forms.Label();
            this.checkShipSelected = new System.Windows.Forms.CheckBox();
            this.labelOther = new System.Windows.Forms.Label();
            this.checkOrderEmail = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelOrders
            // 
            this.labelOrders.AutoSize = true;
            this.labelOrders.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOrders.Location = new System.Drawing.Point(2, 0);
            this.labelOrders.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.labelOrders.Size = new System.Drawing.Size(45, 13);
            this.labelOrders.TabIndex = 0;
            this.labelOrders.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            // 
            // checkModifyOrder
            // 
            this.checkModifyOrder.AutoSize = true;
            this.checkModifyOrder.Location = new System.Drawing.Point(19, 17);
            this.checkModifyOrder.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkModifyOrder.Size = new System.Drawing.Size(142, 17);
            this.checkModifyOrder.TabIndex = 1;
            this.checkModifyOrder.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkModifyOrder.UseVisualStyleBackColor = true;
            // 
            // checkEditOrderStatus
            // 
            this.checkEditOrderStatus.AutoSize = true;
            this.checkEditOrderStatus.Location = new System.Drawing.Point(19, 36);
            this.checkEditOrderStatus.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkEditOrderStatus.Size = new System.Drawing.Size(77, 17);
            this.checkEditOrderStatus.TabIndex = 2;
            this.checkEditOrderStatus.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkEditOrderStatus.UseVisualStyleBackColor = true;
            // 
            // checkViewOrderPayment
            // 
            this.checkViewOrderPayment.AutoSize = true;
            this.checkViewOrderPayment.Location = new System.Drawing.Point(19, 75);
            this.checkViewOrderPayment.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkViewOrderPayment.Size = new System.Drawing.Size(172, 17);
            this.checkViewOrderPayment.TabIndex = 4;
            this.checkViewOrderPayment.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkViewOrderPayment.UseVisualStyleBackColor = true;
            // 
            // checkEditOrderNotes
            // 
            this.checkEditOrderNotes.AutoSize = true;
            this.checkEditOrderNotes.Location = new System.Drawing.Point(19, 56);
            this.checkEditOrderNotes.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkEditOrderNotes.Size = new System.Drawing.Size(74, 17);
            this.checkEditOrderNotes.TabIndex = 3;
            this.checkEditOrderNotes.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkEditOrderNotes.UseVisualStyleBackColor = true;
            // 
            // checkVoidShipment
            // 
            this.checkVoidShipment.AutoSize = true;
            this.checkVoidShipment.Location = new System.Drawing.Point(19, 132);
            this.checkVoidShipment.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkVoidShipment.Size = new System.Drawing.Size(100, 17);
            this.checkVoidShipment.TabIndex = 7;
            this.checkVoidShipment.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkVoidShipment.UseVisualStyleBackColor = true;
            // 
            // labelShipments
            // 
            this.labelShipments.AutoSize = true;
            this.labelShipments.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShipments.Location = new System.Drawing.Point(2, 96);
            this.labelShipments.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.labelShipments.Size = new System.Drawing.Size(67, 13);
            this.labelShipments.TabIndex = 5;
            this.labelShipments.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            // 
            // checkShipSelected
            // 
            this.checkShipSelected.AutoSize = true;
            this.checkShipSelected.Location = new System.Drawing.Point(19, 113);
            this.checkShipSelected.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkShipSelected.Size = new System.Drawing.Size(149, 17);
            this.checkShipSelected.TabIndex = 6;
            this.checkShipSelected.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkShipSelected.UseVisualStyleBackColor = true;
            // 
            // labelOther
            // 
            this.labelOther.AutoSize = true;
            this.labelOther.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOther.Location = new System.Drawing.Point(2, 153);
            this.labelOther.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.labelOther.Size = new System.Drawing.Size(37, 13);
            this.labelOther.TabIndex = 8;
            this.labelOther.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            // 
            // checkOrderEmail
            // 
            this.checkOrderEmail.AutoSize = true;
            this.checkOrderEmail.Location = new System.Drawing.Point(19, 171);
            this.checkOrderEmail.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkOrderEmail.Size = new System.Drawing.Size(133, 17);
            this.checkOrderEmail.TabIndex = 9;
            this.checkOrderEmail.Text = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.checkOrderEmail.UseVisualStyleBackColor = true;
            // 
            // DetailsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkOrderEmail);
            this.Controls.Add(this.labelOther);
            this.Controls.Add(this.labelOrders);
            this.Controls.Add(this.checkModifyOrder);
            this.Controls.Add(this.checkEditOrderStatus);
            this.Controls.Add(this.checkViewOrderPayment);
            this.Controls.Add(this.checkEditOrderNotes);
            this.Controls.Add(this.checkVoidShipment);
            this.Controls.Add(this.labelShipments);
            this.Controls.Add(this.checkShipSelected);
            this.Font = new System.Drawing.Font(Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = Selteza.Shared.Threading.ResourceLookup.CreateTimeout("౪౽౾", 11);
            this.Size = new System.Drawing.Size(197, 195);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labelOrders;
        private CheckBox checkModifyOrder;
        private CheckBox checkEditOrderStatus;
        private CheckBox checkEditOrderNotes;
        private CheckBox checkViewOrderPayment;
        private CheckBox checkVoidShipment;
        private Label labelShipments;
        private CheckBox checkShipSelected;
        private Label labelOther;
        private CheckBox checkOrderEmail;
    }
}
