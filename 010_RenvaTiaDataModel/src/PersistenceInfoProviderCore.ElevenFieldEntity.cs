/*
 * Registers the persistence mapping of one eleven-field entity with the LLBLGen Pro persistence
 * info provider. InitEntityMappings first adds the element mapping, then adds one field mapping
 * per field in index order 0 through 10. Every name argument comes from NullEntity.GetString with
 * the same id, 3.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Provides the database specific mapping information for the entities</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Inits the element and field mappings of a single entity</summary>
		private void InitEntityMappings()
		{
			// This one id is shared by every name lookup below.
			int id = 3;
			// The field count 11 must match the eleven field mappings that follow, and 0 is this
			// element's index.
			this.AddElementMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), 11, 0);
			// Field 0 is the only one flagged as identity, so it alone passes a sequence name;
			// precision 19 fits a 64-bit long.
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 0, 19, 0, true, NullEntity.GetString("", id), null, typeof(long), 0);
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 0, 19, 0, false, "", null, typeof(long), 1);
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 0, 19, 0, false, "", null, typeof(long), 2);
			// String fields carry only a maximum length (here 150) with zero precision and scale,
			// while numeric fields do the reverse.
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 150, 0, 0, false, "", null, typeof(string), 3);
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 15, 0, 0, false, "", null, typeof(string), 4);
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 50, 0, 0, false, "", null, typeof(string), 5);
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 0, 10, 0, false, "", null, typeof(int), 6);
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 5, 0, 0, false, "", null, typeof(string), 7);
			// Precision 19 with scale 4 leaves room for up to 15 integer digits in this decimal.
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 0, 19, 4, false, "", null, typeof(decimal), 8);
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), false, NullEntity.GetString("", id), 0, 38, 0, false, "", null, typeof(double), 9);
			// Field 10 is the only nullable column, a string of at most 3 characters.
			this.AddElementFieldMapping(NullEntity.GetString("", id), NullEntity.GetString("", id), NullEntity.GetString("", id), true, NullEntity.GetString("", id), 3, 0, 0, false, "", null, typeof(string), 10);
		}
	}
}
