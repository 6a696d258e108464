/*
 * Snapshots a best-rate shipment by copying its dimensions, service level, insurance, requested
 * label format and allowed carrier accounts once in the constructor. Nothing related is converted,
 * so only this entry is added to the object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a BestRateShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyBestRateShipmentEntity : IBestRateShipmentEntity
	{
		internal protected ReadOnlyBestRateShipmentEntity(IBestRateShipmentEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			ServiceLevel = source.ServiceLevel;
			InsuranceValue = source.InsuranceValue;
			RequestedLabelFormat = source.RequestedLabelFormat;
			Insurance = source.Insurance;
			InternalAllowedCarrierAccounts = source.InternalAllowedCarrierAccounts;
		}

		public long ShipmentID { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public double DimsWeight { get; }
		public bool DimsAddWeight { get; }
		/// <summary>
		/// ServiceLevel is a plain int here, whereas the best-rate profile's ServiceLevel is
		/// nullable, so a shipment snapshot always carries a value.
		/// </summary>
		public int ServiceLevel { get; }
		public decimal InsuranceValue { get; }
		public int RequestedLabelFormat { get; }
		public bool Insurance { get; }
		/// <summary>
		/// The value is kept as the single string the source returns; this class does not split or
		/// parse it.
		/// </summary>
		public string InternalAllowedCarrierAccounts { get; }

		public IBestRateShipmentEntity AsReadOnly() => this;
		public IBestRateShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
