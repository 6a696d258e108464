/*
 * Declares, within the partial SqlSchema DataSet class, one handler delegate type per kind of
 * change event. Each delegate takes the sending object and its own argument type, named after the
 * same item as the delegate. Nothing here raises or subscribes to events; it only fixes the
 * signatures that event declarations and handler methods must match.
 */
namespace RenvaTia.Database
{
	/// <summary>
	/// Change event handler delegates of the database schema
	/// </summary>
	public partial class SqlSchema : System.Data.DataSet
	{
		/// <summary>
		/// Each delegate's second parameter is a distinct event-argument type. A handler method
		/// written for one change event therefore cannot be attached to another, even though every
		/// delegate also takes a plain object sender.
		/// </summary>
		public delegate void EndiciaPreferencesChangeEventHandler(object sender, EndiciaPreferencesChangeEvent e);
		public delegate void FedexClosingChangeEventHandler(object sender, FedexClosingChangeEvent e);
		public delegate void FedexPackageChangeEventHandler(object sender, FedexPackageChangeEvent e);
		public delegate void FedexPreferencesChangeEventHandler(object sender, FedexPreferencesChangeEvent e);
		public delegate void FedexShipmentChangeEventHandler(object sender, FedexShipmentChangeEvent e);
		public delegate void FedexShipperChangeEventHandler(object sender, FedexShipperChangeEvent e);
		public delegate void FeedbackPresetChangeEventHandler(object sender, FeedbackPresetChangeEvent e);
		public delegate void FilterChangeEventHandler(object sender, FilterChangeEvent e);
		public delegate void MivaBatchChangeEventHandler(object sender, MivaBatchChangeEvent e);
		public delegate void MivaSebenzaMsgChangeEventHandler(object sender, MivaSebenzaMsgChangeEvent e);
		public delegate void NotificationChangeEventHandler(object sender, NotificationChangeEvent e);
		public delegate void OrderChangeEventHandler(object sender, OrderChangeEvent e);
		public delegate void OrderChargeChangeEventHandler(object sender, OrderChargeChangeEvent e);
		/// <summary>
		/// These two delegates take different argument types, so each needs its own handler method.
		/// </summary>
		public delegate void OrderItemAttributeChangeEventHandler(object sender, OrderItemAttributeChangeEvent e);
		public delegate void OrderItemChangeEventHandler(object sender, OrderItemChangeEvent e);
		public delegate void PaymentDetailChangeEventHandler(object sender, PaymentDetailChangeEvent e);
		public delegate void ShipmentChangeEventHandler(object sender, ShipmentChangeEvent e);
		public delegate void ShipmentCommodityChangeEventHandler(object sender, ShipmentCommodityChangeEvent e);
		public delegate void StoreChangeEventHandler(object sender, StoreChangeEvent e);
		public delegate void UpsEmailRecipientChangeEventHandler(object sender, UpsEmailRecipientChangeEvent e);
		public delegate void UpsPackageChangeEventHandler(object sender, UpsPackageChangeEvent e);
		public delegate void UpsPreferencesChangeEventHandler(object sender, UpsPreferencesChangeEvent e);
		public delegate void UpsShipmentChangeEventHandler(object sender, UpsShipmentChangeEvent e);
		public delegate void UpsShipperChangeEventHandler(object sender, UpsShipperChangeEvent e);
		public delegate void UserChangeEventHandler(object sender, UserChangeEvent e);
		/// <summary>
		/// The declarations are in alphabetical order by name. A new handler added here needs a
		/// matching ChangeEvent argument type with the same name stem.
		/// </summary>
		public delegate void UspsShipmentChangeEventHandler(object sender, UspsShipmentChangeEvent e);
	}
}
