/*
 * Takes an immutable snapshot of one package in a shipment: its weight and dimensions, insurance
 * and declared value, tracking numbers, and special-handling options. The constructor registers
 * the copy in the object map and then copies each scalar or string exactly once. No member holds a
 * mutable reference, so later edits to the source never reach this copy.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsPackageEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsPackageEntity : IUpsPackageEntity
	{
		internal protected ReadOnlyUpsPackageEntity(IUpsPackageEntity source, IDictionary<object, object> objectMap)
		{
			// The copy is registered before its fields are read, which follows the same order as
			// the other snapshots that share this map.
			objectMap[source] = this;
			UpsPackageID = source.UpsPackageID;
			ShipmentID = source.ShipmentID;
			PackagingType = source.PackagingType;
			// Weights and dimensions are doubles, and they are copied bit for bit with no rounding
			// or unit conversion.
			Weight = source.Weight;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			// Insurance and declared value are decimals, so monetary amounts keep their exact
			// scale. For example, 12.50 stays 12.50.
			Insurance = source.Insurance;
			InsuranceValue = source.InsuranceValue;
			InsurancePennyOne = source.InsurancePennyOne;
			DeclaredValue = source.DeclaredValue;
			// Both tracking numbers are plain strings and may be null or empty if the source has
			// none.
			TrackingNumber = source.TrackingNumber;
			UspsTrackingNumber = source.UspsTrackingNumber;
			AdditionalHandlingEnabled = source.AdditionalHandlingEnabled;
			VerbalConfirmationEnabled = source.VerbalConfirmationEnabled;
			VerbalConfirmationName = source.VerbalConfirmationName;
			VerbalConfirmationPhone = source.VerbalConfirmationPhone;
			VerbalConfirmationPhoneExtension = source.VerbalConfirmationPhoneExtension;
			// The dry-ice fields are copied independently of DryIceEnabled; the values are kept
			// even when that flag is false.
			DryIceEnabled = source.DryIceEnabled;
			DryIceRegulationSet = source.DryIceRegulationSet;
			DryIceWeight = source.DryIceWeight;
			DryIceIsForMedicalUse = source.DryIceIsForMedicalUse;
		}

		public long UpsPackageID { get; }
		public long ShipmentID { get; }
		public int PackagingType { get; }
		public double Weight { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public double DimsWeight { get; }
		public bool DimsAddWeight { get; }
		public bool Insurance { get; }
		public decimal InsuranceValue { get; }
		public bool InsurancePennyOne { get; }
		public decimal DeclaredValue { get; }
		public string TrackingNumber { get; }
		public string UspsTrackingNumber { get; }
		public bool AdditionalHandlingEnabled { get; }
		public bool VerbalConfirmationEnabled { get; }
		public string VerbalConfirmationName { get; }
		public string VerbalConfirmationPhone { get; }
		public string VerbalConfirmationPhoneExtension { get; }
		public bool DryIceEnabled { get; }
		public int DryIceRegulationSet { get; }
		public double DryIceWeight { get; }
		public bool DryIceIsForMedicalUse { get; }

		/// <summary>
		/// Both overloads return this instance, so asking a snapshot for a snapshot makes no new
		/// allocation.
		/// </summary>
		public IUpsPackageEntity AsReadOnly() => this;
		public IUpsPackageEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
