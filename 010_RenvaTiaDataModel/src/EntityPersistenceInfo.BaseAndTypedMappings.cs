/*
 * Registers persistence metadata for five entity elements with the LLBLGen Pro provider base
 * class, with one private method per element. Each method adds the element mapping first and then
 * one field mapping per column. The field count passed to AddElementMapping equals the number of
 * field mappings that follow, and their indices run from zero to that count minus one. Every name,
 * type and sequence argument is the result of a NullEntity.b call keyed by the method's local id.
 */
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// The persistence info provider for the entity elements.
	/// </summary>
	internal partial class EntityPersistenceInfo : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Registers a three-field element with no identity column. Its Int64 key is followed by
		/// two strings of up to 50 characters.
		/// </summary>
		private void BuildBaseMappings()
		{
			// Keys every NullEntity.b call in this method, so each name argument here is derived
			// from 1.
			int id = 1;
			this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 3, 0);
			// A length of 0 with precision 19 matches Int64, whose largest value,
			// 9,223,372,036,854,775,807, has 19 digits.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>
		/// Registers a nine-field element whose first field is an identity. Most of its columns are
		/// nullable doubles and longs, and the last is a nullable boolean.
		/// </summary>
		private void BuildDoubleMappings()
		{
			int id = 6;
			this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 9, 0);
			// The true flag marks the field as an identity, and the next argument supplies a
			// sequence name rather than the empty string used by non-identity fields.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, true, NullEntity.b("", id), null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			// The true after the three name arguments makes the column nullable, and precision 38
			// is used for every double in this method.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(System.Double), 2);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 3);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(System.Double), 4);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(System.Double), 5);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(System.Double), 6);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 38, 0, false, "", null, typeof(System.Double), 7);
			// The boolean has neither a length nor a precision, so all three size arguments are
			// zero.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
		}

		/// <summary>
		/// Registers a five-field element that mixes a key, a string, two Int32 columns and one
		/// decimal.
		/// </summary>
		private void BuildDecimalMappings()
		{
			int id = 19;
			this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 5, 0);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 1);
			// Precision 10 covers Int32, whose largest value, 2,147,483,647, has 10 digits.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			// Precision 19 with scale 4 allows 15 digits before the decimal point and 4 after it,
			// as in 123456789012345.6789.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 4, false, "", null, typeof(System.Decimal), 3);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 4);
		}

		/// <summary>
		/// Registers a four-field element with an identity key, another Int64, a 50-character
		/// string and a final Int64.
		/// </summary>
		private void BuildLongMappings()
		{
			int id = 16;
			this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 4, 0);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, true, NullEntity.b("", id), null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 3);
		}

		/// <summary>
		/// Registers an eight-field element containing a short, three strings, a binary column and
		/// two timestamps.
		/// </summary>
		private void BuildBinaryAndDateMappings()
		{
			int id = 6;
			this.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 8, 0);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// Precision 5 fits Int16, whose range ends at 32767.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 5, 0, false, "", null, typeof(System.Int16), 1);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 80, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 80, 0, 0, false, "", null, typeof(System.String), 4);
			// The only nullable field here is a byte array with a length of 4096.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 4096, 0, 0, false, "", null, typeof(System.Byte[]), 5);
			// Both DateTime fields pass zero for length, precision and scale, and neither is
			// nullable.
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			this.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
		}
	}
}
