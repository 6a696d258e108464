/*
 * Registers with the LLBLGen persistence info base class how one entity's fields map onto SQL
 * Server columns: the column type, length, precision, nullability, identity setting and .NET type
 * of each field. SetupElementMappings7 describes the OrderItem entity with 23 fields, and
 * SetupElementMappings6 describes a second element with 4 fields whose names are empty strings.
 * Each method first declares the element with its field count and then fills every field slot by
 * index. Field indexes must run from zero without gaps up to one less than the declared count.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Adapter.DatabaseSpecific
{
	internal partial class RenvaTiaPersistenceInfoProvider : PersistenceInfoProviderBase
	{
        /// <summary>
        /// Declares OrderItem and then maps its 23 fields, in index order from 0 to 22.
        /// </summary>
        private void SetupElementMappings7()
        {
			// The last argument, 23, sizes the element's field table. Each AddElementFieldMapping
			// call below fills one slot of it by its final index argument, so adding or removing a
			// field means changing this count as well.
			base.AddElementMapping(
				OrderItemFields.EntityName,  @"", 
				 OrderItemFields.EntityName,  @"", 
				 23);

			// Argument order is entity, field, source column, nullable flag, SQL type, max length,
			// scale, precision, identity flag, sequence name, type converter, .NET type and field
			// index. This is the only field here with the identity flag set, and it passes
			// "AddedBy" as the sequence name.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.AddedBy.Name,  OrderItemFields.AddedBy.Name, false,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				true, @"AddedBy", null , typeof(System.Int64), 0);
			// Mapped as a SqlDbType.Timestamp column with zero length and precision, and carried
			// in .NET as a byte array.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.Code.Name,  OrderItemFields.Code.Name, false,
				(int)SqlDbType.Timestamp, 0, 
				0, 0, 
				false, @"", null , typeof(System.Byte[]), 1);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.CreatedBy.Name,  OrderItemFields.CreatedBy.Name, false,
				(int)SqlDbType.UniqueIdentifier, 0, 
				0, 0, 
				false, @"", null , typeof(System.Guid), 2);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.Description.Name,  OrderItemFields.Description.Name, false,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				false, @"", null , typeof(System.Int64), 3);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.GenericFileID.Name,  OrderItemFields.GenericFileID.Name, false,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				false, @"", null , typeof(System.Int64), 4);
			// OrderID is the first field marked nullable. The fields with indexes 5 to 8 all pass
			// true in the fourth position.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.OrderID.Name,  OrderItemFields.OrderID.Name, true,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				false, @"", null , typeof(System.Int64), 5);
			// Int columns use precision 10 and BigInt columns use 19, which match the maximum
			// decimal digits of Int32 and Int64.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.OrderItemID.Name,  OrderItemFields.OrderItemID.Name, true,
				(int)SqlDbType.Int, 0, 
				0, 10, 
				false, @"", null , typeof(System.Int32), 6);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.Quantity.Name,  OrderItemFields.Quantity.Name, true,
				(int)SqlDbType.Int, 0, 
				0, 10, 
				false, @"", null , typeof(System.Int32), 7);
			// RowVersion is mapped as a nullable BigInt carried as Int64. It is not the
			// SqlDbType.Timestamp type that the Code field uses.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.RowVersion.Name,  OrderItemFields.RowVersion.Name, true,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				false, @"", null , typeof(System.Int64), 8);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.Thumbnail.Name,  OrderItemFields.Thumbnail.Name, false,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				false, @"", null , typeof(System.Int64), 9);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.Order.Name,  OrderItemFields.Order.Name, false,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				false, @"", null , typeof(System.Int64), 10);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.AutoCreatedOn.Name,  OrderItemFields.AutoCreatedOn.Name, false,
				(int)SqlDbType.DateTime, 0, 
				0, 0, 
				false, @"", null , typeof(System.DateTime), 11);
			// NVarChar fields carry their maximum length in the sixth argument, here 350
			// characters, and for LocalStatus 100. Numeric fields pass 0 there.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.AutoCreatedType.Name,  OrderItemFields.AutoCreatedType.Name, false,
				(int)SqlDbType.NVarChar, 350, 
				0, 0, 
				false, @"", null , typeof(System.String), 12);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.ConfigurationType.Name,  OrderItemFields.ConfigurationType.Name, false,
				(int)SqlDbType.Int, 0, 
				0, 10, 
				false, @"", null , typeof(System.Int32), 13);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.LocalStatus.Name,  OrderItemFields.LocalStatus.Name, false,
				(int)SqlDbType.NVarChar, 100, 
				0, 0, 
				false, @"", null , typeof(System.String), 14);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.MasterList.Name,  OrderItemFields.MasterList.Name, false,
				(int)SqlDbType.Int, 0, 
				0, 10, 
				false, @"", null , typeof(System.Int32), 15);
			// A Bit column maps to System.Boolean with zero length, scale and precision.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.PrimaryFile.Name,  OrderItemFields.PrimaryFile.Name, false,
				(int)SqlDbType.Bit, 0, 
				0, 0, 
				false, @"", null , typeof(System.Boolean), 16);
			// The Float fields at indexes 17 to 22 all use precision 38 and map to System.Double.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.Transferred.Name,  OrderItemFields.Transferred.Name, false,
				(int)SqlDbType.Float, 0, 
				0, 38, 
				false, @"", null , typeof(System.Double), 17);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.TransferSize.Name,  OrderItemFields.TransferSize.Name, false,
				(int)SqlDbType.Float, 0, 
				0, 38, 
				false, @"", null , typeof(System.Double), 18);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.TransferPlatform.Name,  OrderItemFields.TransferPlatform.Name, false,
				(int)SqlDbType.Float, 0, 
				0, 38, 
				false, @"", null , typeof(System.Double), 19);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.TransferService.Name,  OrderItemFields.TransferService.Name, false,
				(int)SqlDbType.Float, 0, 
				0, 38, 
				false, @"", null , typeof(System.Double), 20);
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.TransferImage.Name,  OrderItemFields.TransferImage.Name, false,
				(int)SqlDbType.Float, 0, 
				0, 38, 
				false, @"", null , typeof(System.Double), 21);
			// Index 22 is the last slot, which fills the 23 declared by the element mapping above.
			base.AddElementFieldMapping(
				OrderItemFields.EntityName,  OrderItemFields.TransferugFolder.Name,  OrderItemFields.TransferugFolder.Name, false,
				(int)SqlDbType.Float, 0, 
				0, 38, 
				false, @"", null , typeof(System.Double), 22);

        }
		
        /// <summary>
        /// Declares an element with 4 fields, then maps them at indexes 0 to 3, using the same
        /// argument layout as SetupElementMappings7.
        /// </summary>
        private void SetupElementMappings6()
        {
			// The count of 4 must match the four field mappings that follow.
			base.AddElementMapping(
				@"",  @"", 
				 @"",  @"", 
				 4);

			// Every name argument in this method is an empty string, so these four entries differ
			// only by their index and column settings.
			base.AddElementFieldMapping(
				@"",  @"",  @"", false,
				(int)SqlDbType.BigInt, 0, 
				0, 19, 
				false, @"", null , typeof(System.Int64), 0);
			base.AddElementFieldMapping(
				@"",  @"",  @"", false,
				(int)SqlDbType.VarChar, 12, 
				0, 0, 
				false, @"", null , typeof(System.String), 1);
			// Only the DateTime field at index 2 is marked nullable. The two VarChar fields have
			// maximum lengths of 12 and 50.
			base.AddElementFieldMapping(
				@"",  @"",  @"", true,
				(int)SqlDbType.DateTime, 0, 
				0, 0, 
				false, @"", null , typeof(System.DateTime), 2);
			base.AddElementFieldMapping(
				@"",  @"",  @"", false,
				(int)SqlDbType.VarChar, 50, 
				0, 0, 
				false, @"", null , typeof(System.String), 3);
        }
		
	}
}
