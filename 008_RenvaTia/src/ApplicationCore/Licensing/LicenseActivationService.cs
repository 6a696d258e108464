/*
 * Declares a license request that returns a Result2 of LicenseAccount, events for wizard step and
 * page changes, and the credentials of the account wizard.
 */
using System;
using Selteza.Shared.Utility;
using RenvaTia.UI.Wizard;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Activates a license
    /// </summary>
    public interface LicenseActivationService
    {
        Result2<LicenseAccount> RequestLicense();

        event EventHandler<WizardMovingEventArgs> StepChanged;

        event EventHandler<WizardCommitEventArgs> PageChanged;

        ICredentials AccountWizard { get; }
    }
}
