/*
 * Registers LLBLGen Pro field infos, by entity name and FieldIndex enum, for three groups of
 * shipping-profile entities. These are every field of the package profile, the single key field of
 * each of four carrier profile parts, and the leading fields, memos and flags of the postal
 * profile. Each Init method first links the entity's FieldIndex enum to its name. It then adds one
 * field info per field, with its type, key flags, nullability and precision.
 */
using System;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// The field infos of the shipping profiles' package and postal parts that no built provider registers: the package
	/// profile's (its setup routine stands in a provider file that is out) and the postal profile's fields before
	/// ProfileID and its memos and flags (the shipped provider registers only the rest). Types are the entity's
	/// property types in the FieldIndex order; without them XFields.Y would be typed string (an invalid cast when bound).
	/// The package's ShipmentTypeProfileID stays nullable: nothing in this version sets it (its parent key is ShippingProfileID).
	/// The carrier profile parts that have no field info get the key their key constructor sets (the profile cache
	/// fetches each by it): without one their tables would have no primary key.
	/// </summary>
	internal class ProfileFieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Adds all eleven package profile fields, each at its PackageProfileFieldIndex position.
		/// </summary>
		private void InitPackageProfileEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PackageProfileFieldIndex), "PackageProfileEntity");
			// The only field here marked primary key and the only one marked read-only; it is a
			// non-nullable long with precision 19.
			this.AddElementFieldInfo("PackageProfileEntity", "PackageProfileID", typeof(System.Int64), true, false, true, false,   (int)PackageProfileFieldIndex.PackageProfileID, 0, 0, 19);
			this.AddElementFieldInfo("PackageProfileEntity", "ShipmentTypeProfileID", typeof(System.Int64), false, true, false, true,   (int)PackageProfileFieldIndex.ShipmentTypeProfileID, 0, 0, 19);
			// Doubles carry precision 38 and are nullable, as are DimsProfileID and IsDomestic, so
			// a package profile may leave its dimensions and weights unset.
			this.AddElementFieldInfo("PackageProfileEntity", "DimsWeight", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsWeight, 0, 0, 38);
			this.AddElementFieldInfo("PackageProfileEntity", "DimsProfileID", typeof(Nullable<System.Int64>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsProfileID, 0, 0, 19);
			this.AddElementFieldInfo("PackageProfileEntity", "DimsLength", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsLength, 0, 0, 38);
			this.AddElementFieldInfo("PackageProfileEntity", "DimsWidth", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsWidth, 0, 0, 38);
			this.AddElementFieldInfo("PackageProfileEntity", "DimsHeight", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsHeight, 0, 0, 38);
			this.AddElementFieldInfo("PackageProfileEntity", "DimsAddWeight", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.DimsAddWeight, 0, 0, 38);
			// Booleans pass precision 0, having no digits to bound.
			this.AddElementFieldInfo("PackageProfileEntity", "IsDomestic", typeof(Nullable<System.Boolean>), false, false, false, true,   (int)PackageProfileFieldIndex.IsDomestic, 0, 0, 0);
			// Registered as a foreign key that is not nullable, unlike ShipmentTypeProfileID, and
			// not as a primary key.
			this.AddElementFieldInfo("PackageProfileEntity", "ShippingProfileID", typeof(System.Int64), false, true, false, false,   (int)PackageProfileFieldIndex.ShippingProfileID, 0, 0, 19);
			this.AddElementFieldInfo("PackageProfileEntity", "Weight", typeof(Nullable<System.Double>), false, false, false, true,   (int)PackageProfileFieldIndex.Weight, 0, 0, 38);
		}

		/// <summary>
		/// Each carrier profile part gets one field info, its key, flagged as primary key and
		/// foreign key at once and neither read-only nor nullable. Being both, its value is the
		/// same as that of the row it refers to. The key field names differ from part to part and
		/// must match each part's own FieldIndex member.
		/// </summary>
		private void InitCarrierProfileKeyInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(UpsProfileFieldIndex), "UpsProfileEntity");
			this.AddElementFieldInfo("UpsProfileEntity", "ShippingProfileID", typeof(System.Int64), true, true, false, false,   (int)UpsProfileFieldIndex.ShippingProfileID, 0, 0, 19);
			this.AddFieldIndexEnumForElementName(typeof(DhlExpressProfileFieldIndex), "DhlExpressProfileEntity");
			this.AddElementFieldInfo("DhlExpressProfileEntity", "ShippingProfileID", typeof(System.Int64), true, true, false, false,   (int)DhlExpressProfileFieldIndex.ShippingProfileID, 0, 0, 19);
			this.AddFieldIndexEnumForElementName(typeof(OtherProfileFieldIndex), "OtherProfileEntity");
			// This part's key is named ProfileID, not ShippingProfileID like the two above.
			this.AddElementFieldInfo("OtherProfileEntity", "ProfileID", typeof(System.Int64), true, true, false, false,   (int)OtherProfileFieldIndex.ProfileID, 0, 0, 19);
			this.AddFieldIndexEnumForElementName(typeof(EndiciaProfileFieldIndex), "EndiciaProfileEntity");
			this.AddElementFieldInfo("EndiciaProfileEntity", "EndiciaProfileID", typeof(System.Int64), true, true, false, false,   (int)EndiciaProfileFieldIndex.EndiciaProfileID, 0, 0, 19);
		}

		/// <summary>
		/// Covers only some PostalProfileFieldIndex members: its leading fields and its memos and
		/// flags.
		/// </summary>
		private void InitPostalProfileEntityMissingInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PostalProfileFieldIndex), "PostalProfileEntity");
			// ShippingProfileID is a required foreign key but, unlike in the carrier parts, not
			// the primary key; this method marks no postal profile field as a key.
			this.AddElementFieldInfo("PostalProfileEntity", "ShippingProfileID", typeof(System.Int64), false, true, false, false,   (int)PostalProfileFieldIndex.ShippingProfileID, 0, 0, 19);
			// Integers are nullable with precision 10, the digit count of int.MaxValue
			// (2,147,483,647).
			this.AddElementFieldInfo("PostalProfileEntity", "Service", typeof(Nullable<System.Int32>), false, false, false, true,   (int)PostalProfileFieldIndex.Service, 0, 0, 10);
			// String fields pass maximum length 0 and are all nullable. NonRectangular,
			// NonMachinable, HazMat and the other flags are registered as string too, not bool,
			// matching the property types.
			this.AddElementFieldInfo("PostalProfileEntity", "Confirmation", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.Confirmation, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "NonRectangular", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.NonRectangular, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "NonMachinable", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.NonMachinable, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "ExpressSignatureWaiver", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.ExpressSignatureWaiver, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "SortType", typeof(Nullable<System.Int32>), false, false, false, true,   (int)PostalProfileFieldIndex.SortType, 0, 0, 10);
			this.AddElementFieldInfo("PostalProfileEntity", "EntryFacility", typeof(Nullable<System.Int32>), false, false, false, true,   (int)PostalProfileFieldIndex.EntryFacility, 0, 0, 10);
			this.AddElementFieldInfo("PostalProfileEntity", "Memo1", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.Memo1, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "Memo2", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.Memo2, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "Memo3", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.Memo3, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "NoPostage", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.NoPostage, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "CustomsRecipientTin", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.CustomsRecipientTin, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "InternalTransactionNumber", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.InternalTransactionNumber, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "HazMat", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.HazMat, 0, 0, 0);
			this.AddElementFieldInfo("PostalProfileEntity", "NonStandard", typeof(System.String), false, false, false, true,   (int)PostalProfileFieldIndex.NonStandard, 0, 0, 0);
		}
	}
}
