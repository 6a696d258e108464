/*
 * Registers, with the LLBLGen Pro persistence base class, how one entity maps onto a database
 * table and its columns. The single method first registers the element mapping with a declared
 * field count. It then registers each field mapping in index order from 0 through 21, pairing a
 * SqlDbType column type and its size information with the .NET type the field carries. Every name
 * argument is the result of a b call on ThreeDCartOrderCollection, and each of these calls gets
 * the same key.
 */
using System.Data;
using RenvaTia.Data.Adapter.Custom;

namespace RenvaTia.Data.Adapter
{
	/// <summary>Holds the mappings of the entities to the database tables and columns.</summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>Adds the table and column mappings of the 3dcart order entity.</summary>
		private void InitThreeDCartOrderEntityMappings()
		{
			// Shared by every b call below; none of the other mapping arguments depend on it.
			int key = 14;

			// The last argument, 22, is the field count and matches the field mappings registered
			// below, whose indices 0 to 21 give exactly 22.
			base.AddElementMapping(
				ThreeDCartOrderCollection.b("", key),
				ThreeDCartOrderCollection.b("", key),
				ThreeDCartOrderCollection.b("", key),
				ThreeDCartOrderCollection.b("", key),
				22);

			// Each field mapping takes, in order, the entity, field and column names, nullability,
			// the column SqlDbType as an int, maximum length, scale, precision, identity flag,
			// sequence name, type converter, .NET type and field index. Here every column is
			// non-nullable and non-identity, with an empty sequence name and no converter. Field 0
			// is a BigInt with precision 19, mapped to long.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 0);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 1);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 3);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 4);
			// Float columns carry precision 38 and map to double; fields 5 to 8 all share this
			// shape.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Float, 0, 0, 38, false, "", null, typeof(double), 5);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Float, 0, 0, 38, false, "", null, typeof(double), 6);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Float, 0, 0, 38, false, "", null, typeof(double), 7);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Float, 0, 0, 38, false, "", null, typeof(double), 8);
			// Bit columns leave length, scale and precision at zero, since none of them applies to
			// a boolean.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 9);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 10);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 11);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 12);
			// For NVarChar only the maximum length is set, here 50 characters, with scale and
			// precision left at zero.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 13);
			// Money is the only type here with a non-zero scale, 4 decimal places within precision
			// 19, and it maps to decimal.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal), 14);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 15);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 16);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 17);
			// Fields 18 to 20 are NVarChar columns of up to 300 characters each.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(string), 18);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(string), 19);
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(string), 20);
			// Index 21 is the last field, which brings the total to the count of 22 given to the
			// element mapping.
			base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key),
				false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 21);
		}
	}
}
