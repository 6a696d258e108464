using System.Windows.Forms;
using System.Windows.Input;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Carriers.BestRate.Footnote;
using RenvaTia.Shipping.Services;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Users.Security;
using GalaSoft.MvvmLight.CommandWpf;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// ViewModel for no applicable rates dialog
    /// </summary>
    public class StoreAddressFootnote : IBestRateNoApplicableRatesDialog
    {
        private readonly Messenger messenger;
        private readonly StoreRepository storeManager;
        private readonly bool canEditStoreAddress;
        private readonly ICommand editStoreAddressCommand;
        private ICarrierShipmentAdapter shipmentAdapter;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreAddressFootnote(Messenger messenger, StoreRepository storeManager, CurrentUserAccessor securityContext)
        {
            this.messenger = messenger;
            this.storeManager = storeManager;
            canEditStoreAddress = securityContext.HasPermission(PermissionType.ManageStores);
            editStoreAddressCommand = new RelayCommand(ShowStoreAddressEditor);
        }

        /// <summary>
        /// The flag to let the user to edit the store address.
        /// </summary>
        public bool CanEditStoreAddress => canEditStoreAddress;

        /// <summary>
        /// Command for editing storing the store address.
        /// </summary>
        public ICommand EditStoreAddress => editStoreAddressCommand;

        /// <summary>
        /// The shipment data adapter for the shipment
        /// </summary>
        public ICarrierShipmentAdapter ShipmentAdapter
        {
            get { return shipmentAdapter; }
            set { shipmentAdapter = value; }
        }

        /// <summary>
        /// Open a modal dialog to edit store address
        /// </summary>
        private void ShowStoreAddressEditor()
        {
            using (StoreAddressEditingDlg addressEditor = new StoreAddressEditingDlg(storeManager.GetStore(ShipmentAdapter.Shipment)))
            {
                if (addressEditor.ShowDialog() == DialogResult.OK)
                {
                    storeManager.SaveStores();
                    messenger.Send(new ShipmentsProcessedMessage(this, ShipmentAdapter), "BRD");
                }
            }
        }
    }
}
