using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits the field info objects of entity ValidatedAddress</summary>
		private void InitValidatedAddressEntityInfo()
		{
			AddFieldIndexEnumForElementName(typeof(ValidatedAddressFieldIndex), @"");
			AddElementFieldInfo(@"", @"ConsumerID", typeof(System.Int64), /* isPrimaryKey=*/true, /* isForeignKey=*/false, /* isReadOnly=*/true, /* isNullable=*/false, /* fieldIndex=*/0, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"ValidatedAddressID", typeof(System.Int64), /* isPrimaryKey=*/false, /* isForeignKey=*/true, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/1, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"Origin", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/2, /* maximumLength=*/10, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"IsResidential", typeof(System.Boolean), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/3, /* maximumLength=*/0, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"City", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/4, /* maximumLength=*/60, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"County", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/5, /* maximumLength=*/60, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"AddressLine1", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/6, /* maximumLength=*/60, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"AddressLine2", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/7, /* maximumLength=*/50, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"AddressLine3", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/8, /* maximumLength=*/50, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"PostalCode", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/9, /* maximumLength=*/20, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"StateProvCode", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/10, /* maximumLength=*/50, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"Status", typeof(System.Int32), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/11, /* maximumLength=*/0, /* scale=*/0, /* precision=*/10);
			AddElementFieldInfo(@"", @"ShipmentStatus", typeof(System.Int32), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/12, /* maximumLength=*/0, /* scale=*/0, /* precision=*/10);
			AddElementFieldInfo(@"", @"BillMatchStatus", typeof(System.Int32), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/13, /* maximumLength=*/0, /* scale=*/0, /* precision=*/10);
			AddElementFieldInfo(@"", @"ShipMatchStatus", typeof(System.Int32), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/14, /* maximumLength=*/0, /* scale=*/0, /* precision=*/10);
		}

		/// <summary>Inits the field info objects of entity VersionSignoff</summary>
		private void InitVersionSignoffEntityInfo()
		{
			AddFieldIndexEnumForElementName(typeof(VersionSignoffFieldIndex), @"");
			AddElementFieldInfo(@"", @"VersionSignoffID", typeof(System.Int64), /* isPrimaryKey=*/true, /* isForeignKey=*/false, /* isReadOnly=*/true, /* isNullable=*/false, /* fieldIndex=*/0, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"Message", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/1, /* maximumLength=*/30, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"UserID", typeof(System.Int64), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/2, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"UpdatedUserID", typeof(System.Int64), /* isPrimaryKey=*/false, /* isForeignKey=*/true, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/3, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
		}

		/// <summary>Inits the field info objects of entity VolusionStore</summary>
		private void InitVolusionStoreEntityInfo()
		{
			AddFieldIndexEnumForElementName(typeof(VolusionStoreFieldIndex), @"");
			AddElementFieldInfo(@"", @"StoreID", typeof(System.Int64), /* isPrimaryKey=*/true, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/39, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"StoreUrl", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/40, /* maximumLength=*/255, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"StoreName", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/41, /* maximumLength=*/50, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"VolusionUsername", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/42, /* maximumLength=*/280, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"VolusionPassword", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/43, /* maximumLength=*/100, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"EncryptedToken", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/44, /* maximumLength=*/2147483647, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"CertificatePath", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/45, /* maximumLength=*/2147483647, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"CertificatePassword", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/46, /* maximumLength=*/255, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"AdminUrlPath", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/47, /* maximumLength=*/30, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"UseLocalCart", typeof(System.Boolean), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/48, /* maximumLength=*/0, /* scale=*/0, /* precision=*/0);
		}

		/// <summary>Inits the field info objects of entity WalmartOrder</summary>
		private void InitWalmartOrderEntityInfo()
		{
			AddFieldIndexEnumForElementName(typeof(WalmartOrderFieldIndex), @"");
			AddElementFieldInfo(@"", @"OrderID", typeof(System.Int64), /* isPrimaryKey=*/true, /* isForeignKey=*/false, /* isReadOnly=*/true, /* isNullable=*/false, /* fieldIndex=*/93, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"CustomOrderIdentifier", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/94, /* maximumLength=*/32, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"CustomerEmail", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/95, /* maximumLength=*/50, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"OrderDate", typeof(System.DateTime), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/96, /* maximumLength=*/0, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"LatestShipmentDate", typeof(System.DateTime), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/97, /* maximumLength=*/0, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"PONumber", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/98, /* maximumLength=*/12, /* scale=*/0, /* precision=*/0);
		}

		/// <summary>Inits the field info objects of entity WalmartOrderItem</summary>
		private void InitWalmartOrderItemEntityInfo()
		{
			AddFieldIndexEnumForElementName(typeof(WalmartOrderItemFieldIndex), @"");
			AddElementFieldInfo(@"", @"OrderItemID", typeof(System.Int64), /* isPrimaryKey=*/true, /* isForeignKey=*/false, /* isReadOnly=*/true, /* isNullable=*/false, /* fieldIndex=*/37, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"WalmartNumber", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/38, /* maximumLength=*/20, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"SupplierPartID", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/39, /* maximumLength=*/20, /* scale=*/0, /* precision=*/0);
		}

		/// <summary>Inits the field info objects of entity WalmartOrderSearch</summary>
		private void InitWalmartOrderSearchEntityInfo()
		{
			AddFieldIndexEnumForElementName(typeof(WalmartOrderSearchFieldIndex), @"");
			AddElementFieldInfo(@"", @"WalmartOrderSearchID", typeof(System.Int64), /* isPrimaryKey=*/true, /* isForeignKey=*/false, /* isReadOnly=*/true, /* isNullable=*/false, /* fieldIndex=*/0, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"OrderID", typeof(System.Int64), /* isPrimaryKey=*/false, /* isForeignKey=*/true, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/1, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"CustomOrderIdentifier", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/2, /* maximumLength=*/32, /* scale=*/0, /* precision=*/0);
			AddElementFieldInfo(@"", @"StoreID", typeof(System.Int64), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/3, /* maximumLength=*/0, /* scale=*/0, /* precision=*/19);
			AddElementFieldInfo(@"", @"OrdersGetSearchKey", typeof(System.String), /* isPrimaryKey=*/false, /* isForeignKey=*/false, /* isReadOnly=*/false, /* isNullable=*/false, /* fieldIndex=*/4, /* maximumLength=*/50, /* scale=*/0, /* precision=*/0);
		}
	}
}
