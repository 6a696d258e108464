/*
 * Builds field metadata for nine entity types through the LLBLGen FieldInfoProviderBase
 * registration API. Each Init method first ties an entity's field-index enum to an element name.
 * It then adds one field entry per enum member, giving the CLR type, the primary-key, foreign-key,
 * read-only and nullable flags, the enum value as field index, and the maximum length, scale and
 * precision. Names are not written out: each method sets a local tagId and passes it, with an
 * empty string, to NullEntity.b for every name argument. The methods keep no fields of their own,
 * so the only state they share is whatever the base class gathers from these calls.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Information and Entity Information provider.</summary>
	internal partial class FieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Field information for entities of type MarketplaceAdvisorStoreEntity and fields of type MarketplaceAdvisorStoreFieldIndex.</summary>
		private void InitMarketplaceAdvisorStoreEntityInfos()
		{
			// The tag is the second argument of every NullEntity.b call in this method. Tag 2
			// appears only here, while 0, 8 and 16 are each used by two methods, so changing one
			// method's tag does not change its sibling's.
			int tagId = 2;
			// The same NullEntity.b expression is passed as the element name of each
			// AddElementFieldInfo call below, so the enum registration and the field entries use
			// one name.
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.MarketplaceAdvisorStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			// After the type come the primary-key, foreign-key, read-only and nullable flags, then
			// field index, max length, scale and precision. Precision 19 is the digit count of
			// long.MaxValue, 9223372036854775807, and the length is 0 because numeric fields carry
			// no length.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MarketplaceAdvisorStoreFieldIndex.MarketplaceAdvisorStoreID, 0, 0, 19);
			// Strings reverse the numeric pattern: the size goes in max length (50 characters
			// here), and scale and precision stay 0.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MarketplaceAdvisorStoreFieldIndex.AccountUsername, 50, 0, 0);
			// This limit of 200 characters is four times the username's 50, with the same
			// all-false flags.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MarketplaceAdvisorStoreFieldIndex.AccountPassword, 200, 0, 0);
			// int fields use precision 10, the digit count of int.MaxValue, 2147483647. Every
			// non-key entry in this method has all four flags false, so none is recorded as
			// nullable.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(int),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MarketplaceAdvisorStoreFieldIndex.ProductionMode, 0, 0, 10);
			// The enum member cast to int, not the order of these calls, supplies the field index.
			// Reordering the calls keeps each entry on its member, but renumbering the enum
			// changes which index an entry records.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(int),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MarketplaceAdvisorStoreFieldIndex.UnshippedExpirationDays, 0, 0, 10);
		}

		/// <summary>Field information for entities of type MivaOrderItemAttributeEntity and fields of type MivaOrderItemAttributeFieldIndex.</summary>
		private void InitMivaOrderItemAttributeEntityInfos()
		{
			// Tag 16 is also used by InitNeweggStoreEntityInfos.
			int tagId = 16;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.MivaOrderItemAttributeFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			// Unlike the store IDs, this key has the read-only flag set while staying primary key
			// and non-nullable. Every OrderID and OrderItemID key in this file follows this
			// pattern, and no store ID does.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, true, false, (int)RenvaTia.Data.Model.EntityFields.MivaOrderItemAttributeFieldIndex.OrderItemAttributeID, 0, 0, 19);
			// At 300 characters, this is the longest bounded string length in this file, and
			// ModifierString uses the same limit.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaOrderItemAttributeFieldIndex.Value, 300, 0, 0);
			// This is an int with precision 10, recorded apart from the string ModifierString that
			// follows.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(int),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaOrderItemAttributeFieldIndex.Modifier, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaOrderItemAttributeFieldIndex.ModifierString, 300, 0, 0);
		}

		/// <summary>Field information for entities of type MivaStoreEntity and fields of type MivaStoreFieldIndex.</summary>
		private void InitMivaStoreEntityInfos()
		{
			// Tag 0 is shared with InitNeweggOrderItemEntityInfos.
			int tagId = 0;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			// This method registers seven entries, as many as NeweggOrderItem and more than any
			// other method here.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex.MivaStoreID, 0, 0, 19);
			// The URL is limited to 200 characters.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex.StoreURL, 200, 0, 0);
			// bool fields record 0 for length, scale and precision, since there is no size to
			// describe. Four of this method's seven entries are bool.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(bool),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex.UseHTTPS, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(bool),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex.RefreshAutomatically, 0, 0, 0);
			// RefreshMinutes is the only int in this method, so it is the only entry here besides
			// the key with a precision.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(int),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex.RefreshMinutes, 0, 0, 10);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(bool),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex.MapCustomerGroups, 0, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(bool),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.MivaStoreFieldIndex.MapPaymentMethods, 0, 0, 0);
		}

		/// <summary>Field information for entities of type NetworkSolutionsOrderEntity and fields of type NetworkSolutionsOrderFieldIndex.</summary>
		private void InitNetworkSolutionsOrderEntityInfos()
		{
			// Tag 8 is shared with InitNetworkSolutionsOrderSearchEntityInfos below.
			int tagId = 8;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			// Only two entries are registered: this read-only key and CombinedOrderSequence.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, true, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderFieldIndex.OrderID, 0, 0, 19);
			// This is a non-key long, so it takes the key's precision of 19 but has every flag
			// false.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(long),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderFieldIndex.CombinedOrderSequence, 0, 0, 19);
		}

		/// <summary>Field information for entities of type NetworkSolutionsOrderSearchEntity and fields of type NetworkSolutionsOrderSearchFieldIndex.</summary>
		private void InitNetworkSolutionsOrderSearchEntityInfos()
		{
			// This method shares tag 8 with the order method above. Both enums have an OrderID
			// member, each registered under its own enum type.
			int tagId = 8;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderSearchFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, true, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderSearchFieldIndex.OrderID, 0, 0, 19);
			// SearchID is the only entry in this file with the foreign-key flag set, and it is
			// neither primary key nor nullable.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(long),
					false, true, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderSearchFieldIndex.SearchID, 0, 0, 19);
			// This field and OrderCompletionStatus below are plain longs with precision 19 and all
			// flags false.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(long),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderSearchFieldIndex.OnlineStatusCodeID, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(long),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsOrderSearchFieldIndex.OrderCompletionStatus, 0, 0, 19);
		}

		/// <summary>Field information for entities of type NetworkSolutionsStoreEntity and fields of type NetworkSolutionsStoreFieldIndex.</summary>
		private void InitNetworkSolutionsStoreEntityInfos()
		{
			// Tag 18 appears only in this method.
			int tagId = 18;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.NetworkSolutionsStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsStoreFieldIndex.NetworkSolutionsStoreID, 0, 0, 19);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsStoreFieldIndex.StoreName, 50, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsStoreFieldIndex.LoginEmailAddress, 50, 0, 0);
			// The max length is int.MaxValue, the largest int, instead of a bounded size like the
			// 50 and 255 used around it.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsStoreFieldIndex.Password, int.MaxValue, 0, 0);
			// The endpoint string is limited to 255 characters.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NetworkSolutionsStoreFieldIndex.APIEndpoint, 255, 0, 0);
		}

		/// <summary>Field information for entities of type NeweggOrderEntity and fields of type NeweggOrderFieldIndex.</summary>
		private void InitNeweggOrderEntityInfos()
		{
			// Tag 11 appears only in this method.
			int tagId = 11;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.NeweggOrderFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, true, false, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderFieldIndex.OrderID, 0, 0, 19);
			// This is the first nullable entry in the file. For value types here, a Nullable<T>
			// type and a true fourth flag always appear together. Strings, as reference types,
			// carry the flag alone, as in the next method.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(System.Nullable<long>),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderFieldIndex.InstructionsCodeID, 0, 0, 19);
			// A decimal with scale 4 and precision 19 holds 19 digits, 4 of them after the point,
			// which leaves 15 before it. For example, 123456789012345.6789 fits.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(System.Nullable<decimal>),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderFieldIndex.ReturnedPrepaidInFulFillment, 0, 4, 19);
			// A nullable bool keeps the 0, 0, 0 sizing of the plain bools and only adds the
			// nullable flag.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(System.Nullable<bool>),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderFieldIndex.UseCmBilling, 0, 0, 0);
		}

		/// <summary>Field information for entities of type NeweggOrderItemEntity and fields of type NeweggOrderItemFieldIndex.</summary>
		private void InitNeweggOrderItemEntityInfos()
		{
			// Tag 0 is shared with InitMivaStoreEntityInfos.
			int tagId = 0;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, true, false, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			// Every non-key entry in this method is nullable. Strings keep the type string and set
			// only the fourth flag, and this field and the next two are each limited to 64
			// characters.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex.BuyerSKU, 64, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex.OriginalSKU, 64, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex.SellerPartNumber, 64, 0, 0);
			// Nullable<int> keeps precision 10, like a plain int.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(System.Nullable<int>),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex.RequestedQuantity, 0, 0, 10);
			// This date is recorded as a 32-character string, not a date type, so no scale or
			// precision applies.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex.EstimatedDeliveryDate, 32, 0, 0);
			// BuyerCost is an int with scale 0, unlike the decimal in NeweggOrder, which has scale
			// 4, so it holds no fractional part.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(System.Nullable<int>),
					false, false, false, true, (int)RenvaTia.Data.Model.EntityFields.NeweggOrderItemFieldIndex.BuyerCost, 0, 0, 10);
		}

		/// <summary>Field information for entities of type NeweggStoreEntity and fields of type NeweggStoreFieldIndex.</summary>
		private void InitNeweggStoreEntityInfos()
		{
			// Tag 16 is shared with InitMivaOrderItemAttributeEntityInfos.
			int tagId = 16;
			base.AddFieldIndexEnumForElementName(typeof(RenvaTia.Data.Model.EntityFields.NeweggStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId));
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId),
					typeof(long), true, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NeweggStoreFieldIndex.NeweggStoreID, 0, 0, 19);
			// At 10 characters, this is the shortest string length in this file.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NeweggStoreFieldIndex.SellerID, 10, 0, 0);
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(string),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NeweggStoreFieldIndex.Authorization, 50, 0, 0);
			// This is a plain, non-nullable bool with all flags false.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(bool),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NeweggStoreFieldIndex.IsMasquerading, 0, 0, 0);
			// This last entry is an int with precision 10, not nullable, like RefreshMinutes in
			// MivaStore.
			base.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", tagId), typeof(int),
					false, false, false, false, (int)RenvaTia.Data.Model.EntityFields.NeweggStoreFieldIndex.ManualDownloadDays, 0, 0, 10);
		}
		#endregion
	}
}
