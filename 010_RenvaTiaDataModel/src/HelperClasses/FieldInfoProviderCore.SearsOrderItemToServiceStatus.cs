/*
 * Registers LLBLGen Pro field metadata for six entities with the base field info provider. Each
 * Init method first binds a field-index enum to an element name, then adds one entry per field
 * under that same name. Each entry passes the enum member's name as the field name and its integer
 * value as the field index. After the .NET type, the arguments follow the library's order: primary
 * key, foreign key, read-only and nullable flags, then field index, maximum length, scale and
 * precision. The methods share no state other than the base class registries, and the element name
 * text is what links each field to its enum.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Information Provider for the entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Methods
		/// <summary>Inits SearsOrderItemEntity's FieldInfo objects</summary>
		private void InitSearsOrderItemEntityInfos()
		{
			// The element name given here must be the exact text used in every AddElementFieldInfo
			// call below, so that the enum and its fields are filed under one key.
			base.AddFieldIndexEnumForElementName(typeof(SearsOrderItemFieldIndex), "SearsOrderItemEntity");
			// ToString on an enum member yields its name, here "LineNumber", and the cast yields
			// its underlying value as the index. Numeric fields pass a max length of 0 and carry
			// their size in precision instead: 10 is the digit count of Int32.MaxValue,
			// 2147483647.
			base.AddElementFieldInfo("SearsOrderItemEntity", SearsOrderItemFieldIndex.LineNumber.ToString(), typeof(System.Int32), false, false, false, false, (int)SearsOrderItemFieldIndex.LineNumber, 0, 0, 10);
			// String fields carry their limit in the max length argument instead, here 300
			// characters, with scale and precision left at 0.
			base.AddElementFieldInfo("SearsOrderItemEntity", SearsOrderItemFieldIndex.MarketplaceName.ToString(), typeof(System.String), false, false, false, false, (int)SearsOrderItemFieldIndex.MarketplaceName, 300, 0, 0);
			// Scale 4 and precision 19 allow at most 19 digits in all, 4 of them after the decimal
			// point, so the largest magnitude is 999999999999999.9999, with fifteen integer
			// digits.
			base.AddElementFieldInfo("SearsOrderItemEntity", SearsOrderItemFieldIndex.PurchasePrice.ToString(), typeof(System.Decimal), false, false, false, false, (int)SearsOrderItemFieldIndex.PurchasePrice, 0, 4, 19);
			// Declared with the same decimal size as PurchasePrice, so the two amounts have
			// identical range and four-place scale.
			base.AddElementFieldInfo("SearsOrderItemEntity", SearsOrderItemFieldIndex.Reductions.ToString(), typeof(System.Decimal), false, false, false, false, (int)SearsOrderItemFieldIndex.Reductions, 0, 4, 19);
			// WeightRange is kept as text of up to 20 characters rather than as numeric bounds.
			base.AddElementFieldInfo("SearsOrderItemEntity", SearsOrderItemFieldIndex.WeightRange.ToString(), typeof(System.String), false, false, false, false, (int)SearsOrderItemFieldIndex.WeightRange, 20, 0, 0);
		}

		/// <summary>Inits SearsOrderSearchEntity's FieldInfo objects</summary>
		private void InitSearsOrderSearchEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(SearsOrderSearchFieldIndex), "SearsOrderSearchEntity");
			// The flags true, false, true mark this field as primary key, not foreign key, and
			// read-only. Precision 19 is the digit count of Int64.MaxValue, 9223372036854775807.
			base.AddElementFieldInfo("SearsOrderSearchEntity", SearsOrderSearchFieldIndex.SearsOrderSearchID.ToString(), typeof(System.Int64), true, false, true, false, (int)SearsOrderSearchFieldIndex.SearsOrderSearchID, 0, 0, 19);
			// OrderID is flagged as a foreign key but, unlike the primary key above, not
			// read-only. Its nullable flag is false, so a value is declared as always present.
			base.AddElementFieldInfo("SearsOrderSearchEntity", SearsOrderSearchFieldIndex.OrderID.ToString(), typeof(System.Int64), false, true, false, false, (int)SearsOrderSearchFieldIndex.OrderID, 0, 0, 19);
			base.AddElementFieldInfo("SearsOrderSearchEntity", SearsOrderSearchFieldIndex.PoNumber.ToString(), typeof(System.String), false, false, false, false, (int)SearsOrderSearchFieldIndex.PoNumber, 30, 0, 0);
			// OriginalOrderID has the same Int64 type and size as OrderID but carries no
			// foreign-key flag.
			base.AddElementFieldInfo("SearsOrderSearchEntity", SearsOrderSearchFieldIndex.OriginalOrderID.ToString(), typeof(System.Int64), false, false, false, false, (int)SearsOrderSearchFieldIndex.OriginalOrderID, 0, 0, 19);
		}

		/// <summary>Inits SearsStoreEntity's FieldInfo objects</summary>
		private void InitSearsStoreEntityInfos()
		{
			// nameof(SearsStoreEntity) yields the plain type name "SearsStoreEntity", the same
			// text a literal gives in the methods above, and it stays in step with the class name
			// if that is renamed.
			base.AddFieldIndexEnumForElementName(typeof(SearsStoreFieldIndex), nameof(SearsStoreEntity));
			base.AddElementFieldInfo(nameof(SearsStoreEntity), SearsStoreFieldIndex.SellerName.ToString(), typeof(System.String), false, false, false, false, (int)SearsStoreFieldIndex.SellerName, 75, 0, 0);
			base.AddElementFieldInfo(nameof(SearsStoreEntity), SearsStoreFieldIndex.EmailAddress.ToString(), typeof(System.String), false, false, false, false, (int)SearsStoreFieldIndex.EmailAddress, 75, 0, 0);
			// StoreName is limited to 15 characters, far shorter than the 75 allowed for the
			// seller name and email address.
			base.AddElementFieldInfo(nameof(SearsStoreEntity), SearsStoreFieldIndex.StoreName.ToString(), typeof(System.String), false, false, false, false, (int)SearsStoreFieldIndex.StoreName, 15, 0, 0);
		}

		/// <summary>Inits ServerMessageEntity's FieldInfo objects</summary>
		private void InitServerMessageEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ServerMessageFieldIndex), nameof(ServerMessageEntity));
			// The same key pattern as the other entities: an Int64 flagged primary and read-only,
			// with precision 19.
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.MessageID.ToString(), typeof(System.Int64), true, false, true, false, (int)ServerMessageFieldIndex.MessageID, 0, 0, 19);
			// This is a byte array flagged read-only. Its maximum length, 2147483647, is
			// int.MaxValue, the largest value the length parameter can carry.
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.MessageAggregateID.ToString(), typeof(System.Byte[]), false, false, true, false, (int)ServerMessageFieldIndex.MessageAggregateID, 2147483647, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.Number.ToString(), typeof(System.Int32), false, false, false, false, (int)ServerMessageFieldIndex.Number, 0, 0, 10);
			// Created is a plain DateTime with the nullable flag false. CompletedDateTime below
			// uses Nullable<DateTime> with the flag true, so only the completion time may be
			// absent.
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.Created.ToString(), typeof(System.DateTime), false, false, false, false, (int)ServerMessageFieldIndex.Created, 0, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.RequireSignoff.ToString(), typeof(System.Boolean), false, false, false, false, (int)ServerMessageFieldIndex.RequireSignoff, 0, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.Complete.ToString(), typeof(System.Boolean), false, false, false, false, (int)ServerMessageFieldIndex.Complete, 0, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.CompletedDateTime.ToString(), typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ServerMessageFieldIndex.CompletedDateTime, 0, 0, 0);
			// AutoCompleteDays and AutoCompleteLevel are each a nullable Int32 with precision 10,
			// so either can be absent independently of the other.
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.AutoCompleteDays.ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ServerMessageFieldIndex.AutoCompleteDays, 0, 0, 10);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.AutoCompleteLevel.ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ServerMessageFieldIndex.AutoCompleteLevel, 0, 0, 10);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.Subject.ToString(), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ServerMessageFieldIndex.Subject, 0, 0, 10);
			// Severity is declared as a string of up to 350 characters and is not nullable.
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.Severity.ToString(), typeof(System.String), false, false, false, false, (int)ServerMessageFieldIndex.Severity, 350, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.MearsureVersion.ToString(), typeof(System.String), false, false, false, false, (int)ServerMessageFieldIndex.MearsureVersion, 30, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.Body.ToString(), typeof(System.String), false, false, false, false, (int)ServerMessageFieldIndex.Body, 60, 0, 0);
			// 1073741823 is half of int.MaxValue rounded down (2^30 − 1). It is the limit shared
			// by the three long text fields that end this entity.
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.BodySignature.ToString(), typeof(System.String), false, false, false, false, (int)ServerMessageFieldIndex.BodySignature, 1073741823, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.BodySignatureVersion.ToString(), typeof(System.String), false, false, false, false, (int)ServerMessageFieldIndex.BodySignatureVersion, 1073741823, 0, 0);
			base.AddElementFieldInfo(nameof(ServerMessageEntity), ServerMessageFieldIndex.PrintableImageBase64.ToString(), typeof(System.String), false, false, false, false, (int)ServerMessageFieldIndex.PrintableImageBase64, 1073741823, 0, 0);
		}

		/// <summary>Inits ServerMessageSignoffEntity's FieldInfo objects</summary>
		private void InitServerMessageSignoffEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ServerMessageSignoffFieldIndex), "ServerMessageSignoffEntity");
			// The primary key follows the same pattern: an Int64 flagged primary and read-only.
			base.AddElementFieldInfo("ServerMessageSignoffEntity", ServerMessageSignoffFieldIndex.MessageSignoffID.ToString(), typeof(System.Int64), true, false, true, false, (int)ServerMessageSignoffFieldIndex.MessageSignoffID, 0, 0, 19);
			// Here MachineID is a read-only byte array. In ServiceStatusEntity below, a field of
			// the same name is an Int64 foreign key; each is filed under its own element name and
			// enum, which keeps the two apart.
			base.AddElementFieldInfo("ServerMessageSignoffEntity", ServerMessageSignoffFieldIndex.MachineID.ToString(), typeof(System.Byte[]), false, false, true, false, (int)ServerMessageSignoffFieldIndex.MachineID, 2147483647, 0, 0);
			// MessageID is a non-nullable foreign key with the same Int64 type and precision as
			// ServerMessageEntity's MessageID key.
			base.AddElementFieldInfo("ServerMessageSignoffEntity", ServerMessageSignoffFieldIndex.MessageID.ToString(), typeof(System.Int64), false, true, false, false, (int)ServerMessageSignoffFieldIndex.MessageID, 0, 0, 19);
			base.AddElementFieldInfo("ServerMessageSignoffEntity", ServerMessageSignoffFieldIndex.UserID.ToString(), typeof(System.Int64), false, false, false, false, (int)ServerMessageSignoffFieldIndex.UserID, 0, 0, 19);
			// ParentMessageSignoffID is also flagged as a foreign key, and its nullable flag is
			// false.
			base.AddElementFieldInfo("ServerMessageSignoffEntity", ServerMessageSignoffFieldIndex.ParentMessageSignoffID.ToString(), typeof(System.Int64), false, true, false, false, (int)ServerMessageSignoffFieldIndex.ParentMessageSignoffID, 0, 0, 19);
			// SignoffDateTime is a plain DateTime with the nullable flag false, so a value is
			// declared as always present.
			base.AddElementFieldInfo("ServerMessageSignoffEntity", ServerMessageSignoffFieldIndex.SignoffDateTime.ToString(), typeof(System.DateTime), false, false, false, false, (int)ServerMessageSignoffFieldIndex.SignoffDateTime, 0, 0, 0);
		}

		/// <summary>Inits ServiceStatusEntity's FieldInfo objects</summary>
		private void InitServiceStatusEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ServiceStatusFieldIndex), nameof(ServiceStatusEntity));
			// The key is an Int64 flagged primary and read-only, like the other entities' keys.
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.ServiceStatusID.ToString(), typeof(System.Int64), true, false, true, false, (int)ServiceStatusFieldIndex.ServiceStatusID, 0, 0, 19);
			// ServerID is a read-only byte array whose maximum length is int.MaxValue, the same
			// declaration as the other byte-array fields in this file.
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.ServerID.ToString(), typeof(System.Byte[]), false, false, true, false, (int)ServiceStatusFieldIndex.ServerID, 2147483647, 0, 0);
			// MachineID here is an Int64 foreign key with precision 19 and is not nullable.
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.MachineID.ToString(), typeof(System.Int64), false, true, false, false, (int)ServiceStatusFieldIndex.MachineID, 0, 0, 19);
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.State.ToString(), typeof(System.Int32), false, false, false, false, (int)ServiceStatusFieldIndex.State, 0, 0, 10);
			// Three nullable DateTime fields follow. Each sets both the Nullable<DateTime> type
			// and the nullable flag, so the type and the flag agree.
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.StateChangeDateTime.ToString(), typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ServiceStatusFieldIndex.StateChangeDateTime, 0, 0, 0);
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.LastDetailsUpdateDateTime.ToString(), typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ServiceStatusFieldIndex.LastDetailsUpdateDateTime, 0, 0, 0);
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.ComputerDateTime.ToString(), typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ServiceStatusFieldIndex.ComputerDateTime, 0, 0, 0);
			// Both version strings allow up to 256 characters.
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.RenvaTiaVersion.ToString(), typeof(System.String), false, false, false, false, (int)ServiceStatusFieldIndex.RenvaTiaVersion, 256, 0, 0);
			base.AddElementFieldInfo(nameof(ServiceStatusEntity), ServiceStatusFieldIndex.MearsureVersion.ToString(), typeof(System.String), false, false, false, false, (int)ServiceStatusFieldIndex.MearsureVersion, 256, 0, 0);
		}
		#endregion
	}
}
