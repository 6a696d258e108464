using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;
using RenvaTia.UI;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// A control used to manage the ThermalLanguage setting on a shipping profile
    /// </summary>
    public partial class ServiceEditorControl : UserControl, IProfileEntityTracker
    {
        private ThermalLanguage[] unavailableLanguages;
        bool isLabelFormatConflicted;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceEditorControl()
        {
            InitializeComponent();

            SetDataSource();
        }

        /// <summary>
        /// Gets whether the control is suspended
        /// </summary>
        public bool IsSuspended() => isLabelFormatConflicted;

        /// <summary>
        /// Sets whether the control is suspended
        /// </summary>
        public void SetSuspended(bool value) => isLabelFormatConflicted = value;

        /// <summary>
        /// Whether the help button beside the drop down is shown
        /// </summary>
        public bool ShowSettings
        {
            get => helpButton.Visible;
            set => helpButton.Visible = value;
        }

        /// <summary>
        /// Sets languages that should be grayed out and not a valid option.
        /// </summary>
        public void SetSupportedLanguages(params ThermalLanguage[] unavailableLanguages)
        {
            this.unavailableLanguages = unavailableLanguages;

            object originalSelectedValue = thermalLanguageDropDown.SelectedValue;
            SetDataSource();

            // If the old selected value is still a valid option, re-select it.
            if (originalSelectedValue != null && thermalLanguageDropDown.Items.Cast<EnumEntry<ThermalLanguage>>().Any(x => x.Value.Equals(originalSelectedValue)))
            {
                thermalLanguageDropDown.SelectedValue = originalSelectedValue;
            }
        }

        /// <summary>
        /// Sets the profile control fields with the given shipping profile
        /// </summary>
        public void RemoveEntity(EntityBase2 shippingProfile)
        {
            thermalLanguageDropDown.SelectedValue = (ThermalLanguage?) (shippingProfile as ShippingProfileEntity).RequestedLabelFormat ?? ThermalLanguage.None;
        }

        /// <summary>
        /// Apply values in server profile to shipping profile
        /// </summary>
        public void AddEntity(EntityBase2 frameworkElement)
        {
            (frameworkElement as ShippingProfileEntity).RequestedLabelFormat = (int) thermalLanguageDropDown.SelectedValue;
        }

        /// <summary>
        /// Sets the source of the the printable language drop down
        /// </summary>
        private void SetDataSource()
        {
            EnumDescriptions.BindComboBox<ThermalLanguage>(thermalLanguageDropDown, IsPrintLanguageValid);
        }

        /// <summary>
        /// Navigate to the relevant page of the RenvaTia manual.
        /// </summary>
        private void OnOpenHelpClick(object sender, EventArgs e)
        {
            NetworkErrorClassifier.OpenUrl(@"https://support.example/solutions/articles/4000060575-thermal-printing", this);
        }

        /// <summary>
        /// Dispose the controls resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Determines if a specific print language is unable to be selected by the user.
        /// </summary>
        private bool IsPrintLanguageValid(ThermalLanguage language) =>
            unavailableLanguages == null || !unavailableLanguages.Contains(language);
    }
}
