/*
 * Registers one element and its field mappings with the LLBLGen Pro persistence-info base class,
 * so the runtime can pair each entity field index with its column metadata and .NET type.
 * InitializeMappings makes every call: it first declares the element with its field count, then
 * adds one field mapping per index in ascending order from 0 to 47. Each mapping is a single
 * base-class call whose arguments carry size values that follow the field's type, so the mappings
 * read as a fixed table. The element must be declared before its fields are added, which is the
 * order kept here.
 */
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Persistence info provider for the Adapter entities, which contains the entity objects which are mapped onto the databasetables and views in the database.</summary>
	internal partial class EntityPersistenceInfo : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>Adds the mapping of one entity and its 48 fields.</summary>
		private void InitializeMappings()
		{
			// The count 48 is the number of field slots the mappings below fill, indices 0 through
			// 47, so adding or removing a field means changing this number and the index sequence
			// together.
			base.AddElementMapping("", "", "", "NullEntity", 48, 0);

			// The last argument of each call is the field index, running 0 to 47 with no gaps and
			// one per call. Only this first mapping passes true as the ninth argument, and every
			// other mapping passes false. Long fields carry 19 in the seventh argument.
			base.AddElementFieldMapping("", "", "", false, "", 0, 19, 0, true, "Customer_CustomerID", null, typeof(long), 0);
			base.AddElementFieldMapping("", "", "", false, "", 0, 19, 0, false, "Customer_CustomerID", null, typeof(long), 1);
			// Double fields carry 38 in the seventh argument.
			base.AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "Customer_RenvaTiaCreateDate", null, typeof(double), 2);
			base.AddElementFieldMapping("", "", "", false, "", 0, 19, 0, false, "Customer_EBayUserID", null, typeof(long), 3);
			base.AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "Customer_RenvaTiaCreateDate", null, typeof(double), 4);
			base.AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "Customer_RenvaTiaCreateDate", null, typeof(double), 5);
			base.AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "Customer_RenvaTiaCreateDate", null, typeof(double), 6);
			base.AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "Customer_RenvaTiaCreateDate", null, typeof(double), 7);
			// Bool fields leave all numeric slots at 0, while int fields, as on the next line,
			// carry 10 in the seventh argument.
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 8);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 9);
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 10);
			// Decimal fields are the only ones that fill both the seventh and eighth arguments,
			// here with 19 and 4; every other mapping passes 0 as the eighth.
			base.AddElementFieldMapping("", "", "", false, "", 0, 19, 4, false, "", null, typeof(decimal), 11);
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 12);
			base.AddElementFieldMapping("", "", "", false, "", 0, 19, 4, false, "", null, typeof(decimal), 13);
			// String fields leave the seventh and eighth arguments at 0 and put their maximum
			// length in the sixth instead, here 50; the other strings use 16, 128, 8, 64, 100 or
			// 1024.
			base.AddElementFieldMapping("", "", "", false, "", 50, 0, 0, false, "", null, typeof(string), 14);
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 15);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 16);
			// At 1024 this is the largest string length in the element.
			base.AddElementFieldMapping("", "", "", false, "", 1024, 0, 0, false, "", null, typeof(string), 17);
			base.AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "", null, typeof(double), 18);
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 19);
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 20);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 21);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 22);
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 23);
			base.AddElementFieldMapping("", "", "", false, "", 16, 0, 0, false, "", null, typeof(string), 24);
			base.AddElementFieldMapping("", "", "", false, "", 128, 0, 0, false, "", null, typeof(string), 25);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 26);
			base.AddElementFieldMapping("", "", "", false, "", 16, 0, 0, false, "", null, typeof(string), 27);
			base.AddElementFieldMapping("", "", "", false, "", 8, 0, 0, false, "", null, typeof(string), 28);
			base.AddElementFieldMapping("", "", "", false, "", 64, 0, 0, false, "", null, typeof(string), 29);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 30);
			base.AddElementFieldMapping("", "", "", false, "", 0, 38, 0, false, "", null, typeof(double), 31);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 32);
			base.AddElementFieldMapping("", "", "", false, "", 64, 0, 0, false, "", null, typeof(string), 33);
			base.AddElementFieldMapping("", "", "", false, "", 100, 0, 0, false, "", null, typeof(string), 34);
			base.AddElementFieldMapping("", "", "", false, "", 100, 0, 0, false, "", null, typeof(string), 35);
			base.AddElementFieldMapping("", "", "", false, "", 100, 0, 0, false, "", null, typeof(string), 36);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 37);
			base.AddElementFieldMapping("", "", "", false, "", 100, 0, 0, false, "", null, typeof(string), 38);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 39);
			base.AddElementFieldMapping("", "", "", false, "", 0, 0, 0, false, "", null, typeof(bool), 40);
			base.AddElementFieldMapping("", "", "", false, "", 50, 0, 0, false, "", null, typeof(string), 41);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 42);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 43);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 44);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 45);
			base.AddElementFieldMapping("", "", "", false, "", 0, 10, 0, false, "", null, typeof(int), 46);
			// Index 47 is the last slot the count of 48 allows, so a field added after it takes
			// index 48 and also requires raising that count.
			base.AddElementFieldMapping("", "", "", false, "", 50, 0, 0, false, "", null, typeof(string), 47);
		}
	}
}
