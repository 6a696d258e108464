/*
 * Snapshots a DHL Express shipment into get-only properties, registering the copy in the shared
 * objectMap before reading each value once from the source. Every value is taken as the source
 * returns it, with no conversion between types. Both AsReadOnly overloads hand back this instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DhlExpressShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDhlExpressShipmentEntity : IDhlExpressShipmentEntity
	{
		internal protected ReadOnlyDhlExpressShipmentEntity(IDhlExpressShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// The map entry is made before the first source getter is called, so a getter that
			// throws leaves this partly filled copy registered.
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			DhlExpressAccountID = source.DhlExpressAccountID;
			Service = source.Service;
			DeliveredDutyPaid = source.DeliveredDutyPaid;
			NonMachinable = source.NonMachinable;
			SaturdayDelivery = source.SaturdayDelivery;
			RequestedLabelFormat = source.RequestedLabelFormat;
			Contents = source.Contents;
			NonDelivery = source.NonDelivery;
			DalvaVelLabelID = source.DalvaVelLabelID;
			IntegratorTransactionID = source.IntegratorTransactionID;
			StampsTransactionID = source.StampsTransactionID;
			ResidentialDelivery = source.ResidentialDelivery;
			CustomsRecipientTin = source.CustomsRecipientTin;
			CustomsTaxIdType = source.CustomsTaxIdType;
			CustomsTinIssuingAuthority = source.CustomsTinIssuingAuthority;
			DhlExpressShipmentID = source.DhlExpressShipmentID;
			ServiceType = source.ServiceType;
			DropoffType = source.DropoffType;
			DimsAddWeight = source.DimsAddWeight;
			DimsWeight = source.DimsWeight;
			DryIceEnabled = source.DryIceEnabled;
			DryIceWeight = source.DryIceWeight;
			ReturnShipmentGroupId = source.ReturnShipmentGroupId;
			// DhlAccount is stored as a plain string copied from the source, not as a read-only
			// account entity, so nothing here goes through the objectMap.
			DhlAccount = source.DhlAccount;
			DryIceRegulationSet = source.DryIceRegulationSet;
			// Copied like its neighbours, since no value here is computed from the others; for
			// example, DryIceWeight is not checked against DryIceEnabled.
			DryIceRegulationSetOptionVariable0 = source.DryIceRegulationSetOptionVariable0;
			DryIceWeightUnitOfMeasure = source.DryIceWeightUnitOfMeasure;
		}

		public long ShipmentID { get; }
		public long DhlExpressAccountID { get; }
		public int Service { get; }
		public bool DeliveredDutyPaid { get; }
		public bool NonMachinable { get; }
		public bool SaturdayDelivery { get; }
		public int RequestedLabelFormat { get; }
		public int Contents { get; }
		public int NonDelivery { get; }
		public string DalvaVelLabelID { get; }
		/// <summary>
		/// Both transaction ids are nullable Guids, so a null source value is kept as null rather
		/// than becoming Guid.Empty.
		/// </summary>
		public System.Nullable<Guid> IntegratorTransactionID { get; }
		public System.Nullable<Guid> StampsTransactionID { get; }
		public bool ResidentialDelivery { get; }
		public string CustomsRecipientTin { get; }
		public System.Nullable<int> CustomsTaxIdType { get; }
		public string CustomsTinIssuingAuthority { get; }
		public string DhlExpressShipmentID { get; }
		public string ServiceType { get; }
		public string DropoffType { get; }
		public string DimsAddWeight { get; }
		public string DimsWeight { get; }
		public string DryIceEnabled { get; }
		public string DryIceWeight { get; }
		public string ReturnShipmentGroupId { get; }
		public string DhlAccount { get; }
		public string DryIceRegulationSet { get; }
		public string DryIceRegulationSetOptionVariable0 { get; }
		public string DryIceWeightUnitOfMeasure { get; }

		/// <summary>
		/// Returning this means converting an already read-only shipment costs nothing and leaves
		/// the map unchanged.
		/// </summary>
		public IDhlExpressShipmentEntity AsReadOnly() => this;
		public IDhlExpressShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
