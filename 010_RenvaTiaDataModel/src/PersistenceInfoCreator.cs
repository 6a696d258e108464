using System;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Creator class which sets up the element mappings.
	/// </summary>
	internal partial class PersistenceInfoCreator : PersistenceInfoProviderBase
	{
		/// <summary> Creates/sets up the Element mappings for a three-field entity. Stores the mapping object for this entity into the datastore.</summary>
		private void Create11Mapping()
		{
			this.AddElementMapping("", "", "", "", 3, 0);
			this.AddElementFieldMapping("", "", "", false, "", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("", "", "", false, "", 100, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("", "", "", false, "", 32, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary> Creates/sets up the Element mappings for the AmazonProfileEntity. Stores the mapping object for this entity into the datastore.</summary>
		private void Create8Mapping()
		{
			this.AddElementMapping("AmazonProfileEntity", "RenvaTia.Data.Model.EntityClasses.AmazonProfileEntity", "RenvaTia.Data.Model.EntityClasses.ProfileEntity", "", 4, 0);
			this.AddElementFieldMapping("AmazonProfileID", "EntityFieldMapping", "IsPrimaryKey", false, "AmazonProfileID", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ProfileID", "EntityFieldMapping", "AssociatedElementMemberName", false, "ProfileID", 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping("MerchantID", "EntityFieldMapping", "Description", false, "MerchantID", 64, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("ShipmentTypePrimary", "EntityFieldMapping", "Name", false, "ShipmentTypePrimary", 255, 0, 0, false, "", null, typeof(System.String), 3);
		}

		/// <summary> Creates/sets up the Element mappings for the DhlExpressProfileEntity. Stores the mapping object for this entity into the datastore.</summary>
		private void Create0Mapping()
		{
			this.AddElementMapping("DhlExpressProfileEntity", "RenvaTia.Data.Model.EntityClasses.DhlExpressProfileEntity", "RenvaTia.Data.Model.EntityClasses.ProfileEntity", "", 4, 0);
			this.AddElementFieldMapping("DhlExpressProfileID", "EntityFieldMapping", "IsPrimaryKey", false, "DhlExpressProfileID", 0, 19, 0, true, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ProfileID", "EntityFieldMapping", "AssociatedElementMemberName", false, "ProfileID", 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping("DefaultService", "EntityFieldMapping", "Description", false, "DefaultService", 32, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("DefaultPackage", "EntityFieldMapping", "Name", false, "DefaultPackage", 0, 19, 0, false, "", null, typeof(System.Int64), 3);
		}

		/// <summary> Creates/sets up the Element mappings for the OnTracProfileEntity. Stores the mapping object for this entity into the datastore.</summary>
		private void Create10Mapping()
		{
			this.AddElementMapping("OnTracProfileEntity", "RenvaTia.Data.Model.EntityClasses.OnTracProfileEntity", "RenvaTia.Data.Model.EntityClasses.ProfileEntity", "", 8, 0);
			this.AddElementFieldMapping("OnTracProfileID", "EntityFieldMapping", "IsPrimaryKey", false, "OnTracProfileID", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ServiceType", "EntityFieldMapping", "AssociatedElementMemberName", false, "ServiceType", 32, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("ProfileID", "EntityFieldMapping", "Description", false, "ProfileID", 0, 19, 4, false, "", null, typeof(System.Decimal), 2);
			this.AddElementFieldMapping("PackagingType", "EntityFieldMapping", "Name", false, "PackagingType", 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("DeclaredValueType", "EntityFieldMapping", "", false, "DeclaredValueType", 0, 10, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("SaturdayDelivery", "EntityFieldMapping", "", true, "SaturdayDelivery", 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			this.AddElementFieldMapping("ShipDateType", "EntityFieldMapping", "", true, "ShipDateType", 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			this.AddElementFieldMapping("EmailNotificationRecipient", "EntityFieldMapping", "", false, "EmailNotificationRecipient", 50, 0, 0, false, "", null, typeof(System.String), 7);
		}

		/// <summary> Creates/sets up the Element mappings for the OtherDhlExpressSettingsEntity. Stores the mapping object for this entity into the datastore.</summary>
		private void Create16Mapping()
		{
			this.AddElementMapping("OtherDhlExpressSettingsEntity", "RenvaTia.Data.Model.EntityClasses.OtherDhlExpressSettingsEntity", "RenvaTia.Data.Model.EntityClasses.ProfileEntity", "", 4, 0);
			this.AddElementFieldMapping("OtherDhlExpressSettingsID", "EntityFieldMapping", "IsPrimaryKey", false, "OtherDhlExpressSettingsID", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("DefaultPackage", "EntityFieldMapping", "AssociatedElementMemberName", true, "DefaultPackage", 0, 10, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("InvoiceTrackingNumber", "EntityFieldMapping", "Description", true, "InvoiceTrackingNumber", 50, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("UploadedBy", "EntityFieldMapping", "Name", true, "UploadedBy", 300, 0, 0, false, "", null, typeof(System.String), 3);
		}

	}
}
