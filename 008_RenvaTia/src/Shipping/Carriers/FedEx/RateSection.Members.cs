using System;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The members the FedEx shipment editor uses on its package section
    /// </summary>
    public partial class RateSection
    {
        /// <summary>
        /// The service the packages are edited for (none when the editor has not chosen one)
        /// </summary>
        public FedExServiceType? Service { get; set; }

        /// <summary>
        /// Raised when the packages change (the editor refreshes its selection then)
        /// </summary>
        public event EventHandler CarrierAccountSelected
        {
            add => AddPackagesChanged(value);
            remove => RemovePackagesChanged(value);
        }

        /// <summary>
        /// Clear the loaded packages
        /// </summary>
        public void Reset()
        {
            grid.SelectionChanged -= OnPackageSelectionChanged;
            grid.Rows.Clear();
            selectedRows.Clear();
            shipments = null;
        }

        /// <summary>
        /// Let go of the loaded shipments and the handlers of the editor
        /// </summary>
        public void ReleaseResources()
        {
            Reset();
            packagesChanged = null;
            contentChanged = null;
            packageCountChanged = null;
        }
    }
}
