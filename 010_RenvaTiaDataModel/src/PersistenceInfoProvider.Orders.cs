/*
 * Registers the persistence mappings for five order-related entities with the LLBLGen persistence
 * info provider. Each method first calls AddElementMapping once for its entity and then calls
 * AddElementFieldMapping once per field, in field-index order. Every name argument comes from
 * NullEntity.ResolveString, called with that method's own local id. The methods share no fields of
 * their own, so they can run in any order as long as each one keeps its element mapping ahead of
 * its field mappings.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>Will add all mappings related with creating SD.LLBLGen.Pro.ORMSupportClasses.ElementCreator instances for the ShippingOrderReferenceEntity (and derived entities).</summary>
		private void CreateMappingElementsForShippingOrderReferenceEntity()
		{
			// This id is passed to every ResolveString call in this method, and each method uses a
			// different value (5, 4, 9, 1, 6); changing it changes every name this entity is
			// registered under.
			int id = 5;
			// The fifth argument (4) must equal the number of AddElementFieldMapping calls that
			// follow, which are indexes 0 to 3; every method in this file keeps that count in
			// step.
			this.AddElementMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), 4, 0);
			// For integer fields the seventh argument is the digit precision: 19 is the digit
			// count of Int64.MaxValue (9,223,372,036,854,775,807) and 10 is the digit count of
			// Int32.MaxValue (2,147,483,647), as used below.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// String fields carry their maximum length in the sixth argument (300 here) and leave
			// precision at 0, unlike the numeric fields.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 300, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 300, 0, 0, false, "", null, typeof(System.String), 3);
		}

		/// <summary>Will add all mappings related with creating SD.LLBLGen.Pro.ORMSupportClasses.ElementCreator instances for the OrderEntity (and derived entities).</summary>
		private void CreateMappingElementsForOrderEntity()
		{
			// This entity maps seven fields, four of them Boolean.
			int id = 4;
			// The count of 7 matches field indexes 0 through 6 below.
			this.AddElementMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), 7, 0);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 200, 0, 0, false, "", null, typeof(System.String), 1);
			// Boolean fields pass 0 for length, precision and scale, because none of these apply
			// to them.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 2);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
			// This is an Int32 field, so its precision is 10, not the 19 used for the Int64
			// fields.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
		}

		/// <summary>Will add all mappings related with creating SD.LLBLGen.Pro.ORMSupportClasses.ElementCreator instances for the OrderReferenceEntity (and derived entities).</summary>
		private void CreateMappingElementsForOrderReferenceEntity()
		{
			// This entity has only two fields, both Int64.
			int id = 9;
			this.AddElementMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), 2, 0);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// Both fields have the same shape and differ only in their index; their names come
			// from ResolveString like every other name here.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
		}

		/// <summary>Will add all mappings related with creating SD.LLBLGen.Pro.ORMSupportClasses.ElementCreator instances for the ShippingOrderEntity (and derived entities).</summary>
		private void CreateMappingElementsForShippingOrderEntity()
		{
			// This is the only method in this file that flags a field as an identity.
			int id = 1;
			this.AddElementMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), 4, 0);
			// The ninth argument is true only here, and the empty sequence-name literal used
			// elsewhere is replaced with a resolved name, so field 0 of this entity is treated as
			// database-generated.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, true, NullEntity.ResolveString("", id), null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 2);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 3);
		}

		/// <summary>Will add all mappings related with creating SD.LLBLGen.Pro.ORMSupportClasses.ElementCreator instances for the OrderPaymentDetailEntity (and derived entities).</summary>
		private void CreateMappingElementsForOrderPaymentDetailEntity()
		{
			// This entity's five fields are an Int64 followed by four strings of different maximum
			// lengths.
			int id = 6;
			this.AddElementMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), 5, 0);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 50, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 50, 0, 0, false, "", null, typeof(System.String), 2);
			// The length 2147483647 equals Int32.MaxValue, which is larger than any of the fixed
			// string lengths in this file.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 2147483647, 0, 0, false, "", null, typeof(System.String), 3);
			// The last field index is 4, one less than the count of 5 passed to AddElementMapping
			// above.
			this.AddElementFieldMapping(NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), NullEntity.ResolveString("", id), false, NullEntity.ResolveString("", id), 255, 0, 0, false, "", null, typeof(System.String), 4);
		}
	}
}
