/*
 * Snapshots a postal shipment row with dimensions, customs, insurance, memo, label-format and
 * dims-profile fields into get-only properties. Unlike the postal profile, almost every value is a
 * plain value type, so the source's concrete values are copied and there is no "unset" state.
 * DimsAddWeight is the exception and keeps its null. The Usps and Endicia shipment children are
 * converted through the shared object map after this object has been registered in it, so a child
 * that refers back to the same source reaches this instance. Nothing is checked or recomputed;
 * each value is exactly what the source returned when the constructor ran.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PostalShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPostalShipmentEntity : IPostalShipmentEntity
	{
		internal protected ReadOnlyPostalShipmentEntity(IPostalShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// This must come before the Usps and Endicia conversions, so that those nested calls
			// with the same map already find this object for source.
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			// A missing child stays null; a present child is converted with the same map, so
			// converting it twice in one graph can yield one shared instance if the conversion
			// consults the map.
			Usps = source.Usps?.AsReadOnly(objectMap);
			Endicia = source.Endicia?.AsReadOnly(objectMap);
			Service = source.Service;
			Confirmation = source.Confirmation;
			PackagingType = source.PackagingType;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			NonRectangular = source.NonRectangular;
			NonMachinable = source.NonMachinable;
			CustomsContentType = source.CustomsContentType;
			CustomsContentDescription = source.CustomsContentDescription;
			InsuranceValue = source.InsuranceValue;
			ExpressSignatureWaiver = source.ExpressSignatureWaiver;
			SortType = source.SortType;
			EntryFacility = source.EntryFacility;
			Memo1 = source.Memo1;
			Memo2 = source.Memo2;
			Memo3 = source.Memo3;
			NoPostage = source.NoPostage;
			Insurance = source.Insurance;
			CustomsRecipientTin = source.CustomsRecipientTin;
			InternalTransactionNumber = source.InternalTransactionNumber;
			HazMat = source.HazMat;
			NonStandard = source.NonStandard;
			ParentPostalPackage = source.ParentPostalPackage;
			PostalWindowType = source.PostalWindowType;
			Resi = source.Resi;
			CommercialMailInductFormat = source.CommercialMailInductFormat;
			RequestedLabelFormat = source.RequestedLabelFormat;
			Length = source.Length;
			Width = source.Width;
			Height = source.Height;
			Cost = source.Cost;
			IntegratorVoided = source.IntegratorVoided;
			NonMachinableReason = source.NonMachinableReason;
			OriginalDimsProfileName = source.OriginalDimsProfileName;
			DimsCostBasis = source.DimsCostBasis;
			DimsReferenceWeight = source.DimsReferenceWeight;
			DimsPriority = source.DimsPriority;
			CustomsContentTypePostal = source.CustomsContentTypePostal;
			CustomsContentExplanation = source.CustomsContentExplanation;
			CustomsContentRestrictionComments = source.CustomsContentRestrictionComments;
			CustomsContentOtherRestrictions = source.CustomsContentOtherRestrictions;
			CustomsContentNonDeliveryOptionPostal = source.CustomsContentNonDeliveryOptionPostal;
			CustomsContentCertify = source.CustomsContentCertify;
			CustomsContentNonDeliveryOption = source.CustomsContentNonDeliveryOption;
			CustomsContentLicenseNumber = source.CustomsContentLicenseNumber;
			CustomsContentEelPfc = source.CustomsContentEelPfc;
		}

		/// <summary>
		/// ShipmentID links this row to its shipment; it is copied as a plain long with no lookup.
		/// </summary>
		public long ShipmentID { get; }
		public int Service { get; }
		public int Confirmation { get; }
		public int PackagingType { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public double DimsWeight { get; }
		/// <summary>
		/// The only nullable value in this class, so a null in the source is kept rather than
		/// turned into false.
		/// </summary>
		public System.Nullable<bool> DimsAddWeight { get; }
		public bool NonRectangular { get; }
		public bool NonMachinable { get; }
		public int CustomsContentType { get; }
		public string CustomsContentDescription { get; }
		/// <summary>
		/// Decimal amounts such as InsuranceValue and DimsCostBasis are copied exactly, without
		/// rounding; a source InsuranceValue of 12.50 stays 12.50.
		/// </summary>
		public decimal InsuranceValue { get; }
		public bool ExpressSignatureWaiver { get; }
		public int SortType { get; }
		public int EntryFacility { get; }
		public string Memo1 { get; }
		public string Memo2 { get; }
		public string Memo3 { get; }
		public bool NoPostage { get; }
		public bool Insurance { get; }
		public string CustomsRecipientTin { get; }
		public string InternalTransactionNumber { get; }
		public bool HazMat { get; }
		public bool NonStandard { get; }
		public long ParentPostalPackage { get; }
		public int PostalWindowType { get; }
		public int Resi { get; }
		public int CommercialMailInductFormat { get; }
		public long RequestedLabelFormat { get; }
		/// <summary>
		/// Length, Width, Height and Cost are doubles, separate from the DimsLength, DimsWidth and
		/// DimsHeight values above, and each is copied from its own source property.
		/// </summary>
		public double Length { get; }
		public double Width { get; }
		public double Height { get; }
		public double Cost { get; }
		public bool IntegratorVoided { get; }
		public int NonMachinableReason { get; }
		public string OriginalDimsProfileName { get; }
		public decimal DimsCostBasis { get; }
		public bool DimsReferenceWeight { get; }
		public int DimsPriority { get; }
		public int CustomsContentTypePostal { get; }
		public string CustomsContentExplanation { get; }
		public string CustomsContentRestrictionComments { get; }
		public string CustomsContentOtherRestrictions { get; }
		public bool CustomsContentNonDeliveryOptionPostal { get; }
		public bool CustomsContentCertify { get; }
		public string CustomsContentNonDeliveryOption { get; }
		public string CustomsContentLicenseNumber { get; }
		public bool CustomsContentEelPfc { get; }

		/// <summary>
		/// These navigation properties hold the converted children, or null when the source had
		/// none.
		/// </summary>
		public IUspsShipmentEntity Usps { get; }
		public IEndiciaShipmentEntity Endicia { get; }
		/// <summary>
		/// Returns this from both overloads, and the map argument is ignored.
		/// </summary>
		public IPostalShipmentEntity AsReadOnly() => this;
		public IPostalShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
