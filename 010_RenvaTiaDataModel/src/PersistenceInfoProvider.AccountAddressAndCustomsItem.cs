/*
 * Registers LLBLGen Pro database mappings for two entities, one of sixteen fields and one of
 * eight. Each method first adds the element mapping with the entity's field count. It then adds
 * one field mapping per field in index order, stating whether the column is nullable, its maximum
 * length, precision and scale, whether it is an identity, and which .NET type its values take. The
 * counts and indexes must agree: a method mapping n fields passes n to AddElementMapping and uses
 * indexes 0 through n-1.
 */
namespace RenvaTia.Data.Model
{
	/// <summary>Persistence Info provider for the entity collections</summary>
	internal partial class PersistenceInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Sixteen columns, none nullable: longs, doubles, booleans, two decimals and three
		/// strings.
		/// </summary>
		private void AddElementMappingsAccountAddress()
		{
			int key = 18;

			// Field count 16 matches the field mappings below, indexed 0 to 15.
			base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), 16, 0);
			// Field 0 is the identity column, so its value is generated by the database on insert;
			// it is the only field here with the identity flag set.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 19, 0, true, Custom.EntityClasses.NullEntity.b("", key), null, typeof(long), 0);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 19, 0, false, "", null, typeof(long), 1);
			// Doubles pass precision 38 and no scale, as in the field infos for doubles.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 38, 0, false, "", null, typeof(double), 2);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 19, 0, false, "", null, typeof(long), 3);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 38, 0, false, "", null, typeof(double), 4);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 38, 0, false, "", null, typeof(double), 5);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 38, 0, false, "", null, typeof(double), 6);
			// Booleans pass no length, precision or scale.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 0, 0, false, "", null, typeof(bool), 7);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 38, 0, false, "", null, typeof(double), 8);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 0, 0, false, "", null, typeof(bool), 9);
			// Precision 19 with scale 4 allows 15 digits before the decimal point and 4 after, for
			// instance 123456789012345.6789.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 19, 4, false, "", null, typeof(decimal), 10);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 0, 0, false, "", null, typeof(bool), 11);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 19, 4, false, "", null, typeof(decimal), 12);
			// Strings give a maximum length instead of a precision: 50 characters here and 500 for
			// the last field.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 50, 0, 0, false, "", null, typeof(string), 13);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 50, 0, 0, false, "", null, typeof(string), 14);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 500, 0, 0, false, "", null, typeof(string), 15);
		}


		/// <summary>
		/// Eight columns. Unlike the method above, every field after the first is mapped as
		/// nullable and no field is an identity.
		/// </summary>
		private void AddElementMappingsCustomsItem()
		{
			int key = 8;

			// Field count 8 matches the mappings indexed 0 to 7.
			base.AddElementMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), 8, 0);
			// Field 0 is neither nullable nor identity, so its value has to be set before insert
			// rather than generated by the database.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), false, Custom.EntityClasses.NullEntity.b("", key), 0, 19, 0, false, "", null, typeof(long), 0);
			// From here on each column is nullable, so these fields may be left empty when the
			// entity is saved.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), true, Custom.EntityClasses.NullEntity.b("", key), 0, 19, 0, false, "", null, typeof(long), 1);
			// Int precision 10 is the digit count of int.MaxValue, 2,147,483,647.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), true, Custom.EntityClasses.NullEntity.b("", key), 0, 10, 0, false, "", null, typeof(int), 2);
			// String length is 300 here and 500 for the last field; the three booleans between
			// them pass no size.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), true, Custom.EntityClasses.NullEntity.b("", key), 300, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), true, Custom.EntityClasses.NullEntity.b("", key), 0, 0, 0, false, "", null, typeof(bool), 4);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), true, Custom.EntityClasses.NullEntity.b("", key), 0, 0, 0, false, "", null, typeof(bool), 5);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), true, Custom.EntityClasses.NullEntity.b("", key), 0, 0, 0, false, "", null, typeof(bool), 6);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), Custom.EntityClasses.NullEntity.b("", key), true, Custom.EntityClasses.NullEntity.b("", key), 500, 0, 0, false, "", null, typeof(string), 7);
		}
	}
}
