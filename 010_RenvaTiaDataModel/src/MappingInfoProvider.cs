/*
 * Registers LLBLGen persistence mappings for four model elements, numbered 15, 8, 0 and 14, on the
 * base PersistenceInfoProviderBase in this partial class. Each InitMappingsForElement method keeps
 * its element number in a local and passes it to NullEntity.ResolveString for every name argument,
 * so element, catalog, schema, storage and column names all come from that resolver rather than
 * from literals. Each method first registers the element with its field count, so the field
 * mappings that follow have an element to attach to, and then adds one field mapping per field,
 * with field indexes running from zero to that count minus one.
 */
namespace RenvaTia.Data.Model
{
	/// <summary>
	/// MappingInfoProvider for LLBLGen Pro Framework.
	/// </summary>
	internal partial class MappingInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Element 15 maps two 64-bit integer fields, neither nullable nor an identity.
		/// </summary>
		private void InitMappingsForElement15()
		{
			// Every ResolveString call in this method receives this same id, so the element-level
			// and column-level names are all resolved against one value.
			int id = 15;
			// Arguments follow LLBLGen's order: element name, catalog, schema and storage element
			// name, then the field count (2 here), which must equal the number of field mappings
			// added below.
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 2, 0);
			// Field mapping arguments are element, field and column names, column nullability,
			// database type name, length, precision, scale, identity flag, sequence name, type
			// converter, .NET type and field index; this is a non-nullable long at index 0 whose
			// precision of 19 covers the 19 decimal digits of the largest 64-bit value,
			// 9223372036854775807.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 0);
			// The literal arguments match index 0 except for the index itself, so the two fields
			// differ only by their resolved names and their position.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 1);
		}

		/// <summary>
		/// Element 8 has the same layout as element 15: two non-nullable long fields at indexes 0
		/// and 1.
		/// </summary>
		private void InitMappingsForElement8()
		{
			int id = 8;
			// Field count 2 matches the two field mappings that follow.
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 2, 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 1);
		}

		/// <summary>
		/// Element 0 has four long fields, and the first of them is an identity column.
		/// </summary>
		private void InitMappingsForElement0()
		{
			int id = 0;
			// Field count 4 matches the four AddElementFieldMapping calls, which use indexes 0
			// through 3.
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 4, 0);
			// The identity flag is true and, unlike every other field in this class, the sequence
			// name comes from ResolveString instead of an empty literal, so the database generates
			// this field's value on insert.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), null, typeof(long), 0);
			// The remaining three fields are plain non-nullable longs.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 1);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 2);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 3);
		}

		/// <summary>
		/// Element 14 is the widest element here: eight fields mixing long, string, int, bool and
		/// DateTime, three of which are nullable.
		/// </summary>
		private void InitMappingsForElement14()
		{
			int id = 14;
			// Field count 8 covers indexes 0 through 7.
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 8, 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)19, (byte)0, false, "", null, typeof(long), 0);
			// String fields carry their maximum length in the length argument and leave precision
			// and scale at zero; this one allows 110 characters and is not nullable.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 110, (byte)0, (byte)0, false, "", null, typeof(string), 1);
			// A non-nullable string of up to 65 characters.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 65, (byte)0, (byte)0, false, "", null, typeof(string), 2);
			// The first nullable field of this element, a string of up to 100 characters.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 100, (byte)0, (byte)0, false, "", null, typeof(string), 3);
			// A length of int.MaxValue gives this nullable string no practical length limit in the
			// mapping.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), int.MaxValue, (byte)0, (byte)0, false, "", null, typeof(string), 4);
			// A precision of 10 matches the ten decimal digits of the largest 32-bit int,
			// 2147483647.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)10, (byte)0, false, "", null, typeof(int), 5);
			// A non-nullable boolean, with no length, precision or scale.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)0, (byte)0, false, "", null, typeof(bool), 6);
			// A nullable DateTime at the last index, 7, which is one below the count of 8 given to
			// AddElementMapping.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ResolveString("", id), 0, (byte)0, (byte)0, false, "", null, typeof(System.DateTime), 7);
		}
	}
}
