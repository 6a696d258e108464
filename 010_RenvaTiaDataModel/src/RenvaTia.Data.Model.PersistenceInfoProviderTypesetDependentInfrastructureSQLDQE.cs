/*
 * Registers with the LLBLGen Pro persistence base class how two elements map to database columns,
 * for use by the partial class this method set belongs to. Each method first declares one element
 * through AddElementMapping with its field count, then describes each field in index order through
 * AddElementFieldMapping. Every name and type argument comes from NullEntity.b, called with the
 * method's local id. No state is shared between the two methods, and each can run on its own.
 */
using RenvaTia.Data.Model.Custom.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// PersistenceInfo Provider for the normal graph, using SqlServerDQE
	/// </summary>
	internal partial class NetPersistenceInfoProviderTypesetDependentInfrastructureSQLDQE : PersistenceInfoProviderBase
	{
	/// <summary>Inits the mappings of the element with twenty fields.</summary>
	private void InitTwentyFieldElementMappings()
	{
		// Every NullEntity.b call in this method uses this same id (12), so one change here
		// affects every argument taken from it.
		int id = 12;
		// The 20 is the element's field count and must match the AddElementFieldMapping calls
		// below, whose last arguments run from 0 to 19 with no gaps or repeats.
		this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 20, 0);
		// The arguments after the names are: the nullable flag, the database type, max length,
		// precision, scale, the identity flag, the sequence name, the type converter, the .NET
		// type and the field index. A long here gets precision 19 and scale 0.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 0);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 1);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 2);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 3);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 4);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 5);
		// For strings the size goes in max length (50) and precision stays 0, the reverse of the
		// numeric fields.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 6);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 7);
		// The double fields use precision 38 with scale 0.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(double), 8);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(double), 9);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(double), 10);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(bool), 11);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(double), 12);
		// Precision 19 with scale 4 leaves at most 15 digits before the decimal point, for example
		// 123.4567.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 4, false, "", null, typeof(decimal), 13);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(bool), 14);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(bool), 15);
		// Fields 16 to 19 are the only nullable fields of this element. They are strings of max
		// length 24 and 2, and two ints.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 24, 0, 0, false, "", null, typeof(string), 16);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 17);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 18);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 2, 0, 0, false, "", null, typeof(string), 19);
	}

	/// <summary>Inits the mappings of the element with eleven fields.</summary>
	private void InitElevenFieldElementMappings()
	{
		// This element uses id 7 for all of its NullEntity.b calls, independent of the id in the
		// method above.
		int id = 7;
		// The count of 11 matches the field indexes 0 to 10 below.
		this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 11, 0);
		// Field 0 is the only identity field in either method, and the only one that takes a
		// sequence name, also from NullEntity.b.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, true, NullEntity.b("", id), null, typeof(long), 0);
		// A byte array with max length int.MaxValue has no practical size cap at the mapping
		// level.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), int.MaxValue, 0, 0, false, "", null, typeof(byte[]), 1);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 2);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 3);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 4);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 5);
		// This nullable string is capped at 100.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(string), 6);
		// DateTime carries no length, precision or scale, so all three stay 0.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 8);
		// Of this element's long fields, only field 9 is nullable.
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 9);
		this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(bool), 10);
	}
	}
}
