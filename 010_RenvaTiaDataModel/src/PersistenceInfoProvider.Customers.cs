/*
 * Builds the persistence mapping for one element on the LLBLGen persistence provider base.
 * BuildCustomersInfo adds an element mapping that declares seven fields, then adds one field
 * mapping for each field index from 0 to 6. Every name argument is the result of a call to b with
 * the same id of 5.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// PersistenceInfoProvider which has all persistence information for the typed entities / typed subtypes in this project. Used for generic persistence.
	/// </summary>
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>
		/// The count passed to AddElementMapping has to match the field mappings added after it.
		/// Their last argument runs without gaps from 0 to 6, so adding or removing a field also
		/// means changing numberOfFields.
		/// </summary>
		private void BuildCustomersInfo()
		{
			int id = 5;
			int numberOfFields = 7;
			this.AddElementMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), numberOfFields, 0);
			// Field 0 is the only mapping whose boolean in the identity position, just before the
			// sequence-name argument, is true.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 0, 19, 0, true, Custom.EntityClasses.NullEntity.b("", id), null, typeof(System.Int64), 0);
			// The sixth argument carries a length: int.MaxValue for this Byte[] field, and 50 or
			// 255 for the String fields below.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 2);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 4);
			// This Decimal field has 19 and 4 in the two numeric positions, where the Int64 fields
			// have 19 and 0.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), false, Custom.EntityClasses.NullEntity.b("", id), 0, 19, 4, false, "", null, typeof(System.Decimal), 5);
			// Field 6 is the only mapping whose fourth argument, the nullable flag, is true.
			this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), Custom.EntityClasses.NullEntity.b("", id), true, Custom.EntityClasses.NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 6);
		}
	}
}
