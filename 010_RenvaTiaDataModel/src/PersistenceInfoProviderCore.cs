/*
 * Registers element-to-target mappings with the LLBLGen Pro persistence base class, one private
 * method per element. Each method builds every name it passes from NullEntity.b, called with an
 * empty string and that method's own constant key. It then adds the element mapping with its field
 * count before adding one field mapping per field index. The field count and the indexes 0 to n-1
 * must agree.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Persistence info provider which holds the mappings of the model's elements to their database targets.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Registers an element with four mapped fields.</summary>
		private void InitFourFieldMapping()
		{
			const int key = 2;
			// Text is evaluated again for every argument, so each name is a separate call with the
			// same key; the key differs between methods, except that the four-field and
			// single-field methods share key 2.
			string Text() => NullEntity.b("", key);

			// The element mapping, declaring 4 fields at index 0, is added before the field
			// mappings that fill those indexes.
			AddElementMapping(Text(), Text(), Text(), Text(), 4, 0);
			// Only field 0 is flagged as identity and given a sequence name; the others pass an
			// empty one. Precision 19 matches the digit count of a long, as 10 does for int and 3
			// for byte.
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, true, Text(), null, typeof(long), 0);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, false, "", null, typeof(long), 1);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 10, 0, false, "", null, typeof(int), 2);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, false, "", null, typeof(long), 3);
		}

		/// <summary>Registers an element with ten mapped fields.</summary>
		private void InitTenFieldMapping()
		{
			const int key = 1;
			string Text() => NullEntity.b("", key);

			AddElementMapping(Text(), Text(), Text(), Text(), 10, 0);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, true, Text(), null, typeof(long), 0);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, false, "", null, typeof(long), 1);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, false, "", null, typeof(long), 2);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 50, 0, 0, false, "", null, typeof(string), 3);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 3, 0, false, "", null, typeof(byte), 4);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 3, 0, false, "", null, typeof(byte), 5);
			// Nullable strings with length int.MaxValue and no precision; fields 8 and 9 are
			// nullable, typed as object, with all sizes zero.
			AddElementFieldMapping(Text(), Text(), Text(), true, Text(), int.MaxValue, 0, 0, false, "", null, typeof(string), 6);
			AddElementFieldMapping(Text(), Text(), Text(), true, Text(), int.MaxValue, 0, 0, false, "", null, typeof(string), 7);
			AddElementFieldMapping(Text(), Text(), Text(), true, Text(), 0, 0, 0, false, "", null, typeof(object), 8);
			AddElementFieldMapping(Text(), Text(), Text(), true, Text(), 0, 0, 0, false, "", null, typeof(object), 9);
		}

		/// <summary>Registers an element with a single mapped field.</summary>
		private void InitSingleFieldMapping()
		{
			const int key = 2;
			string Text() => NullEntity.b("", key);

			AddElementMapping(Text(), Text(), Text(), Text(), 1, 0);
			// The single field is not an identity, unlike field 0 of the four- and ten-field
			// elements.
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, false, "", null, typeof(long), 0);
		}

		/// <summary>Registers an element with three mapped fields.</summary>
		private void InitThreeFieldMapping()
		{
			const int key = 19;
			string Text() => NullEntity.b("", key);

			AddElementMapping(Text(), Text(), Text(), Text(), 3, 0);
			AddElementFieldMapping(Text(), Text(), Text(), false, Text(), 0, 19, 0, false, "", null, typeof(long), 0);
			// Fields 1 and 2 are nullable, while field 0 is not.
			AddElementFieldMapping(Text(), Text(), Text(), true, Text(), 0, 10, 0, false, "", null, typeof(int), 1);
			AddElementFieldMapping(Text(), Text(), Text(), true, Text(), int.MaxValue, 0, 0, false, "", null, typeof(string), 2);
		}
	}
}
