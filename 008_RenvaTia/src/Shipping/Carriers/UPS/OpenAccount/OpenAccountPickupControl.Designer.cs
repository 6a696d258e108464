namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    partial class OpenAccountPickupControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPickupOption = new System.Windows.Forms.Label();
            this.pickupSelect = new System.Windows.Forms.ComboBox();
            this.labelReadyTime = new System.Windows.Forms.Label();
            this.labelPreferredTime = new System.Windows.Forms.Label();
            this.labelClosingTime = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.labelPickupDays = new System.Windows.Forms.Label();
            this.monday = new System.Windows.Forms.CheckBox();
            this.tuesday = new System.Windows.Forms.CheckBox();
            this.wednesday = new System.Windows.Forms.CheckBox();
            this.thursday = new System.Windows.Forms.CheckBox();
            this.friday = new System.Windows.Forms.CheckBox();
            this.readyTime = new System.Windows.Forms.DateTimePicker();
            this.preferredTime = new System.Windows.Forms.DateTimePicker();
            this.closingTime = new System.Windows.Forms.DateTimePicker();
            this.pickupSelectionPanel = new System.Windows.Forms.Panel();
            this.pickupSchedule = new System.Windows.Forms.Panel();
            this.startDate = new System.Windows.Forms.ComboBox();
            this.pickupLocation = new System.Windows.Forms.ComboBox();
            this.labelPickupLocation = new System.Windows.Forms.Label();
            this.labelPickupHeader = new System.Windows.Forms.Label();
            this.companyOptions = new System.Windows.Forms.Panel();
            this.onlineToolsLink = new System.Windows.Forms.LinkLabel();
            this.labelOnlineTools = new System.Windows.Forms.Label();
            this.pickupSelectionPanel.SuspendLayout();
            this.pickupSchedule.SuspendLayout();
            this.companyOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPickupOption
            // 
            this.labelPickupOption.AutoSize = true;
            this.labelPickupOption.Location = new System.Drawing.Point(36, 23);
            this.labelPickupOption.Name = "labelPickupOption";
            this.labelPickupOption.Size = new System.Drawing.Size(81, 13);
            this.labelPickupOption.TabIndex = 1;
            this.labelPickupOption.Text = "Pickup Option:";
            // 
            // pickupSelect
            // 
            this.pickupSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickupSelect.FormattingEnabled = true;
            this.pickupSelect.Location = new System.Drawing.Point(124, 20);
            this.pickupSelect.Name = "pickupSelect";
            this.pickupSelect.Size = new System.Drawing.Size(121, 21);
            this.pickupSelect.TabIndex = 2;
            this.pickupSelect.SelectedIndexChanged += new System.EventHandler(this.OnPickupOptionChanged);
            // 
            // labelReadyTime
            // 
            this.labelReadyTime.AutoSize = true;
            this.labelReadyTime.Location = new System.Drawing.Point(13, 33);
            this.labelReadyTime.Name = "labelReadyTime";
            this.labelReadyTime.Size = new System.Drawing.Size(104, 13);
            this.labelReadyTime.TabIndex = 3;
            this.labelReadyTime.Text = "Earliest Pickup Time:";
            // 
            // labelPreferredTime
            // 
            this.labelPreferredTime.AutoSize = true;
            this.labelPreferredTime.Location = new System.Drawing.Point(2, 60);
            this.labelPreferredTime.Name = "labelPreferredTime";
            this.labelPreferredTime.Size = new System.Drawing.Size(115, 13);
            this.labelPreferredTime.TabIndex = 4;
            this.labelPreferredTime.Text = "Preferred Pickup Time:";
            // 
            // labelClosingTime
            // 
            this.labelClosingTime.AutoSize = true;
            this.labelClosingTime.Location = new System.Drawing.Point(18, 87);
            this.labelClosingTime.Name = "labelClosingTime";
            this.labelClosingTime.Size = new System.Drawing.Size(99, 13);
            this.labelClosingTime.TabIndex = 5;
            this.labelClosingTime.Text = "Latest Pickup Time:";
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.labelStartDate.Location = new System.Drawing.Point(23, 109);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(94, 13);
            this.labelStartDate.TabIndex = 6;
            this.labelStartDate.Text = "Pickup Start Date:";
            // 
            // labelPickupDays
            // 
            this.labelPickupDays.AutoSize = true;
            this.labelPickupDays.Location = new System.Drawing.Point(49, 4);
            this.labelPickupDays.Name = "labelPickupDays";
            this.labelPickupDays.Size = new System.Drawing.Size(68, 13);
            this.labelPickupDays.TabIndex = 7;
            this.labelPickupDays.Text = "Pickup Days:";
            // 
            // monday
            // 
            this.monday.AutoSize = true;
            this.monday.Location = new System.Drawing.Point(125, 3);
            this.monday.Name = "monday";
            this.monday.Size = new System.Drawing.Size(64, 17);
            this.monday.TabIndex = 8;
            this.monday.Text = "Monday";
            this.monday.UseVisualStyleBackColor = true;
            // 
            // tuesday
            // 
            this.tuesday.AutoSize = true;
            this.tuesday.Location = new System.Drawing.Point(125, 26);
            this.tuesday.Name = "tuesday";
            this.tuesday.Size = new System.Drawing.Size(67, 17);
            this.tuesday.TabIndex = 9;
            this.tuesday.Text = "Tuesday";
            this.tuesday.UseVisualStyleBackColor = true;
            // 
            // wednesday
            // 
            this.wednesday.AutoSize = true;
            this.wednesday.Location = new System.Drawing.Point(125, 49);
            this.wednesday.Name = "wednesday";
            this.wednesday.Size = new System.Drawing.Size(83, 17);
            this.wednesday.TabIndex = 10;
            this.wednesday.Text = "Wednesday";
            this.wednesday.UseVisualStyleBackColor = true;
            // 
            // thursday
            // 
            this.thursday.AutoSize = true;
            this.thursday.Location = new System.Drawing.Point(125, 73);
            this.thursday.Name = "thursday";
            this.thursday.Size = new System.Drawing.Size(71, 17);
            this.thursday.TabIndex = 11;
            this.thursday.Text = "Thursday";
            this.thursday.UseVisualStyleBackColor = true;
            // 
            // friday
            // 
            this.friday.AutoSize = true;
            this.friday.Location = new System.Drawing.Point(125, 96);
            this.friday.Name = "friday";
            this.friday.Size = new System.Drawing.Size(56, 17);
            this.friday.TabIndex = 12;
            this.friday.Text = "Friday";
            this.friday.UseVisualStyleBackColor = true;
            // 
            // readyTime
            // 
            this.readyTime.CustomFormat = "h:mm tt";
            this.readyTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.readyTime.Location = new System.Drawing.Point(125, 27);
            this.readyTime.Name = "readyTime";
            this.readyTime.ShowUpDown = true;
            this.readyTime.Size = new System.Drawing.Size(83, 21);
            this.readyTime.TabIndex = 13;
            this.readyTime.Value = new System.DateTime(2013, 4, 8, 8, 0, 0, 0);
            this.readyTime.ValueChanged += new System.EventHandler(this.OnReadyTimeChanged);
            // 
            // preferredTime
            // 
            this.preferredTime.CustomFormat = "h:mm tt";
            this.preferredTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.preferredTime.Location = new System.Drawing.Point(125, 54);
            this.preferredTime.Name = "preferredTime";
            this.preferredTime.ShowUpDown = true;
            this.preferredTime.Size = new System.Drawing.Size(83, 21);
            this.preferredTime.TabIndex = 14;
            this.preferredTime.Value = new System.DateTime(2013, 4, 8, 12, 0, 0, 0);
            this.preferredTime.ValueChanged += new System.EventHandler(this.OnReadyTimeChanged);
            // 
            // closingTime
            // 
            this.closingTime.CustomFormat = "h:mm tt";
            this.closingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.closingTime.Location = new System.Drawing.Point(125, 81);
            this.closingTime.Name = "closingTime";
            this.closingTime.ShowUpDown = true;
            this.closingTime.Size = new System.Drawing.Size(83, 21);
            this.closingTime.TabIndex = 15;
            this.closingTime.Value = new System.DateTime(2013, 4, 8, 17, 0, 0, 0);
            this.closingTime.ValueChanged += new System.EventHandler(this.OnReadyTimeChanged);
            // 
            // pickupSelectionPanel
            // 
            this.pickupSelectionPanel.Controls.Add(this.labelPickupDays);
            this.pickupSelectionPanel.Controls.Add(this.monday);
            this.pickupSelectionPanel.Controls.Add(this.tuesday);
            this.pickupSelectionPanel.Controls.Add(this.wednesday);
            this.pickupSelectionPanel.Controls.Add(this.thursday);
            this.pickupSelectionPanel.Controls.Add(this.friday);
            this.pickupSelectionPanel.Location = new System.Drawing.Point(0, 179);
            this.pickupSelectionPanel.Name = "pickupSelectionPanel";
            this.pickupSelectionPanel.Size = new System.Drawing.Size(257, 122);
            this.pickupSelectionPanel.TabIndex = 17;
            // 
            // pickupSchedule
            // 
            this.pickupSchedule.Controls.Add(this.startDate);
            this.pickupSchedule.Controls.Add(this.pickupLocation);
            this.pickupSchedule.Controls.Add(this.labelPickupLocation);
            this.pickupSchedule.Controls.Add(this.labelReadyTime);
            this.pickupSchedule.Controls.Add(this.labelPreferredTime);
            this.pickupSchedule.Controls.Add(this.labelClosingTime);
            this.pickupSchedule.Controls.Add(this.closingTime);
            this.pickupSchedule.Controls.Add(this.labelStartDate);
            this.pickupSchedule.Controls.Add(this.preferredTime);
            this.pickupSchedule.Controls.Add(this.readyTime);
            this.pickupSchedule.Location = new System.Drawing.Point(0, 47);
            this.pickupSchedule.Name = "pickupSchedule";
            this.pickupSchedule.Size = new System.Drawing.Size(311, 136);
            this.pickupSchedule.TabIndex = 18;
            // 
            // startDate
            // 
            this.startDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startDate.FormattingEnabled = true;
            this.startDate.Location = new System.Drawing.Point(124, 106);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(184, 21);
            this.startDate.TabIndex = 20;
            // 
            // pickupLocation
            // 
            this.pickupLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pickupLocation.FormattingEnabled = true;
            this.pickupLocation.Location = new System.Drawing.Point(124, 0);
            this.pickupLocation.Name = "pickupLocation";
            this.pickupLocation.Size = new System.Drawing.Size(121, 21);
            this.pickupLocation.TabIndex = 19;
            // 
            // labelPickupLocation
            // 
            this.labelPickupLocation.AutoSize = true;
            this.labelPickupLocation.Location = new System.Drawing.Point(33, 3);
            this.labelPickupLocation.Name = "labelPickupLocation";
            this.labelPickupLocation.Size = new System.Drawing.Size(84, 13);
            this.labelPickupLocation.TabIndex = 17;
            this.labelPickupLocation.Text = "Pickup Location:";
            // 
            // labelPickupHeader
            // 
            this.labelPickupHeader.AutoSize = true;
            this.labelPickupHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPickupHeader.Location = new System.Drawing.Point(3, 0);
            this.labelPickupHeader.Name = "labelPickupHeader";
            this.labelPickupHeader.Size = new System.Drawing.Size(166, 13);
            this.labelPickupHeader.TabIndex = 19;
            this.labelPickupHeader.Text = "Pickup Information";
            // 
            // companyOptions
            // 
            this.companyOptions.Controls.Add(this.onlineToolsLink);
            this.companyOptions.Controls.Add(this.labelOnlineTools);
            this.companyOptions.Location = new System.Drawing.Point(252, 22);
            this.companyOptions.Name = "companyOptions";
            this.companyOptions.Size = new System.Drawing.Size(200, 19);
            this.companyOptions.TabIndex = 20;
            // 
            // onlineToolsLink
            // 
            this.onlineToolsLink.AutoSize = true;
            this.onlineToolsLink.Location = new System.Drawing.Point(103, 0);
            this.onlineToolsLink.Margin = new System.Windows.Forms.Padding(0);
            this.onlineToolsLink.Name = "onlineToolsLink";
            this.onlineToolsLink.Size = new System.Drawing.Size(29, 13);
            this.onlineToolsLink.TabIndex = 1;
            this.onlineToolsLink.TabStop = true;
            this.onlineToolsLink.Text = "here";
            this.onlineToolsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnOpenUpsOnlineTools);
            // 
            // labelOnlineTools
            // 
            this.labelOnlineTools.AutoSize = true;
            this.labelOnlineTools.Location = new System.Drawing.Point(0, 0);
            this.labelOnlineTools.Name = "labelOnlineTools";
            this.labelOnlineTools.Size = new System.Drawing.Size(202, 13);
            this.labelOnlineTools.TabIndex = 0;
            this.labelOnlineTools.Text = "See pickup options";
            // 
            // OpenAccountPickupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.companyOptions);
            this.Controls.Add(this.labelPickupHeader);
            this.Controls.Add(this.pickupSchedule);
            this.Controls.Add(this.pickupSelectionPanel);
            this.Controls.Add(this.pickupSelect);
            this.Controls.Add(this.labelPickupOption);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OpenAccountPickupControl";
            this.Size = new System.Drawing.Size(581, 338);
            this.pickupSelectionPanel.ResumeLayout(false);
            this.pickupSelectionPanel.PerformLayout();
            this.pickupSchedule.ResumeLayout(false);
            this.pickupSchedule.PerformLayout();
            this.companyOptions.ResumeLayout(false);
            this.companyOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelPickupOption;
        private System.Windows.Forms.ComboBox pickupSelect;
        private System.Windows.Forms.Label labelReadyTime;
        private System.Windows.Forms.Label labelPreferredTime;
        private System.Windows.Forms.Label labelClosingTime;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Label labelPickupDays;
        private System.Windows.Forms.CheckBox monday;
        private System.Windows.Forms.CheckBox tuesday;
        private System.Windows.Forms.CheckBox wednesday;
        private System.Windows.Forms.CheckBox thursday;
        private System.Windows.Forms.CheckBox friday;
        private System.Windows.Forms.DateTimePicker readyTime;
        private System.Windows.Forms.DateTimePicker preferredTime;
        private System.Windows.Forms.DateTimePicker closingTime;
        private System.Windows.Forms.Panel pickupSelectionPanel;
        private System.Windows.Forms.Panel pickupSchedule;
        private System.Windows.Forms.ComboBox pickupLocation;
        private System.Windows.Forms.Label labelPickupLocation;
        private System.Windows.Forms.ComboBox startDate;
        private System.Windows.Forms.Label labelPickupHeader;
        private System.Windows.Forms.Panel companyOptions;
        private System.Windows.Forms.LinkLabel onlineToolsLink;
        private System.Windows.Forms.Label labelOnlineTools;
    }
}
