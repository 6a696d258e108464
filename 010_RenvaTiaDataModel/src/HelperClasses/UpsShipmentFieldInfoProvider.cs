/*
 * Registers the ORM field metadata for the UpsShipment entity with the LLBLGen field info provider
 * base. It first ties the UpsShipmentFieldIndex enum to an element name, then adds one entry per
 * field giving its name, .NET type, flags, enum index, and size limits. Every call uses the same
 * element name from UpsShipmentEntity.FieldIndexMappedElementName, and that shared key is what
 * links the enum to the field entries. The int index passed with each field is that field's enum
 * value, so enum positions and field entries refer to the same slots.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom.EntityClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Provides access to the fieldinformation for the entity 'UpsShipment'.</summary>
	internal class UpsShipmentFieldInfoProvider : FieldInfoProviderBase
	{

		/// <summary>
		/// Builds the metadata in one pass: the enum registration on the first line, then one
		/// AddElementFieldInfo call per field. Each call passes the element name and the field name
		/// as the enum member's ToString(), so the registered name always matches the enum member.
		/// Next come the CLR type and four boolean flags, then the enum index cast to int. The last
		/// three numbers are maximum length, scale and precision: strings set only the length,
		/// numeric types set only scale and precision, and booleans set all three to zero.
		/// </summary>
		private void ExtraInit()
		{
			// The enum must be linked to the element name before any field is added under that
			// name, because each following call files its entry under this same key and identifies
			// itself by an index from this enum.
			AddFieldIndexEnumForElementName(typeof(UpsShipmentFieldIndex), UpsShipmentEntity.FieldIndexMappedElementName);
			// ShipmentID is the only field in this list whose first two flags are both true; the
			// first flag marks it as the primary key. Precision 19 is the digit count of the Int64
			// range: the maximum, 9,223,372,036,854,775,807, has 19 digits.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ShipmentID.ToString(), typeof(System.Int64), true, true, false, false, (int)UpsShipmentFieldIndex.ShipmentID, 0, 0, 19);
			// Int64 columns use precision 19, the same as the key above, so an account id can use
			// the full Int64 range.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.UpsAccountID.ToString(), typeof(System.Int64), false, false, false, false, (int)UpsShipmentFieldIndex.UpsAccountID, 0, 0, 19);
			// For Int32 fields, precision 10 is the number of digits in Int32.MaxValue, which is
			// 2,147,483,647. Every Int32 field below repeats the same 0, 0, 10 pattern.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.UpsPackageID.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.UpsPackageID, 0, 0, 10);
			// Boolean fields have no length, scale or precision, so all three trailing numbers are
			// zero.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.SaturdayDelivery.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.SaturdayDelivery, 0, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CodEnabled.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.CodEnabled, 0, 0, 0);
			// Scale 4 with precision 19 allows 19 significant digits, 4 of them after the decimal
			// point, which leaves 15 before it. For example, 123456789012345.6789 fits, but a
			// value with 16 integer digits does not. The Invoice decimal fields below use the same
			// 0, 4, 19 limits.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CodAmount.ToString(), typeof(System.Decimal), false, false, false, false, (int)UpsShipmentFieldIndex.CodAmount, 0, 4, 19);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.AdditionalHandlingType.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.AdditionalHandlingType, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.PackagingType.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.PackagingType, 0, 0, 10);
			// For string fields, the first trailing number is the maximum length, and scale and
			// precision stay zero. This field, ResidentialStatus, BillingStatus and
			// SCurbsidePickup all allow 300 characters.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.InsuranceStatus.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.InsuranceStatus, 300, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ResidentialStatus.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.ResidentialStatus, 300, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.UspsTrackingNumber.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.UspsTrackingNumber, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.BillingStatus.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.BillingStatus, 300, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.SCurbsidePickup.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.SCurbsidePickup, 300, 0, 0);
			// PayorAccount allows at most 50 characters, fewer than the 100 allowed for
			// PayorPostalCode and PayorCountryCode below.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.PayorAccount.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.PayorAccount, 50, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.PayorType.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.PayorType, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CodPaymentType.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.CodPaymentType, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.DeliveryConfirmation.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.DeliveryConfirmation, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.PayorPostalCode.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.PayorPostalCode, 100, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.PayorCountryCode.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.PayorCountryCode, 100, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.EmailNotifyFlags.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.EmailNotifyFlags, 0, 0, 10);
			// EmailNotifyAddress is limited to 120 characters, so any address stored through this
			// entity must fit within that length.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.EmailNotifyAddress.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.EmailNotifyAddress, 120, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CarbonNeutral.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.CarbonNeutral, 0, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ShipperReleaseNote.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.ShipperReleaseNote, 150, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.NonMachinable.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.NonMachinable, 0, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.SortingNumber.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.SortingNumber, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ReturnService.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.ReturnService, 0, 0, 10);
			// ReferenceNumber2 is a string field limited to 200 characters.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ReferenceNumber2.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.ReferenceNumber2, 200, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.InvoiceDiscountAmount.ToString(), typeof(System.Decimal), false, false, false, false, (int)UpsShipmentFieldIndex.InvoiceDiscountAmount, 0, 4, 19);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.InvoiceFreightAmount.ToString(), typeof(System.Decimal), false, false, false, false, (int)UpsShipmentFieldIndex.InvoiceFreightAmount, 0, 4, 19);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.InvoiceInsuranceAmount.ToString(), typeof(System.Decimal), false, false, false, false, (int)UpsShipmentFieldIndex.InvoiceInsuranceAmount, 0, 4, 19);
			// InvoiceOtherAmount is registered as Int32 with precision 10, while the invoice
			// amounts before and after it are decimals with scale 4. Values for this field are
			// therefore whole numbers only.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.InvoiceOtherAmount.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.InvoiceOtherAmount, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.InvoiceTaxesAmount.ToString(), typeof(System.Decimal), false, false, false, false, (int)UpsShipmentFieldIndex.InvoiceTaxesAmount, 0, 4, 19);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.RequireDeliveryConfirmation.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.RequireDeliveryConfirmation, 0, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.FreightFreezable.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.FreightFreezable, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ExpressFreightPackaging.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.ExpressFreightPackaging, 100, 0, 0);
			// ExpressFreightPackageCount is registered as a 300-character string rather than a
			// numeric type, so its values are stored and compared as text.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ExpressFreightPackageCount.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.ExpressFreightPackageCount, 300, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CustomsDescription.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.CustomsDescription, 50, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CustomsDocumentsType.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.CustomsDocumentsType, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CommercialInvoiceTermsOfSale.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.CommercialInvoiceTermsOfSale, 0, 0, 10);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CommercialInvoiceEnabled.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.CommercialInvoiceEnabled, 0, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ShipperRelease.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.ShipperRelease, 0, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CostCenterEnabled.ToString(), typeof(System.Boolean), false, false, false, false, (int)UpsShipmentFieldIndex.CostCenterEnabled, 0, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CostCenter.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.CostCenter, 100, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.IrregularIndicator.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.IrregularIndicator, 0, 0, 10);
			// CashOnDelivery allows 255 characters; it is separate from the CodEnabled flag, the
			// CodAmount decimal and the CodPaymentType integer registered above.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.CashOnDelivery.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.CashOnDelivery, 255, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.PrimarySproutToken.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.PrimarySproutToken, 0, 0, 10);
			// The URL fields here have short limits: 10 characters for PrimarySproutUrl, 20 for
			// GeneralSproutUrl, 50 for ShipmentSourcingUrl and 100 for ReturnNotificationUrl. Any
			// value must fit the limit of its own field.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.PrimarySproutUrl.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.PrimarySproutUrl, 10, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.GeneralSproutUrl.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.GeneralSproutUrl, 20, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ShipmentSourcingUrl.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.ShipmentSourcingUrl, 50, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ReturnNotificationUrl.ToString(), typeof(System.String), false, false, false, false, (int)UpsShipmentFieldIndex.ReturnNotificationUrl, 100, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.AccessLevel.ToString(), typeof(System.Int32), false, false, false, false, (int)UpsShipmentFieldIndex.AccessLevel, 0, 0, 10);
			// The nullable flag, the fourth boolean, is false on every entry above and true on
			// this entry and the three after it. LabelFilename and the next field keep the plain
			// String type because a string can already hold null.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.LabelFilename.ToString(), typeof(System.String), false, false, false, true, (int)UpsShipmentFieldIndex.LabelFilename, 50, 0, 0);
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.LabelProcessedByIntegrator.ToString(), typeof(System.String), false, false, false, true, (int)UpsShipmentFieldIndex.LabelProcessedByIntegrator, 35, 0, 0);
			// ConsolidationType is typed as Nullable<Int32> so that its nullable column can
			// surface null through a value type. It keeps the same Int32 precision of 10.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.ConsolidationType.ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)UpsShipmentFieldIndex.ConsolidationType, 0, 0, 10);
			// UpsPaperlessAdditionalDocumentation is a nullable Boolean, which gives it three
			// states: true, false and null. Like the other booleans, it sets length, scale and
			// precision to zero.
			AddElementFieldInfo(UpsShipmentEntity.FieldIndexMappedElementName, UpsShipmentFieldIndex.UpsPaperlessAdditionalDocumentation.ToString(), typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)UpsShipmentFieldIndex.UpsPaperlessAdditionalDocumentation, 0, 0, 0);
		}
	}
}
