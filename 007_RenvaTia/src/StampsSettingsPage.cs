using System;
using System.Windows.Forms;
using log4net;

/// <summary>
/// A shipment control for entering Stamps.com information
/// </summary>
public partial class StampsSettingsPage : ShipmentPageBase
{
    /// <summary>
    /// Initialize the Control
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        accountPanel.LoadShipments(LoadedShipments);

        // Only users allowed to manage accounts see the link that opens the account editor.
        helpLink.Visible = SessionManager.GetCurrentUser().HasPermission(SettingKey.ManageAccounts);
        LoadAccounts();
    }

    /// <summary>
    /// Save values in the UI back to the shipment
    /// </summary>
    public override void SaveToShipments()
    {
        EnsureShipmentLoaded();

        SaveMemoToShipments();

        base.SaveToShipments();

        accountPanel.SaveToShipments();

        foreach (ShipmentEntity shipment in SelectedShipments)
        {
            BindingHelper.ReadValue(accountComboBox, v => shipment.Postal.Stamps.StampsAccountID = (long) v);
            BindingHelper.ReadValue(requireFullAddressCheckBox, c => shipment.Postal.Stamps.RequireFullAddressValidation = c);
            BindingHelper.ReadValue(hidePostageCheckBox, c => shipment.Postal.Stamps.HidePostage = c);
            BindingHelper.ReadValue(memoTextBox, t => shipment.Postal.Stamps.Memo = t);
        }

        SaveValuesToCounterRates();

        CompleteSave();
    }

    /// <summary>
    /// Open the account editor, then reload the accounts and keep the previous selection
    /// </summary>
    private void OnManageShippingAccounts(object sender, EventArgs e)
    {
        using (AccountEditorDialog dlg = new AccountEditorDialog(accountSource))
        {
            dlg.ShowDialog(this);
        }

        bool wasMultiValued = accountComboBox.MultiValued;
        // Unless the box is multi-valued, a selection must exist here, since a null SelectedValue
        // cannot be unboxed to long; -1 is never read.
        long accountID = wasMultiValued ? -1L : (long) accountComboBox.SelectedValue;

        // Detach the handler while the list is rebuilt and the old selection restored, so those
        // changes do not each raise OnAccountChanged.
        accountComboBox.SelectedValueChanged -= new EventHandler(OnAccountChanged);

        LoadAccounts();

        if (wasMultiValued)
        {
            accountComboBox.MultiValued = true;
        }
        else
        {
            if (accountComboBox.SelectedValue == null || accountID != (long) accountComboBox.SelectedValue)
            {
                accountComboBox.SelectedValue = accountID;
            }

            // The previous account may be gone after editing, so fall back to the first entry.
            if (accountComboBox.SelectedValue == null)
            {
                accountComboBox.SelectedIndex = 0;
            }
        }

        accountComboBox.SelectedValueChanged += new EventHandler(OnAccountChanged);

        // Raise the change once by hand, with no sender, now that the reload and restored
        // selection are settled.
        OnAccountChanged(null, EventArgs.Empty);
    }

    /// <summary>
    /// Update the options available for the selected packaging type
    /// </summary>
    protected override void UpdateAvailableShipmentOptions(PostalPackagingType? postalPackagingType)
    {
        base.UpdateAvailableShipmentOptions(postalPackagingType);

        // disable the shipment email postage if envelope is selected
        hidePostageCheckBox.Enabled = !postalPackagingType.HasValue || postalPackagingType != PostalPackagingType.Envelope;
    }

    /// <summary>
    /// Dispose of any resources held by the control
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }
}
