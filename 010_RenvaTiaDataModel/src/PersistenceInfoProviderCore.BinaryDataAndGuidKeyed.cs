/*
 * Registers the table and column mappings of two entities with the provider's base class. Each
 * Init method adds one element mapping, then one field mapping per field in field-index order.
 * Every name and database-type argument comes from ReadMappingText with the same key, so no
 * mapping text appears in the calls themselves. Both methods are private, so they run only when
 * called from elsewhere in this partial class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Persistence info provider holding the table and column mappings of the entities.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Mappings of the entity with a binary column, three text columns and two flags.
		/// </summary>
		private void InitBinaryDataEntityMappings()
		{
			// Every ReadMappingText call in this method uses this key, whatever name or type it
			// stands in for.
			const int textKey = 12;

			// The field count of 7 must equal the number of AddElementFieldMapping calls below,
			// whose indexes run 0 to 6.
			AddElementMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), 7, 0);
			// Field 0 is the only one marked as identity, so it is the only one given a
			// sequence-name argument; the later fields pass "" there.
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 19, 0, true, ReadMappingText(textKey), null, typeof(long), 0);
			// A maximum length of int.MaxValue leaves the binary column with no practical length
			// bound, unlike the 30, 32 and 255 limits on the three string fields.
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), int.MaxValue, 0, 0, false, "", null, typeof(byte[]), 1);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 30, 0, 0, false, "", null, typeof(string), 2);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 32, 0, 0, false, "", null, typeof(string), 3);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 255, 0, 0, false, "", null, typeof(string), 4);
			// The two bool fields pass 0 for length and both numeric settings.
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 0, 0, false, "", null, typeof(bool), 5);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 0, 0, false, "", null, typeof(bool), 6);
		}

		/// <summary>
		/// Mappings of the entity with a guid column and three numeric columns.
		/// </summary>
		private void InitGuidKeyedEntityMappings()
		{
			const int textKey = 12;

			// The field count of 5 matches fields 0 to 4 below.
			AddElementMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), 5, 0);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 19, 0, true, ReadMappingText(textKey), null, typeof(long), 0);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 0, 0, false, "", null, typeof(Guid), 1);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 19, 0, false, "", null, typeof(long), 2);
			// This int field has 10 where the long fields have 19, the maximum decimal digit
			// counts of the two types.
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 10, 0, false, "", null, typeof(int), 3);
			AddElementFieldMapping(ReadMappingText(textKey), ReadMappingText(textKey), ReadMappingText(textKey), false, ReadMappingText(textKey), 0, 19, 0, false, "", null, typeof(long), 4);
		}

		/// <summary>
		/// Resolves a stored mapping text for the given key.
		/// </summary>
		private static string ReadMappingText(int key)
		{
			// Only the key varies between calls; the first argument is fixed.
			return NullEntity.DecodeString("", key);
		}
	}
}
