/*
 * Registers persistence mappings for two entity types with the PersistenceInfoProviderBase
 * machinery. Each Init method first calls AddElementMapping for its element, then makes one
 * AddElementFieldMapping call per field in ascending field-index order. Every name-like argument
 * comes from Custom.EntityClasses.NullEntity.Create, given an empty string and the method's own
 * index constant, so all identifiers depend on that factory. The methods take no input and return
 * nothing; they only add to state held by the base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Fills the persistence info for the EntityType called: 'NotificationIndex'.</summary>
		private void InitNotificationIndexEntityInfo()
		{
			// Every Create call in this method receives this constant, so changing it changes each
			// element and field identifier registered below at once.
			const int index = 7;
			// The fifth argument, 19, equals the number of AddElementFieldMapping calls that
			// follow (field indexes 0 through 18); adding or removing a field without changing it
			// would leave the count out of step with the fields.
			base.AddElementMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), 19, 0);
			// In each field call the last argument is the field index and the one before it is the
			// .NET type; here the indexes run 0 to 18 in order without gaps. Of the three numbers
			// after the fifth argument, the first is nonzero only for string fields and the second
			// only for integer fields: 19 for long and 10 for int, the digit counts of
			// long.MaxValue and int.MaxValue.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, false, "", null, typeof (long), 0);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, false, "", null, typeof (long), 1);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, false, "", null, typeof (long), 2);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, false, "", null, typeof (long), 3);
			// Fields 4 through 10 are seven consecutive int fields with identical sizes and flags,
			// so only the index and the Create results tell them apart.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 4);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 5);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 6);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 7);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 8);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 9);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 10);
			// String fields carry their size in the first number instead of the second: 80 here
			// and for field 13, 50 for field 16, and 25 for field 18.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 80, 0, 0, false, "", null, typeof (string), 11);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 12);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 80, 0, 0, false, "", null, typeof (string), 13);
			// The two bool fields, 14 and 15, pass zero for all three numbers.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 0, 0, false, "", null, typeof (bool), 14);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 0, 0, false, "", null, typeof (bool), 15);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 50, 0, 0, false, "", null, typeof (string), 16);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 17);
			// Field 18 is the last of 19, so its index is one less than the count given to
			// AddElementMapping.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 25, 0, 0, false, "", null, typeof (string), 18);
		}

		/// <summary>Fills the persistence info for the EntityType called: 'NotificationUser'.</summary>
		private void InitNotificationUserEntityInfo()
		{
			// A different constant from the one in InitNotificationIndexEntityInfo, so this
			// element's identifiers come from Create calls with index 12.
			const int index = 12;
			// Seven fields follow, with indexes 0 to 6, matching the 7 passed here.
			base.AddElementMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), 7, 0);
			// Field 0 is the only call in this file with the ninth argument true, and the only one
			// whose tenth argument is a Create result instead of an empty string.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, true, Custom.EntityClasses.NullEntity.Create("", index), null, typeof (long), 0);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, false, "", null, typeof (long), 1);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, false, "", null, typeof (long), 2);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 50, 0, 0, false, "", null, typeof (string), 3);
			// Field 4 is the only call in this file whose fourth argument is true; every other
			// field passes false.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), true, Custom.EntityClasses.NullEntity.Create("", index), 0, 10, 0, false, "", null, typeof (int), 4);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 0, 19, 0, false, "", null, typeof (long), 5);
			// Last field, index 6; like field 18 of the other element, it is a string with 25 in
			// the first size slot.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), Custom.EntityClasses.NullEntity.Create("", index), false, Custom.EntityClasses.NullEntity.Create("", index), 25, 0, 0, false, "", null, typeof (string), 6);
		}
	}
}
