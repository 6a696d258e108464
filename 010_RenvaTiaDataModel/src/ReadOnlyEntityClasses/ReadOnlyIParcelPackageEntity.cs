/*
 * Snapshots one iParcel package: weights, dimensions, insurance and declared values, internal
 * description strings, tracking and parcel numbers, and SKU quantities. All of them are copied
 * once from the source into get-only properties.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a IParcelPackageEntity.</summary>
	[Serializable]
	public partial class ReadOnlyIParcelPackageEntity : IIParcelPackageEntity
	{
		internal protected ReadOnlyIParcelPackageEntity(IIParcelPackageEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			IParcelPackageID = source.IParcelPackageID;
			ParcelPackageID = source.ParcelPackageID;
			ShipmentID = source.ShipmentID;
			// Weight, the three dimensions and DimsWeight are doubles copied exactly. Nothing is
			// rounded or converted between units here.
			Weight = source.Weight;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsAddWeight = source.DimsAddWeight;
			InsuranceValue = source.InsuranceValue;
			InsurancePennyOne = source.InsurancePennyOne;
			// DeclaredValue and ConsolidatorDeclaredValue are decimal, while InsuranceValue is
			// double. Each keeps its type, so arithmetic that mixes them later needs an explicit
			// conversion.
			DeclaredValue = source.DeclaredValue;
			TotalWeight = source.TotalWeight;
			ConsolidatorDeclaredValue = source.ConsolidatorDeclaredValue;
			InternalPackagingType = source.InternalPackagingType;
			InternalProcessingMemo = source.InternalProcessingMemo;
			InternalComponents = source.InternalComponents;
			DimsWeight = source.DimsWeight;
			Insurance = source.Insurance;
			TrackingNumber = source.TrackingNumber;
			ParcelNumber = source.ParcelNumber;
			SkuAndQuantities = source.SkuAndQuantities;
		}

		public long IParcelPackageID { get; }
		public long ParcelPackageID { get; }
		public long ShipmentID { get; }
		public double Weight { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public bool DimsAddWeight { get; }
		public double InsuranceValue { get; }
		public bool InsurancePennyOne { get; }
		public decimal DeclaredValue { get; }
		/// <summary>
		/// TotalWeight is a bool here, not an amount, and it is copied like the other flags.
		/// </summary>
		public bool TotalWeight { get; }
		public decimal ConsolidatorDeclaredValue { get; }
		public string InternalPackagingType { get; }
		public string InternalProcessingMemo { get; }
		public string InternalComponents { get; }
		public double DimsWeight { get; }
		public bool Insurance { get; }
		public string TrackingNumber { get; }
		public string ParcelNumber { get; }
		/// <summary>
		/// SkuAndQuantities is held as one string, and nothing splits it into SKU and quantity
		/// pairs here.
		/// </summary>
		public string SkuAndQuantities { get; }

		public IIParcelPackageEntity AsReadOnly() => this;
		public IIParcelPackageEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
