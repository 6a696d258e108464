/*
 * Registers object-relational mapping metadata with the PersistenceInfoProviderBase of the LLBLGen
 * Pro ORM support classes for two elements, ActionQueue and AmazonCredentials, each in its own
 * private initializer. Each initializer first declares the element with AddElementMapping and then
 * adds one AddElementFieldMapping per field, giving its name, size figures, flags and .NET type.
 * The numeric field count on the element line and the zero-based field indexes on the field lines
 * must stay in step, so adding or removing a field means changing both.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// PersistenceInfoProvider to supply the Entity Field information of all fields
	/// </summary>
	internal partial class PersistenceInfoProviderInitializer : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Declares ActionQueue with four fields, indexed 0 through 3, matching the 4 passed to
		/// AddElementMapping.
		/// </summary>
		private void InitClassForActionQueue()
		{
			// The element entry is registered before any of its field entries; the 4 here must
			// equal the number of field mappings that follow.
			this.AddElementMapping(NullEntity.People.Action, NullEntity.People.ActionQueue, string.Empty, string.Empty, 4, 0);
			// DateCreated is the only field in this file whose boolean after the precision and
			// scale is true, and the only one given a non-empty string ("ActionQueue") after that
			// flag. The 19 is the digit count of Int64.MaxValue, 9223372036854775807.
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.ActionQueue, "DateCreated", false, string.Empty, 0, 19, 0, true, "ActionQueue", null, typeof(System.Int64), 0);
			// 2147483647 is Int32.MaxValue, used here as the length of a byte array with no fixed
			// size, as it is for several unbounded strings below.
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.ActionQueue, "ActiveState", false, string.Empty, 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.ActionQueue, "ActionQueueGuid", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.ActionQueue, "State", false, string.Empty, 50, 0, 0, false, "", null, typeof(System.String), 3);
		}

		/// <summary>
		/// Declares AmazonCredentials with 25 fields, indexed 0 through 24 with no gaps, matching
		/// the 25 passed to AddElementMapping.
		/// </summary>
		private void InitClassForAmazonCredentials()
		{
			// The 25 here must equal the count of field mappings below, whose last index is 24.
			this.AddElementMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, string.Empty, string.Empty, 25, 0);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "AutoPickup", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 0);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "ActiveState", false, string.Empty, 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "AmazonCredentialsID", false, string.Empty, 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "AmazonMwsDeveloperAccountVerified", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "IsMws", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "Authorized", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "HasOnlyDomesticAccount", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "HasOnlyAmazonMexicoMarketplace", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			// Int32 fields carry 10 in the precision position, the digit count of Int32.MaxValue,
			// 2147483647; DateTime fields such as RequestIP carry 7 instead.
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "SettlementReportDaysBack", false, string.Empty, 0, 10, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "OrderDownloadDaysBack", false, string.Empty, 0, 10, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "UnsupportedSold", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "DownloadFixedFreightItems", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 11);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "DefaultAccessLockedOrders", false, string.Empty, 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "MerchantName", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 13);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "UploadStrategy", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 14);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "AmazonMwsAuthToken", false, string.Empty, 2147483647, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "AmazonOrderID", false, string.Empty, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
			// AmazonMwsSellerId and NonMwsKey are the only two fields in this element with the
			// boolean after the field name set to true; both are Int64 with precision 19.
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "AmazonMwsSellerId", true, string.Empty, 0, 19, 0, false, "", null, typeof(System.Int64), 17);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "AmazonMwsMarketplaceId", false, string.Empty, 0, 10, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "EncodedParameters", false, string.Empty, 0, 10, 0, false, "", null, typeof(System.Int32), 19);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "RequestIP", false, string.Empty, 0, 7, 0, false, "", null, typeof(System.DateTime), 20);
			// Fixed-length strings carry 50 in the length position, while unbounded ones such as
			// ResponseResultBody use Int32.MaxValue.
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "ResponseReceiptTime", false, string.Empty, 50, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "ResponseResultCode", false, string.Empty, 50, 0, 0, false, "", null, typeof(System.String), 22);
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "ResponseResultBody", false, string.Empty, 2147483647, 0, 0, false, "", null, typeof(System.String), 23);
			// The final index, 24, is one less than the declared field count; a new field would
			// take index 25 and raise the count on the element line to 26.
			this.AddElementFieldMapping(NullEntity.People.Action, NullEntity.People.AmazonCredentials, "NonMwsKey", true, string.Empty, 0, 19, 0, false, "", null, typeof(System.Int64), 24);
		}
	}
}
