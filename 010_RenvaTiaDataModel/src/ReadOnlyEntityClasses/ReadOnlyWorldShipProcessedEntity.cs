/*
 * Snapshots a processed WorldShip shipment record. The constructor registers the copy in the
 * object map and then copies seventeen values; every property is get-only, so the copy cannot
 * change after construction. It derives from no other snapshot class, so the map entry written
 * here is the only one made while it is constructed.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a WorldShipProcessedEntity.</summary>
	[Serializable]
	public partial class ReadOnlyWorldShipProcessedEntity : IWorldShipProcessedEntity
	{
		internal protected ReadOnlyWorldShipProcessedEntity(IWorldShipProcessedEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			WorldShipProcessedID = source.WorldShipProcessedID;
			ShipmentID = source.ShipmentID;
			// RowVersion keeps the array reference that the source getter returned; nothing here
			// copies its bytes.
			RowVersion = source.RowVersion;
			PublishedCharges = source.PublishedCharges;
			NegotiatedCharges = source.NegotiatedCharges;
			TrackingNumber = source.TrackingNumber;
			UspsTrackingNumber = source.UspsTrackingNumber;
			ServiceType = source.ServiceType;
			PackageType = source.PackageType;
			UpsPackageID = source.UpsPackageID;
			// DeclaredValueAmount stays nullable, so a source without a declared value yields null
			// here rather than zero.
			DeclaredValueAmount = source.DeclaredValueAmount;
			DeclaredValueOption = source.DeclaredValueOption;
			WorldShipShipmentID = source.WorldShipShipmentID;
			VoidIndicator = source.VoidIndicator;
			NumberOfPackages = source.NumberOfPackages;
			LeadTrackingNumber = source.LeadTrackingNumber;
			// ShipmentIdCalculated is also nullable and is copied as it is, null included.
			ShipmentIdCalculated = source.ShipmentIdCalculated;
		}

		public long WorldShipProcessedID { get; }
		public string ShipmentID { get; }
		public byte[] RowVersion { get; }
		public double PublishedCharges { get; }
		public double NegotiatedCharges { get; }
		public string TrackingNumber { get; }
		public string UspsTrackingNumber { get; }
		public string ServiceType { get; }
		public string PackageType { get; }
		public string UpsPackageID { get; }
		public System.Nullable<double> DeclaredValueAmount { get; }
		public string DeclaredValueOption { get; }
		public string WorldShipShipmentID { get; }
		public string VoidIndicator { get; }
		public string NumberOfPackages { get; }
		public string LeadTrackingNumber { get; }
		public System.Nullable<long> ShipmentIdCalculated { get; }

		public IWorldShipProcessedEntity AsReadOnly() => this;
		public IWorldShipProcessedEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
