/*
 * Captures a postal shipping profile as an immutable object. Almost every setting is nullable, and
 * a null is copied through unchanged, so "not set" can still be told apart from a value such as 0
 * or false. Several flags are stored as strings and copied as text. The Usps and Endicia child
 * profiles are converted through the shared object map after this instance has been registered, so
 * a child that leads back to the source resolves to this object. No value is checked or
 * normalised; a maintainer who changes a property type here must change the matching interface
 * member as well.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PostalProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPostalProfileEntity : IPostalProfileEntity
	{
		internal protected ReadOnlyPostalProfileEntity(IPostalProfileEntity source, IDictionary<object, object> objectMap)
		{
			// Writing the map entry first is what makes the entry visible to the Usps and Endicia
			// conversions below.
			objectMap[source] = this;
			ShippingProfileID = source.ShippingProfileID;
			// Each child is converted only when it is present; a null Usps or Endicia stays null,
			// and both conversions share the one map.
			Usps = source.Usps?.AsReadOnly(objectMap);
			Endicia = source.Endicia?.AsReadOnly(objectMap);
			Service = source.Service;
			Confirmation = source.Confirmation;
			PackagingType = source.PackagingType;
			NonRectangular = source.NonRectangular;
			NonMachinable = source.NonMachinable;
			CustomsContentType = source.CustomsContentType;
			CustomsContentDescription = source.CustomsContentDescription;
			ExpressSignatureWaiver = source.ExpressSignatureWaiver;
			SortType = source.SortType;
			EntryFacility = source.EntryFacility;
			Memo1 = source.Memo1;
			Memo2 = source.Memo2;
			Memo3 = source.Memo3;
			NoPostage = source.NoPostage;
			CustomsRecipientTin = source.CustomsRecipientTin;
			InternalTransactionNumber = source.InternalTransactionNumber;
			HazMat = source.HazMat;
			NonStandard = source.NonStandard;
			ProfileID = source.ProfileID;
			WeightUnitOfMeasure = source.WeightUnitOfMeasure;
			DimsChangesPackageType = source.DimsChangesPackageType;
			ReturnShipment = source.ReturnShipment;
			InsuranceEnabled = source.InsuranceEnabled;
			InsuranceProvider = source.InsuranceProvider;
			InsurancePennyOne = source.InsurancePennyOne;
			CustomsAllDocumentsPaperless = source.CustomsAllDocumentsPaperless;
			CustomsContentTypeCode = source.CustomsContentTypeCode;
			CustomsTermsOfTradeCode = source.CustomsTermsOfTradeCode;
			CustomsOtherDescription = source.CustomsOtherDescription;
			DeliveryExperience = source.DeliveryExperience;
			PostalIntegratorVendor = source.PostalIntegratorVendor;
			EncompassIntegratorVendor = source.EncompassIntegratorVendor;
			EndiciaInsuranceEnabled = source.EndiciaInsuranceEnabled;
			EndiciaRequireFullAddressValidation = source.EndiciaRequireFullAddressValidation;
		}

		/// <summary>
		/// ShippingProfileID and ProfileID are the only non-nullable scalar values here; every
		/// other setting can be absent.
		/// </summary>
		public long ShippingProfileID { get; }
		public IUspsProfileEntity Usps { get; }
		public IEndiciaProfileEntity Endicia { get; }
		/// <summary>
		/// Nullable ints are copied as they are, so a source with Service null and PackagingType 2
		/// gives Service null and PackagingType 2 on this snapshot.
		/// </summary>
		public System.Nullable<int> Service { get; }
		public string Confirmation { get; }
		public System.Nullable<int> PackagingType { get; }
		/// <summary>
		/// NonRectangular, NonMachinable and the other text-typed flags are copied as strings,
		/// without parsing.
		/// </summary>
		public string NonRectangular { get; }
		public string NonMachinable { get; }
		public System.Nullable<int> CustomsContentType { get; }
		public string CustomsContentDescription { get; }
		public string ExpressSignatureWaiver { get; }
		public System.Nullable<int> SortType { get; }
		public System.Nullable<int> EntryFacility { get; }
		public string Memo1 { get; }
		public string Memo2 { get; }
		public string Memo3 { get; }
		public string NoPostage { get; }
		public string CustomsRecipientTin { get; }
		public string InternalTransactionNumber { get; }
		public string HazMat { get; }
		public string NonStandard { get; }
		public long ProfileID { get; }
		public System.Nullable<int> WeightUnitOfMeasure { get; }
		public System.Nullable<int> DimsChangesPackageType { get; }
		/// <summary>
		/// Nullable bools keep three states, so true, false and null each pass through as given.
		/// </summary>
		public System.Nullable<bool> ReturnShipment { get; }
		public System.Nullable<bool> InsuranceEnabled { get; }
		public System.Nullable<int> InsuranceProvider { get; }
		public string InsurancePennyOne { get; }
		public System.Nullable<bool> CustomsAllDocumentsPaperless { get; }
		public System.Nullable<int> CustomsContentTypeCode { get; }
		public string CustomsTermsOfTradeCode { get; }
		public string CustomsOtherDescription { get; }
		public System.Nullable<bool> DeliveryExperience { get; }
		public string PostalIntegratorVendor { get; }
		public string EncompassIntegratorVendor { get; }
		public System.Nullable<bool> EndiciaInsuranceEnabled { get; }
		public System.Nullable<bool> EndiciaRequireFullAddressValidation { get; }

		/// <summary>
		/// Both overloads return this, because every property is fixed when the constructor ends.
		/// </summary>
		public IPostalProfileEntity AsReadOnly() => this;
		public IPostalProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
