/*
 * A user control for choosing between the RenvaTia insurance provider and a second provider whose
 * display name can be changed. Until OnLoad fills the drop-down, the provider is kept in a field;
 * after that, the selected index is the source of truth, and index i maps to enum value i + 1. A
 * change of selection shows either the learn-more link or the notice label, then calls the
 * handlers added through AddSelectionChanged. The link opens an InsuranceDialog modally.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Insurance
{
    public class InsuranceControl : UserControl
    {
        /// <summary>
        /// The display name for the second provider, which becomes combo item 1 once OnLoad runs.
        /// </summary>
        private string insurancePolicyServiceDescription;
        /// <summary>
        /// This holds the provider only while the list is empty. After OnLoad, SetProvider no
        /// longer writes it.
        /// </summary>
        private InsuranceProvider renvaTiaInsuranceProvider;
        /// <summary>
        /// A multicast delegate kept by hand with Delegate.Combine and Delegate.Remove. It is null
        /// when no handler is attached.
        /// </summary>
        private EventHandler valueChangedEventHandlers;

        private IContainer components = null;
        private Label insurancePolicyDescription;
        private ComboBox insurancePolicy;
        private LinkLabel insurancePolicyServiceHyperLink;

        /// <summary>
        /// Add a handler for when the selection changes
        /// </summary>
        public void AddSelectionChanged(EventHandler handler)
        {
            valueChangedEventHandlers = (EventHandler)Delegate.Combine(valueChangedEventHandlers, handler);
        }

        /// <summary>
        /// Remove a handler for when the selection changes
        /// </summary>
        public void RemoveSelectionChanged(EventHandler handler)
        {
            valueChangedEventHandlers = (EventHandler)Delegate.Remove(valueChangedEventHandlers, handler);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceControl()
        {
            insurancePolicyServiceDescription = "FedEx Insurance";
            renvaTiaInsuranceProvider = InsuranceProvider.RenvaTia;

            InitializeComponent();
        }

        /// <summary>
        /// Initialize the UI with the settings
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // The order must match the index-to-enum mapping used by GetProvider and SetProvider
            // (index + 1).
            insurancePolicy.Items.Add(InsuranceProvider.RenvaTia.ToString());
            insurancePolicy.Items.Add(GetCustomProviderName());

            // This applies any provider set before load. Moving the selection off -1 raises
            // SelectedIndexChanged, which sets the link and notice visibility and notifies
            // handlers.
            SetProvider(renvaTiaInsuranceProvider);
            // The notice label moves from Top 31 to the link's row, so the two controls, shown one
            // at a time, share the same spot.
            this.insurancePolicyDescription.Top = this.insurancePolicyServiceHyperLink.Top;
        }

        /// <summary>
        /// Event handler for the selected index changed.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // With SelectedIndex -1, both the link and the notice are hidden.
            insurancePolicyServiceHyperLink.Visible = insurancePolicy.SelectedIndex == 0;
            insurancePolicyDescription.Visible = insurancePolicy.SelectedIndex == 1;
            if (valueChangedEventHandlers != null)
            {
                valueChangedEventHandlers(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Open the dialog if the user clicks on the insurance link
        /// </summary>
        void InsuranceLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns, and the dialog result
            // is ignored.
            using(InsuranceDialog insureForm = new InsuranceDialog(null, false))
            {
                insureForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// What insurance provider is selected
        /// </summary>
        public InsuranceProvider GetProvider()
        {
            if(insurancePolicy.Items.Count != 0)
            {
                // For example, index 1 gives enum value 2, and no selection (-1) gives value 0.
                return (InsuranceProvider)(insurancePolicy.SelectedIndex + 1);
            }

            return renvaTiaInsuranceProvider;
        }

        /// <summary>
        /// Set what insurance provider is selected
        /// </summary>
        public void SetProvider(InsuranceProvider value)
        {
            // Before OnLoad there are no items to select, so the value is only stored and applied
            // when OnLoad runs.
            if(insurancePolicy.Items.Count == 0)
            {
                renvaTiaInsuranceProvider = value;
                return;
            }

            int selectedIndex = (int)value;

            // Just means it was way out of range.
            if(selectedIndex < 1 || selectedIndex > 2)
            {
                selectedIndex = 1;
            }

            insurancePolicy.SelectedIndex = selectedIndex - 1;
        }

        /// <summary>
        /// The name shown for the other insurance provider
        /// </summary>
        public string GetCustomProviderName()
        {
            return insurancePolicyServiceDescription;
        }

        /// <summary>
        /// Set the name shown for the other insurance provider
        /// </summary>
        public void SetCustomProviderName(string value)
        {
            insurancePolicyServiceDescription = value;
            // Before load, only the field changes, and OnLoad adds it as item 1. Replacing
            // Items[1] keeps the current selection index.
            if(insurancePolicy.Items.Count > 0)
            {
                insurancePolicy.Items[1] = (object)GetCustomProviderName();
            }
        }
        
        /// <summary>
        /// The notice text shown for the other insurance provider
        /// </summary>
        public string GetProviderNoticeText()
        {
            return insurancePolicyDescription.Text;
        }

        /// <summary>
        /// Set the notice text shown for the other insurance provider
        /// </summary>
        public void SetProviderNoticeText(string value)
        {
            // This text appears only while the second provider (index 1) is selected.
            insurancePolicyDescription.Text = value;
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.insurancePolicyDescription = new Label();
            this.insurancePolicy = new ComboBox();
            this.insurancePolicyServiceHyperLink = new LinkLabel();
            this.SuspendLayout();
            // 
            // insurancePolicyDescription
            // 
            this.insurancePolicyDescription.AutoSize = true;
            this.insurancePolicyDescription.ForeColor = System.Drawing.Color.DimGray;
            this.insurancePolicyDescription.Location = new System.Drawing.Point(191, 31);
            this.insurancePolicyDescription.Name = "insurancePolicyDescription";
            this.insurancePolicyDescription.Size = new System.Drawing.Size(93, 13);
            this.insurancePolicyDescription.TabIndex = 7;
            this.insurancePolicyDescription.Text = "(Carrier notice)";
            this.insurancePolicyDescription.Visible = false;
            // 
            // insurancePolicy
            // 
            this.insurancePolicy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.insurancePolicy.FormattingEnabled = true;
            this.insurancePolicy.Location = new System.Drawing.Point(1, 2);
            this.insurancePolicy.Name = "insurancePolicy";
            this.insurancePolicy.Size = new System.Drawing.Size(185, 21);
            this.insurancePolicy.TabIndex = 6;
            this.insurancePolicy.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            // 
            // insurancePolicyServiceHyperLink
            // 
            this.insurancePolicyServiceHyperLink.AutoSize = true;
            this.insurancePolicyServiceHyperLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.insurancePolicyServiceHyperLink.Location = new System.Drawing.Point(191, 5);
            this.insurancePolicyServiceHyperLink.Name = "insurancePolicyServiceHyperLink";
            this.insurancePolicyServiceHyperLink.Size = new System.Drawing.Size(109, 13);
            this.insurancePolicyServiceHyperLink.TabIndex = 8;
            this.insurancePolicyServiceHyperLink.TabStop = true;
            this.insurancePolicyServiceHyperLink.Text = "Learn More...";
            this.insurancePolicyServiceHyperLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.InsuranceLinkClick);
            // 
            // InsuranceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.insurancePolicyServiceHyperLink);
            this.Controls.Add(this.insurancePolicyDescription);
            this.Controls.Add(this.insurancePolicy);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "InsuranceControl";
            this.Size = new System.Drawing.Size(464, 51);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
