/*
 * Builds the persistence mapping for one element on top of PersistenceInfoProviderBase by
 * registering a single element mapping and then nineteen field mappings. Every name-like argument
 * comes from NullEntity.Create with an empty string and the same context value. The calls
 * therefore differ only in their literals: two boolean flags, three numeric slots, the .NET type
 * and a position index running from 0 to 18 in call order.
 */
#region Using Directives

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.Custom.EntityClasses;

#endregion


namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Has one member, SetupInfo7, which fills the base class's mapping tables through
	/// AddElementMapping and AddElementFieldMapping.
	/// </summary>
	internal class SalesTaxRatePersistenceInfo : PersistenceInfoProviderBase
	{
		/// <summary>Method which will construct and populate the element mapping and its field mappings</summary>
		private void SetupInfo7()
		{

			// 
			// Mapping of FieldInfo objects to entity fields and mapping objects
			// 
			int contextToUse = 13;
			// The element is registered before any of its fields, and the literal 19 passed here
			// equals the number of AddElementFieldMapping calls that follow.
			this.AddElementMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), 19, 0);
			// Position 0 is the only field with its second boolean set to true, and the only one
			// passing a NullEntity value instead of an empty string in the slot after that
			// boolean; like the other Int64 fields it puts 19 in the second numeric slot.
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 0, 19, 0, true, NullEntity.Create("", contextToUse), null, typeof(System.Int64), 0);
			// Position 1 maps to a byte array and is the only field passing int.MaxValue in the
			// first numeric slot, with zeros in the other two.
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 0, 19, 0, false, "", null, typeof(System.Int64), 2);
			// The strings at positions 3 to 15 carry a size in the first numeric slot (50, 30, 43,
			// 25, 10 or 15) and zeros after it; position 3 is the only string with the first
			// boolean set to true.
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), true, NullEntity.Create("", contextToUse), 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 50, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 30, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 30, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 30, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 30, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 43, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 25, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 50, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 10, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 50, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 50, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), false, NullEntity.Create("", contextToUse), 15, 0, 0, false, "", null, typeof(System.String), 15);
			// Positions 16, 17 and 18 also set the first boolean to true; for these numeric types
			// the first slot is 0 and the second holds 19 for Int64 and 10 for Int32.
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), true, NullEntity.Create("", contextToUse), 0, 19, 0, false, "", null, typeof(System.Int64), 16);
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), true, NullEntity.Create("", contextToUse), 0, 10, 0, false, "", null, typeof(System.Int32), 17);
			// The Guid field passes zero in all three numeric slots, and as the last call its
			// index 18 closes the run of nineteen positions.
			this.AddElementFieldMapping(NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), NullEntity.Create("", contextToUse), true, NullEntity.Create("", contextToUse), 0, 0, 0, false, "", null, typeof(System.Guid), 18);
		}

	}
}
