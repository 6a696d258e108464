using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;

using RenvaTia.Database.SqlSchema;
using RenvaTia.ApplicationControls;
using RenvaTia.Stores;
using RenvaTia.Stores.Yahoo;
using RenvaTia.Email;
using RenvaTia.Data.Caching;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
    /// Update Yahoo Shipment task controller
	/// </summary>
	public class YahooShipmentUpdateTask : ActionTask
	{
		public YahooShipmentUpdateTask()
		{

		}

		/// <summary>
		/// Get the Caption of the task instance to use in the UI
		/// </summary>
		internal override string Caption
		{
			get { return "Update Yahoo Shipment Status"; }
		}

		/// <summary>
		/// We only support Yahoo
		/// </summary>
		internal override bool SupportsStoreType(StoreTypeConfigurationElement storeType)
		{
			return storeType.StoreType == StoreType.Yahoo;
		}


		/// <summary>
		/// Execute the task
		/// </summary>
		internal override void Execute(ActionContext context)
		{
			// Requires a shipment key; any other key raises an exception.
			Shipment shipment = context.Key as Shipment;
			if (shipment == null)
			{
				throw new Exception("The context does not include a valid shipping definition for this task.");
			}

			ShipmentAdapter adapter = new ShipmentAdapter(shipment);
			if (adapter.ShippingAddress == null)
			{
				throw new Exception("The context does not contain a valid shipping address for this task.");
			}

            // The Yahoo update needs the tracking e-mail account named in the general settings;
            // without it the task raises an exception that explains the manual alternative.
            EmailAccount account = EmailAccountManager.Accounts.FindByAccountID(GeneralSettings.Current.YahooTrackingEmailAccountID);

            if (account == null)
            {
                throw new Exception("RenvaTia can not update the status of this Yahoo order because a valid Yahoo/eBay Tracking E-mail Notifier can not " +
                    "be found.  In order for RenvaTia to update the status of Yahoo shipments, you must first configure the E-mail Accounts to " +
                    "contain a valid Yahoo/eBay Tracking E-mail Notifier account.\r\n\r\n" +
                    "You can update this order and any other Yahoo shipments manually by downloading your e-mail " +
                    "using the E-mail tab and processing a single 'Yahoo eBay Tracking Status' e-mail.");
            }

			// Token values are built from the tracking account so that the updater can use it.
			YahooShipmentUpdater updater = new YahooShipmentUpdater(context.GetTemplateTokenValues(account));
			updater.UpdateOnlineStatus(shipment);
		}
	

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new YahooShipmentUpdateTaskEditor(this);
		}

		/// <summary>
		/// Initialize the task from the specified xml data
		/// </summary>
		internal override void Load(XPathNavigator xpath)
		{
	
		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
            YahooShipmentUpdateTask clone = new YahooShipmentUpdateTask();

			return clone;
		}
	}
}
