/*
 * Registers field metadata for two elements with the LLBLGen field info provider. Each method
 * first registers the element's field index enum. It then makes one AddElementFieldInfo call per
 * field, recording the field's CLR type, key, read-only and nullable flags, index, maximum length,
 * scale and precision. Both methods are private parts of the partial FieldInfoProvider class and
 * only add entries to what the base class stores. Within one method, the element name string must
 * be identical in every call, because it ties each field to the enum registered for that element.
 */
using System;

namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// FieldInfoProvider for the entities of the model.
    /// </summary>
	internal partial class FieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Inits DhlEcommerceShipmentEntity's FieldInfo objects
		/// </summary>
		private void InitDhlEcommerceShipmentEntityInfos()
		{
				#region DhlEcommerceShipmentFieldIndex
				// This call must come before the field calls, because each fieldIndex argument
				// below is a cast of this enum. The element name given here must also match theirs
				// exactly.
				AddFieldIndexEnumForElementName(typeof(DhlEcommerceShipmentFieldIndex), "DhlEcommerceShipment");
				// After the type, the arguments are primary key, foreign key, read-only, nullable,
				// field index, maximum length, scale and precision. This key is both primary and
				// foreign key, and unlike AccountId below it is not read-only. Precision 19 is the
				// digit count of Int64.MaxValue, 9223372036854775807.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.ShipmentID), typeof(System.Int64), true, true, false, false, (int)DhlEcommerceShipmentFieldIndex.ShipmentID, 0, 0, 19);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DhlEcommerceAccountId), typeof(System.Int64), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DhlEcommerceAccountId, 0, 0, 19);
				// Int32 fields carry precision 10, the digit count of Int32.MaxValue, 2147483647.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.Service), typeof(System.Int32), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.Service, 0, 0, 10);
				// Boolean fields record 0 for length, scale and precision, because no size applies
				// to them.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DeliveredDutyPaid), typeof(System.Boolean), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DeliveredDutyPaid, 0, 0, 0);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.NonMachinable), typeof(System.Boolean), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.NonMachinable, 0, 0, 0);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.SaturdayDelivery), typeof(System.Boolean), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.SaturdayDelivery, 0, 0, 0);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.Contents), typeof(System.Int32), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.Contents, 0, 0, 10);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.NonDelivery), typeof(System.Int32), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.NonDelivery, 0, 0, 10);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.RequestedLabelFormat), typeof(System.Int32), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.RequestedLabelFormat, 0, 0, 10);
				// This is the first nullable field, a string capped at 50 characters; every field
				// registered above must always hold a value.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DalvaVelLabelId), typeof(System.String), false, false, false, true, (int)DhlEcommerceShipmentFieldIndex.DalvaVelLabelId, 50, 0, 0);
				// A nullable Guid records precision 0, like the other unsized types.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.IntegratorTransactionId), typeof(System.Nullable<System.Guid>), false, false, false, true, (int)DhlEcommerceShipmentFieldIndex.IntegratorTransactionId, 0, 0, 0);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.ResidentialDelivery), typeof(System.Boolean), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.ResidentialDelivery, 0, 0, 0);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.CustomsRecipientTin), typeof(System.String), false, false, false, true, (int)DhlEcommerceShipmentFieldIndex.CustomsRecipientTin, 25, 0, 0);
				// Being nullable does not change the size data: this field keeps the same
				// precision 10 as the plain Int32 fields.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.CustomsTaxIdType), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)DhlEcommerceShipmentFieldIndex.CustomsTaxIdType, 0, 0, 10);
				// A two-character cap, the smallest string length in this method.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.CustomsTinIssuingAuthority), typeof(System.String), false, false, false, true, (int)DhlEcommerceShipmentFieldIndex.CustomsTinIssuingAuthority, 2, 0, 0);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.PackagingType), typeof(System.Int32), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.PackagingType, 0, 0, 10);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DimsProfileId), typeof(System.Int64), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DimsProfileId, 0, 0, 19);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DimsLength), typeof(System.Double), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DimsLength, 0, 0, 38);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DimsWidth), typeof(System.Double), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DimsWidth, 0, 0, 38);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DimsHeight), typeof(System.Double), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DimsHeight, 0, 0, 38);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DimsWeight), typeof(System.Double), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DimsWeight, 0, 0, 38);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.DimsAddWeight), typeof(System.Boolean), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.DimsAddWeight, 0, 0, 0);
				// Unlike the other strings in this method, this one is not nullable, and it has a
				// 300-character cap.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.Reference1), typeof(System.String), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.Reference1, 300, 0, 0);
				// Scale 4 with precision 19 leaves 15 digits before the decimal point and 4 after,
				// for example 123456789012345.6789.
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.InsuranceValue), typeof(System.Decimal), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.InsuranceValue, 0, 4, 19);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.Insurance), typeof(System.Boolean), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.Insurance, 0, 0, 0);
				AddElementFieldInfo("DhlEcommerceShipment", nameof(DhlEcommerceShipmentFieldIndex.InsuranceProvider), typeof(System.Int32), false, false, false, false, (int)DhlEcommerceShipmentFieldIndex.InsuranceProvider, 0, 0, 10);
				#endregion
		}

		/// <summary>
		/// Inits DhlExpressAccountEntity's FieldInfo objects
		/// </summary>
		private void InitDhlExpressAccountEntityInfos()
		{
				#region DhlExpressAccountFieldIndex
				// The field names below are string literals rather than nameof expressions. They
				// are therefore not checked against the enum members at compile time, as they are
				// in the method above.
				AddFieldIndexEnumForElementName(typeof(DhlExpressAccountFieldIndex), "DhlExpressAccount");
				// This key is flagged read-only and not nullable, unlike ShipmentID above, which
				// is also a foreign key.
				AddElementFieldInfo("DhlExpressAccount", "AccountId", typeof(System.Int64), true, false, true, false, (int)DhlExpressAccountFieldIndex.AccountId, 0, 0, 19);
				// A read-only byte array whose maximum length is 2147483647, that is
				// Int32.MaxValue, the largest value the length parameter can hold.
				AddElementFieldInfo("DhlExpressAccount", "ApiCredentials", typeof(System.Byte[]), false, false, true, false, (int)DhlExpressAccountFieldIndex.ApiCredentials, 2147483647, 0, 0);
				// Flagged neither key nor nullable: a plain Int64 that must always hold a value.
				AddElementFieldInfo("DhlExpressAccount", "ApiUserId", typeof(System.Int64), false, false, false, false, (int)DhlExpressAccountFieldIndex.ApiUserId, 0, 0, 19);
				// This string is nullable, while the address and contact strings that follow are
				// not, until ShipperId, State and Street1 at the end.
				AddElementFieldInfo("DhlExpressAccount", "ApiUserName", typeof(System.String), false, false, false, true, (int)DhlExpressAccountFieldIndex.ApiUserName, 50, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "City", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.City, 50, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "CompanyName", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.CompanyName, 30, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "ContentDescription", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.ContentDescription, 30, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "ContentId", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.ContentId, 30, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "Country", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.Country, 30, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "Email", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.Email, 43, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "Fax", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.Fax, 25, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "FirstName", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.FirstName, 50, 0, 0);
				// Maximum lengths differ from field to field, 10 here against 50 for FirstName, so
				// a value that fits one name field may not fit the other.
				AddElementFieldInfo("DhlExpressAccount", "LastName", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.LastName, 10, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "Phone", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.Phone, 50, 0, 0);
				AddElementFieldInfo("DhlExpressAccount", "PostalCode", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.PostalCode, 50, 0, 0);
				// Registered as a string of up to 15 characters, not as a numeric type.
				AddElementFieldInfo("DhlExpressAccount", "Rate", typeof(System.String), false, false, false, false, (int)DhlExpressAccountFieldIndex.Rate, 15, 0, 0);
				// The last three fields are the only nullable ones after ApiUserName. The two
				// nullable numeric fields keep precision 19 and 10, the same as their underlying
				// Int64 and Int32 types.
				AddElementFieldInfo("DhlExpressAccount", "ShipperId", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DhlExpressAccountFieldIndex.ShipperId, 0, 0, 19);
				AddElementFieldInfo("DhlExpressAccount", "State", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)DhlExpressAccountFieldIndex.State, 0, 0, 10);
				AddElementFieldInfo("DhlExpressAccount", "Street1", typeof(System.String), false, false, false, true, (int)DhlExpressAccountFieldIndex.Street1, 60, 0, 0);
				#endregion
		}
	}
}
#pragma warning restore
