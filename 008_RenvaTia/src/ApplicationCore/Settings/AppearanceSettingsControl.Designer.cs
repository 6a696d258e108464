namespace RenvaTia.ApplicationCore.Settings
{
    partial class AppearanceSettingsControl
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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAppLook = new System.Windows.Forms.Label();
            this.appLookSelector = new System.Windows.Forms.ComboBox();
            this.messageMirror = new RenvaTia.UI.Controls.SectionHeader();
            this.darkColorCheck = new System.Windows.Forms.CheckBox();
            this.sectionRibbon = new RenvaTia.UI.Controls.SectionHeader();
            this.showQAToolbarBelowRibbon = new System.Windows.Forms.CheckBox();
            this.minimizeRibbon = new System.Windows.Forms.CheckBox();
            this.sectionFilters = new RenvaTia.UI.Controls.SectionHeader();
            this.labelInitialFilter = new System.Windows.Forms.Label();
            this.lastActiveFilter = new System.Windows.Forms.RadioButton();
            this.staticFilter = new System.Windows.Forms.RadioButton();
            this.filterSelector = new RenvaTia.Filters.Controls.FilterDropDown();
            this.sectionShipping = new RenvaTia.UI.Controls.SectionHeader();
            this.labelWeight = new System.Windows.Forms.Label();
            this.weight = new System.Windows.Forms.ComboBox();
            this.sectionOrders = new RenvaTia.UI.Controls.SectionHeader();
            this.labelOrderDoubleClick = new System.Windows.Forms.Label();
            this.orderDoubleClickAction = new System.Windows.Forms.ComboBox();
            this.labelInitialSort = new System.Windows.Forms.Label();
            this.panelInitialFilter = new System.Windows.Forms.Panel();
            this.filterInitialSortSelector = new System.Windows.Forms.ComboBox();
            this.helpLinkWeight = new RenvaTia.UI.Controls.HelpLink2();
            this.helpLinkMinimizeRibbon = new RenvaTia.UI.Controls.HelpLink2();
            this.conditionalNotificationCheck = new System.Windows.Forms.CheckBox();
            this.panelInitialFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAppLook
            // 
            this.labelAppLook.AutoSize = true;
            this.labelAppLook.Location = new System.Drawing.Point(25, 42);
            this.labelAppLook.Name = "";
            this.labelAppLook.Size = new System.Drawing.Size(75, 13);
            this.labelAppLook.TabIndex = 1;
            this.labelAppLook.Text = "";
            // 
            // appLookSelector
            // 
            this.appLookSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.appLookSelector.FormattingEnabled = true;
            this.appLookSelector.Items.AddRange(new object[] { "", "", "" });
            this.appLookSelector.Location = new System.Drawing.Point(106, 39);
            this.appLookSelector.Name = "";
            this.appLookSelector.Size = new System.Drawing.Size(98, 21);
            this.appLookSelector.TabIndex = 2;
            // 
            // messageMirror
            // 
            this.messageMirror.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.messageMirror.Location = new System.Drawing.Point(10, 10);
            this.messageMirror.Name = "";
            this.messageMirror.Size = new System.Drawing.Size(530, 22);
            this.messageMirror.TabIndex = 0;
            this.messageMirror.Text = "";
            // 
            // darkColorCheck
            // 
            this.darkColorCheck.AutoSize = true;
            this.darkColorCheck.Location = new System.Drawing.Point(28, 68);
            this.darkColorCheck.Name = "";
            this.darkColorCheck.Size = new System.Drawing.Size(267, 17);
            this.darkColorCheck.TabIndex = 3;
            this.darkColorCheck.Text = "";
            this.darkColorCheck.UseVisualStyleBackColor = true;
            // 
            // sectionRibbon
            // 
            this.sectionRibbon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sectionRibbon.Location = new System.Drawing.Point(10, 113);
            this.sectionRibbon.Name = "";
            this.sectionRibbon.Size = new System.Drawing.Size(530, 22);
            this.sectionRibbon.TabIndex = 4;
            this.sectionRibbon.Text = "";
            // 
            // showQAToolbarBelowRibbon
            // 
            this.showQAToolbarBelowRibbon.AutoSize = true;
            this.showQAToolbarBelowRibbon.Location = new System.Drawing.Point(28, 141);
            this.showQAToolbarBelowRibbon.Name = "";
            this.showQAToolbarBelowRibbon.Size = new System.Drawing.Size(242, 17);
            this.showQAToolbarBelowRibbon.TabIndex = 5;
            this.showQAToolbarBelowRibbon.Text = "";
            this.showQAToolbarBelowRibbon.UseVisualStyleBackColor = true;
            // 
            // minimizeRibbon
            // 
            this.minimizeRibbon.AutoSize = true;
            this.minimizeRibbon.Location = new System.Drawing.Point(28, 164);
            this.minimizeRibbon.Name = "";
            this.minimizeRibbon.Size = new System.Drawing.Size(120, 17);
            this.minimizeRibbon.TabIndex = 6;
            this.minimizeRibbon.Text = "";
            this.minimizeRibbon.UseVisualStyleBackColor = true;
            // 
            // sectionFilters
            // 
            this.sectionFilters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sectionFilters.Location = new System.Drawing.Point(10, 195);
            this.sectionFilters.Name = "";
            this.sectionFilters.Size = new System.Drawing.Size(530, 22);
            this.sectionFilters.TabIndex = 7;
            this.sectionFilters.Text = "";
            // 
            // labelInitialFilter
            // 
            this.labelInitialFilter.AutoSize = true;
            this.labelInitialFilter.Location = new System.Drawing.Point(25, 225);
            this.labelInitialFilter.Name = "";
            this.labelInitialFilter.Size = new System.Drawing.Size(234, 13);
            this.labelInitialFilter.TabIndex = 8;
            this.labelInitialFilter.Text = "";
            // 
            // lastActiveFilter
            // 
            this.lastActiveFilter.AutoSize = true;
            this.lastActiveFilter.Location = new System.Drawing.Point(3, 3);
            this.lastActiveFilter.Name = "";
            this.lastActiveFilter.Size = new System.Drawing.Size(230, 17);
            this.lastActiveFilter.TabIndex = 0;
            this.lastActiveFilter.TabStop = true;
            this.lastActiveFilter.Text = "";
            this.lastActiveFilter.UseVisualStyleBackColor = true;
            this.lastActiveFilter.CheckedChanged += new System.EventHandler(this.OnChangeFilterSelectionInitial);
            // 
            // staticFilter
            // 
            this.staticFilter.AutoSize = true;
            this.staticFilter.Location = new System.Drawing.Point(3, 25);
            this.staticFilter.Name = "";
            this.staticFilter.Size = new System.Drawing.Size(139, 17);
            this.staticFilter.TabIndex = 1;
            this.staticFilter.TabStop = true;
            this.staticFilter.Text = "";
            this.staticFilter.UseVisualStyleBackColor = true;
            this.staticFilter.CheckedChanged += new System.EventHandler(this.OnChangeFilterSelectionInitial);
            // 
            // filterSelector
            // 
            this.filterSelector.DropDownHeight = 350;
            this.filterSelector.IntegralHeight = false;
            this.filterSelector.Location = new System.Drawing.Point(141, 22);
            this.filterSelector.Name = "";
            this.filterSelector.Size = new System.Drawing.Size(274, 21);
            this.filterSelector.TabIndex = 2;
            // 
            // sectionShipping
            // 
            this.sectionShipping.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sectionShipping.Location = new System.Drawing.Point(10, 330);
            this.sectionShipping.Name = "";
            this.sectionShipping.Size = new System.Drawing.Size(530, 22);
            this.sectionShipping.TabIndex = 12;
            this.sectionShipping.Text = "";
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(25, 363);
            this.labelWeight.Name = "";
            this.labelWeight.Size = new System.Drawing.Size(153, 13);
            this.labelWeight.TabIndex = 13;
            this.labelWeight.Text = "";
            // 
            // weight
            // 
            this.weight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weight.FormattingEnabled = true;
            this.weight.Location = new System.Drawing.Point(184, 360);
            this.weight.Name = "";
            this.weight.Size = new System.Drawing.Size(173, 21);
            this.weight.TabIndex = 14;
            // 
            // sectionOrders
            // 
            this.sectionOrders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sectionOrders.Location = new System.Drawing.Point(10, 402);
            this.sectionOrders.Name = "";
            this.sectionOrders.Size = new System.Drawing.Size(530, 22);
            this.sectionOrders.TabIndex = 15;
            this.sectionOrders.Text = "";
            // 
            // labelOrderDoubleClick
            // 
            this.labelOrderDoubleClick.AutoSize = true;
            this.labelOrderDoubleClick.Location = new System.Drawing.Point(25, 433);
            this.labelOrderDoubleClick.Name = "";
            this.labelOrderDoubleClick.Size = new System.Drawing.Size(153, 13);
            this.labelOrderDoubleClick.TabIndex = 16;
            this.labelOrderDoubleClick.Text = "";
            // 
            // orderDoubleClickAction
            // 
            this.orderDoubleClickAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orderDoubleClickAction.FormattingEnabled = true;
            this.orderDoubleClickAction.Location = new System.Drawing.Point(184, 430);
            this.orderDoubleClickAction.Name = "";
            this.orderDoubleClickAction.Size = new System.Drawing.Size(173, 21);
            this.orderDoubleClickAction.TabIndex = 17;
            // 
            // labelInitialSort
            // 
            this.labelInitialSort.AutoSize = true;
            this.labelInitialSort.Location = new System.Drawing.Point(25, 298);
            this.labelInitialSort.Name = "";
            this.labelInitialSort.Size = new System.Drawing.Size(212, 13);
            this.labelInitialSort.TabIndex = 10;
            this.labelInitialSort.Text = "";
            // 
            // panelInitialFilter
            // 
            this.panelInitialFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelInitialFilter.Controls.Add(this.lastActiveFilter);
            this.panelInitialFilter.Controls.Add(this.filterSelector);
            this.panelInitialFilter.Controls.Add(this.staticFilter);
            this.panelInitialFilter.Location = new System.Drawing.Point(47, 242);
            this.panelInitialFilter.Name = "";
            this.panelInitialFilter.Size = new System.Drawing.Size(488, 51);
            this.panelInitialFilter.TabIndex = 9;
            // 
            // filterInitialSortSelector
            // 
            this.filterInitialSortSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterInitialSortSelector.FormattingEnabled = true;
            this.filterInitialSortSelector.Location = new System.Drawing.Point(236, 295);
            this.filterInitialSortSelector.Name = "";
            this.filterInitialSortSelector.Size = new System.Drawing.Size(264, 21);
            this.filterInitialSortSelector.TabIndex = 11;
            // 
            // helpLinkWeight
            // 
            this.helpLinkWeight.Title = "";
            this.helpLinkWeight.Location = new System.Drawing.Point(363, 364);
            this.helpLinkWeight.Name = "";
            this.helpLinkWeight.Size = new System.Drawing.Size(12, 12);
            this.helpLinkWeight.TabIndex = 20;
            this.helpLinkWeight.Caption = "";
            // 
            // helpLinkMinimizeRibbon
            // 
            this.helpLinkMinimizeRibbon.Title = "";
            this.helpLinkMinimizeRibbon.Location = new System.Drawing.Point(147, 166);
            this.helpLinkMinimizeRibbon.Name = "";
            this.helpLinkMinimizeRibbon.Size = new System.Drawing.Size(12, 12);
            this.helpLinkMinimizeRibbon.TabIndex = 21;
            this.helpLinkMinimizeRibbon.Caption = "";
            // 
            // conditionalNotificationCheck
            // 
            this.conditionalNotificationCheck.AutoSize = true;
            this.conditionalNotificationCheck.Location = new System.Drawing.Point(28, 93);
            this.conditionalNotificationCheck.Name = "";
            this.conditionalNotificationCheck.Size = new System.Drawing.Size(239, 17);
            this.conditionalNotificationCheck.TabIndex = 44;
            this.conditionalNotificationCheck.Text = "";
            this.conditionalNotificationCheck.UseVisualStyleBackColor = true;
            // 
            // AppearanceSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(0, 15);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.conditionalNotificationCheck);
            this.Controls.Add(this.helpLinkMinimizeRibbon);
            this.Controls.Add(this.helpLinkWeight);
            this.Controls.Add(this.filterInitialSortSelector);
            this.Controls.Add(this.panelInitialFilter);
            this.Controls.Add(this.labelInitialSort);
            this.Controls.Add(this.weight);
            this.Controls.Add(this.labelWeight);
            this.Controls.Add(this.sectionShipping);
            this.Controls.Add(this.sectionOrders);
            this.Controls.Add(this.labelOrderDoubleClick);
            this.Controls.Add(this.orderDoubleClickAction);
            this.Controls.Add(this.labelInitialFilter);
            this.Controls.Add(this.sectionFilters);
            this.Controls.Add(this.minimizeRibbon);
            this.Controls.Add(this.showQAToolbarBelowRibbon);
            this.Controls.Add(this.sectionRibbon);
            this.Controls.Add(this.darkColorCheck);
            this.Controls.Add(this.appLookSelector);
            this.Controls.Add(this.labelAppLook);
            this.Controls.Add(this.messageMirror);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "";
            this.Size = new System.Drawing.Size(556, 652);
            this.Load += new System.EventHandler(this.OnLoad);
            this.panelInitialFilter.ResumeLayout(false);
            this.panelInitialFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenvaTia.UI.Controls.SectionHeader messageMirror;
        private System.Windows.Forms.Label labelAppLook;
        private System.Windows.Forms.ComboBox appLookSelector;
        private System.Windows.Forms.CheckBox darkColorCheck;
        private RenvaTia.UI.Controls.SectionHeader sectionRibbon;
        private System.Windows.Forms.CheckBox showQAToolbarBelowRibbon;
        private System.Windows.Forms.CheckBox minimizeRibbon;
        private RenvaTia.UI.Controls.SectionHeader sectionFilters;
        private System.Windows.Forms.Label labelInitialFilter;
        private System.Windows.Forms.RadioButton lastActiveFilter;
        private System.Windows.Forms.RadioButton staticFilter;
        private RenvaTia.Filters.Controls.FilterDropDown filterSelector;
        private RenvaTia.UI.Controls.SectionHeader sectionShipping;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.ComboBox weight;
        private RenvaTia.UI.Controls.SectionHeader sectionOrders;
        private System.Windows.Forms.Label labelOrderDoubleClick;
        private System.Windows.Forms.ComboBox orderDoubleClickAction;
        private System.Windows.Forms.Label labelInitialSort;
        private System.Windows.Forms.Panel panelInitialFilter;
        private System.Windows.Forms.ComboBox filterInitialSortSelector;
        private RenvaTia.UI.Controls.HelpLink2 helpLinkWeight;
        private RenvaTia.UI.Controls.HelpLink2 helpLinkMinimizeRibbon;
        private System.Windows.Forms.CheckBox conditionalNotificationCheck;
    }
}
