/*
 * Takes an immutable snapshot of a shipment's postal-account data: the account used, postage
 * display and validation flags, transaction identifiers, scan-form batch, label format, rate-shop
 * and insurance flags. The constructor copies each value once.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UspsShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUspsShipmentEntity : IUspsShipmentEntity
	{
		internal protected ReadOnlyUspsShipmentEntity(IUspsShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// The copy is registered in the map under its source before the fields are read.
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			UspsAccountID = source.UspsAccountID;
			HidePostage = source.HidePostage;
			RequireFullAddressValidation = source.RequireFullAddressValidation;
			IntegratorTransactionID = source.IntegratorTransactionID;
			UspsTransactionID = source.UspsTransactionID;
			OriginalUspsAccountID = source.OriginalUspsAccountID;
			ScanFormBatchID = source.ScanFormBatchID;
			RequestedLabelFormat = source.RequestedLabelFormat;
			RateShop = source.RateShop;
			Insurance = source.Insurance;
		}

		public long ShipmentID { get; }
		public long UspsAccountID { get; }
		public bool HidePostage { get; }
		public bool RequireFullAddressValidation { get; }
		/// <summary>
		/// Guids are structs, so both transaction IDs are copied by value and are not shared with
		/// the source.
		/// </summary>
		public Guid IntegratorTransactionID { get; }
		public Guid UspsTransactionID { get; }
		/// <summary>
		/// A null original account or batch ID stays null, so an absent value is not confused with
		/// ID 0.
		/// </summary>
		public System.Nullable<long> OriginalUspsAccountID { get; }
		public System.Nullable<long> ScanFormBatchID { get; }
		public int RequestedLabelFormat { get; }
		public bool RateShop { get; }
		public bool Insurance { get; }

		/// <summary>
		/// Returns itself, and the map is not used.
		/// </summary>
		public IUspsShipmentEntity AsReadOnly() => this;
		public IUspsShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
