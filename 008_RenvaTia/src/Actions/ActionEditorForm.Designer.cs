namespace RenvaTia.Actions
{
    partial class ActionEditorForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.pageNavigator = new RenvaTia.UI.Controls.PageNavigator();
            this.containerBox = new RenvaTia.UI.Controls.PagePanel();
            this.addTaskMenu = new RenvaTia.UI.Controls.HelpLink();
            this.triggerEditorPanel = new System.Windows.Forms.Panel();
            this.triggerTypeCombo = new System.Windows.Forms.ComboBox();
            this.tasksPanel = new System.Windows.Forms.Panel();
            this.tasksLabel = new System.Windows.Forms.Label();
            this.labelTrigger = new System.Windows.Forms.Label();
            this.computerLimitContainer = new RenvaTia.UI.Controls.PagePanel();
            this.storeLimitPanel = new System.Windows.Forms.Panel();
            this.storeCheckList = new RenvaTia.Actions.UI.StoreCheckList();
            this.limitToStoresCheckBox = new System.Windows.Forms.CheckBox();
            this.allComputersExceptRadio = new System.Windows.Forms.RadioButton();
            this.labelRunOn = new System.Windows.Forms.Label();
            this.computerCheckList = new RenvaTia.Actions.UI.ComputerCheckList();
            this.onlyOnComputersRadio = new System.Windows.Forms.RadioButton();
            this.allComputersRadio = new System.Windows.Forms.RadioButton();
            this.checkEnabled = new System.Windows.Forms.CheckBox();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.pageNavigator.SuspendLayout();
            this.containerBox.SuspendLayout();
            this.computerLimitContainer.SuspendLayout();
            this.storeLimitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ok
            // 
            this.ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ok.Location = new System.Drawing.Point(496, 492);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 3;
            this.ok.Text = "";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.OnClickOk);
            // 
            // cancel
            // 
            this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel.CausesValidation = false;
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(577, 492);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 4;
            this.cancel.Text = "";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // pictureBox
            // 
            this.pictureBox.Image = RenvaTia.Properties.Resources.gear_run32;
            this.pictureBox.Location = new System.Drawing.Point(12, 10);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(32, 32);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 8;
            this.pictureBox.TabStop = false;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(51, 9);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(34, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "";
            // 
            // pageNavigator
            // 
            this.pageNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageNavigator.CausesValidation = false;
            this.pageNavigator.Controls.Add(this.containerBox);
            this.pageNavigator.Controls.Add(this.computerLimitContainer);
            this.pageNavigator.Location = new System.Drawing.Point(12, 55);
            this.pageNavigator.NavigatorWidth = 100;
            this.pageNavigator.Name = "pageNavigator";
            this.pageNavigator.SelectedIndex = 0;
            this.pageNavigator.Size = new System.Drawing.Size(640, 431);
            this.pageNavigator.TabIndex = 2;
            // 
            // containerBox
            // 
            this.containerBox.BackColor = System.Drawing.Color.White;
            this.containerBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.containerBox.CausesValidation = false;
            this.containerBox.Controls.Add(this.addTaskMenu);
            this.containerBox.Controls.Add(this.triggerEditorPanel);
            this.containerBox.Controls.Add(this.triggerTypeCombo);
            this.containerBox.Controls.Add(this.tasksPanel);
            this.containerBox.Controls.Add(this.tasksLabel);
            this.containerBox.Controls.Add(this.labelTrigger);
            this.containerBox.Location = new System.Drawing.Point(103, 0);
            this.containerBox.Name = "containerBox";
            this.containerBox.Padding = new System.Windows.Forms.Padding(3);
            this.containerBox.Size = new System.Drawing.Size(537, 431);
            this.containerBox.TabIndex = 1;
            this.containerBox.Text = "";
            // 
            // addTaskMenu
            // 
            this.addTaskMenu.AutoSize = true;
            this.addTaskMenu.Image = RenvaTia.Properties.Resources.add16;
            this.addTaskMenu.Location = new System.Drawing.Point(8, 403);
            this.addTaskMenu.Name = "addTaskMenu";
            this.addTaskMenu.Size = new System.Drawing.Size(97, 23);
            this.addTaskMenu.SplitButton = false;
            this.addTaskMenu.TabIndex = 5;
            this.addTaskMenu.Text = "";
            this.addTaskMenu.UseVisualStyleBackColor = true;
            // 
            // triggerEditorPanel
            // 
            this.triggerEditorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.triggerEditorPanel.Location = new System.Drawing.Point(35, 52);
            this.triggerEditorPanel.Name = "triggerEditorPanel";
            this.triggerEditorPanel.Size = new System.Drawing.Size(496, 65);
            this.triggerEditorPanel.TabIndex = 2;
            // 
            // triggerTypeCombo
            // 
            this.triggerTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.triggerTypeCombo.FormattingEnabled = true;
            this.triggerTypeCombo.Items.AddRange(new object[] {
            ""});
            this.triggerTypeCombo.Location = new System.Drawing.Point(21, 25);
            this.triggerTypeCombo.Name = "triggerTypeCombo";
            this.triggerTypeCombo.Size = new System.Drawing.Size(217, 21);
            this.triggerTypeCombo.TabIndex = 1;
            // 
            // tasksPanel
            // 
            this.tasksPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tasksPanel.AutoScroll = true;
            this.tasksPanel.Location = new System.Drawing.Point(8, 134);
            this.tasksPanel.Name = "tasksPanel";
            this.tasksPanel.Size = new System.Drawing.Size(523, 269);
            this.tasksPanel.TabIndex = 4;
            // 
            // tasksLabel
            // 
            this.tasksLabel.AutoSize = true;
            this.tasksLabel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tasksLabel.Location = new System.Drawing.Point(4, 120);
            this.tasksLabel.Name = "tasksLabel";
            this.tasksLabel.Size = new System.Drawing.Size(101, 13);
            this.tasksLabel.TabIndex = 3;
            this.tasksLabel.Text = "";
            // 
            // labelTrigger
            // 
            this.labelTrigger.AutoSize = true;
            this.labelTrigger.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTrigger.Location = new System.Drawing.Point(5, 7);
            this.labelTrigger.Name = "labelTrigger";
            this.labelTrigger.Size = new System.Drawing.Size(157, 13);
            this.labelTrigger.TabIndex = 0;
            this.labelTrigger.Text = "";
            // 
            // computerLimitContainer
            // 
            this.computerLimitContainer.BackColor = System.Drawing.Color.White;
            this.computerLimitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.computerLimitContainer.Controls.Add(this.storeLimitPanel);
            this.computerLimitContainer.Controls.Add(this.allComputersExceptRadio);
            this.computerLimitContainer.Controls.Add(this.labelRunOn);
            this.computerLimitContainer.Controls.Add(this.computerCheckList);
            this.computerLimitContainer.Controls.Add(this.onlyOnComputersRadio);
            this.computerLimitContainer.Controls.Add(this.allComputersRadio);
            this.computerLimitContainer.Controls.Add(this.checkEnabled);
            this.computerLimitContainer.Location = new System.Drawing.Point(103, 0);
            this.computerLimitContainer.Name = "computerLimitContainer";
            this.computerLimitContainer.Padding = new System.Windows.Forms.Padding(3);
            this.computerLimitContainer.Size = new System.Drawing.Size(537, 431);
            this.computerLimitContainer.TabIndex = 4;
            this.computerLimitContainer.Text = "";
            // 
            // storeLimitPanel
            // 
            this.storeLimitPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storeLimitPanel.Controls.Add(this.storeCheckList);
            this.storeLimitPanel.Controls.Add(this.limitToStoresCheckBox);
            this.storeLimitPanel.Location = new System.Drawing.Point(6, 119);
            this.storeLimitPanel.Name = "storeLimitPanel";
            this.storeLimitPanel.Size = new System.Drawing.Size(526, 307);
            this.storeLimitPanel.TabIndex = 9;
            // 
            // storeCheckList
            // 
            this.storeCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storeCheckList.AutoScroll = true;
            this.storeCheckList.Location = new System.Drawing.Point(21, 26);
            this.storeCheckList.Name = "storeCheckList";
            this.storeCheckList.Size = new System.Drawing.Size(505, 278);
            this.storeCheckList.TabIndex = 4;
            // 
            // limitToStoresCheckBox
            // 
            this.limitToStoresCheckBox.AutoSize = true;
            this.limitToStoresCheckBox.Location = new System.Drawing.Point(3, 3);
            this.limitToStoresCheckBox.Name = "limitToStoresCheckBox";
            this.limitToStoresCheckBox.Size = new System.Drawing.Size(202, 17);
            this.limitToStoresCheckBox.TabIndex = 3;
            this.limitToStoresCheckBox.Text = "";
            this.limitToStoresCheckBox.UseVisualStyleBackColor = true;
            this.limitToStoresCheckBox.CheckedChanged += new System.EventHandler(this.OnStoreLimitChanged);
            // 
            // allComputersExceptRadio
            // 
            this.allComputersExceptRadio.AutoSize = true;
            this.allComputersExceptRadio.Location = new System.Drawing.Point(27, 48);
            this.allComputersExceptRadio.Name = "allComputersExceptRadio";
            this.allComputersExceptRadio.Size = new System.Drawing.Size(220, 17);
            this.allComputersExceptRadio.TabIndex = 8;
            this.allComputersExceptRadio.Text = "";
            this.allComputersExceptRadio.UseVisualStyleBackColor = true;
            // 
            // labelRunOn
            // 
            this.labelRunOn.AutoSize = true;
            this.labelRunOn.Location = new System.Drawing.Point(3, 32);
            this.labelRunOn.Name = "labelRunOn";
            this.labelRunOn.Size = new System.Drawing.Size(215, 13);
            this.labelRunOn.TabIndex = 5;
            this.labelRunOn.Text = "";
            // 
            // computerCheckList
            // 
            this.computerCheckList.Enabled = false;
            this.computerCheckList.FormattingEnabled = true;
            this.computerCheckList.IntegralHeight = false;
            this.computerCheckList.Location = new System.Drawing.Point(167, 92);
            this.computerCheckList.Name = "computerCheckList";
            this.computerCheckList.Size = new System.Drawing.Size(250, 21);
            this.computerCheckList.TabIndex = 7;
            // 
            // onlyOnComputersRadio
            // 
            this.onlyOnComputersRadio.AutoSize = true;
            this.onlyOnComputersRadio.Location = new System.Drawing.Point(27, 93);
            this.onlyOnComputersRadio.Name = "onlyOnComputersRadio";
            this.onlyOnComputersRadio.Size = new System.Drawing.Size(134, 17);
            this.onlyOnComputersRadio.TabIndex = 6;
            this.onlyOnComputersRadio.Text = "";
            this.onlyOnComputersRadio.UseVisualStyleBackColor = true;
            this.onlyOnComputersRadio.CheckedChanged += new System.EventHandler(this.OnComputerRadioCheckChanged);
            // 
            // allComputersRadio
            // 
            this.allComputersRadio.AutoSize = true;
            this.allComputersRadio.Checked = true;
            this.allComputersRadio.Location = new System.Drawing.Point(27, 70);
            this.allComputersRadio.Name = "allComputersRadio";
            this.allComputersRadio.Size = new System.Drawing.Size(108, 17);
            this.allComputersRadio.TabIndex = 5;
            this.allComputersRadio.TabStop = true;
            this.allComputersRadio.Text = "";
            this.allComputersRadio.UseVisualStyleBackColor = true;
            // 
            // checkEnabled
            // 
            this.checkEnabled.AutoSize = true;
            this.checkEnabled.Location = new System.Drawing.Point(6, 6);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Size = new System.Drawing.Size(64, 17);
            this.checkEnabled.TabIndex = 0;
            this.checkEnabled.Text = "";
            this.checkEnabled.UseVisualStyleBackColor = true;
            // 
            // nameBox
            // 
            this.nameBox.Location = new System.Drawing.Point(52, 24);
            this.fieldLengthProvider.SetMaxLengthSource(this.nameBox, RenvaTia.Data.Utility.EntityFieldLengthSource.ActionName);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(273, 21);
            this.nameBox.TabIndex = 1;
            // 
            // ActionEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(664, 527);
            this.Controls.Add(this.pageNavigator);
            this.Controls.Add(this.nameBox);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(680, 446);
            this.Name = "ActionEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.Load += new System.EventHandler(this.OnLoad);
            this.Resize += new System.EventHandler(this.OnResized);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.pageNavigator.ResumeLayout(false);
            this.containerBox.ResumeLayout(false);
            this.containerBox.PerformLayout();
            this.computerLimitContainer.ResumeLayout(false);
            this.computerLimitContainer.PerformLayout();
            this.storeLimitPanel.ResumeLayout(false);
            this.storeLimitPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.Label labelName;
        private RenvaTia.UI.Controls.PageNavigator pageNavigator;
        private RenvaTia.UI.Controls.PagePanel containerBox;
        private RenvaTia.UI.Controls.PagePanel computerLimitContainer;
        private System.Windows.Forms.CheckBox checkEnabled;
        private System.Windows.Forms.ComboBox triggerTypeCombo;
        private System.Windows.Forms.Label labelTrigger;
        private System.Windows.Forms.Panel tasksPanel;
        private System.Windows.Forms.Label tasksLabel;
        private System.Windows.Forms.Panel triggerEditorPanel;
        private RenvaTia.UI.Controls.HelpLink addTaskMenu;
        private RenvaTia.Data.Utility.FieldLengthProvider fieldLengthProvider;
        private System.Windows.Forms.RadioButton allComputersRadio;
        private System.Windows.Forms.RadioButton onlyOnComputersRadio;
        private RenvaTia.Actions.UI.ComputerCheckList computerCheckList;
        private System.Windows.Forms.Label labelRunOn;
        private System.Windows.Forms.RadioButton allComputersExceptRadio;
        private System.Windows.Forms.Panel storeLimitPanel;
        private RenvaTia.Actions.UI.StoreCheckList storeCheckList;
        private System.Windows.Forms.CheckBox limitToStoresCheckBox;
    }
}
