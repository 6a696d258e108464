using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;

using RenvaTia.Database.SqlSchema;
using RenvaTia.ApplicationControls;
using RenvaTia.Stores;
using RenvaTia.Stores.Marketworks;
using RenvaTia.Stores.Orders.Marketworks;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
	/// Task for controlling MarketWorks Order flags
	/// </summary>
	public class MarketWorksOrderFlagsTask : ActionTask
	{
		public MarketWorksOrderFlagsTask()
		{

		}

		/// <summary>
		/// We only support Marketworks
		/// </summary>
		internal override bool SupportsStoreType(StoreTypeConfigurationElement storeType)
		{
			// Only Marketworks stores whose license account type equals 2 can use this task.
			return storeType.StoreType == StoreType.Marketworks &&
				storeType.LicenseElement.MarketWorksAccountType == 2;
		}

		/// <summary>
		/// Get the Caption of the task instance to use in the UI
		/// </summary>
		internal override string Caption
		{
			get { return "Set MarketWorks Order Flags"; }
		}

		/// <summary>
		/// Both flag sets start at zero until the editor sets them.
		/// </summary>
		MarketWorksOrderFlags mode1 = 0;
		MarketWorksOrderFlags mode2 = 0;

		/// <summary>
		/// Gets or sets the order1 mode.
		/// </summary>
		/// <value>The order1 mode.</value>
		internal MarketWorksOrderFlags Mode1
		{
			get { return mode1; }
			set { mode1 = value; }
		}

		/// <summary>
		/// Gets or sets the order2 mode.
		/// </summary>
		/// <value>The order2 mode.</value>
		internal MarketWorksOrderFlags Mode2
		{
			get { return mode2; }
			set { mode2 = value; }
		}

		/// <summary>
		/// Perform the work of the task
		/// </summary>
		internal override void Execute(ActionContext context)
		{
			// Accepts either an order or a shipment as the key; a shipment is resolved to its
			// order.
			Order order = context.Key as Order;

			if (order == null)
			{
				Shipment shipment = context.Key as Shipment;
				if (shipment != null)
				{
					ShipmentAdapter adapter = new ShipmentAdapter(shipment);
					order = adapter.Order;
				}
			}

			// A missing order is reported through the context rather than thrown, so the action
			// continues.
			if (order == null)
			{
				context.Context(this, "The context does not include a valid shipping definition for this task.");
				return;
			}

			MarketWorksOrderFlagUpdater.UpdateOrderFlags(order, mode1, mode2, context.IsInteractive);
		}

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new MarketWorksOrderFlagsTaskEditor(this);
		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// Flags are stored as their integer value.
			xmlWriter.WriteElementString("Mode1", ((int) mode1).ToString());
			xmlWriter.WriteElementString("Mode2", ((int) mode2).ToString());
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
            MarketWorksOrderFlagsTask clone = new MarketWorksOrderFlagsTask();

			clone.mode2 = mode2;
			clone.mode1 = mode1;
			
			return clone;
		}
	}
}
