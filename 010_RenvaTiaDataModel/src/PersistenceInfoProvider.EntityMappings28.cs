/*
 * Registers one entity's database mapping with the LLBLGen Pro persistence base class: one element
 * mapping, then 27 field mappings. Every string argument except the empty sequence names comes
 * from calling NullEntity.b with string.Empty and the local num, so the texts are computed at run
 * time and not written here. The field mappings follow the element mapping in field-index order 0
 * through 26. Each pairs a source column with a .NET type: Int64, a byte array of length
 * int.MaxValue, String of length 50, 100 or 600, Int32, Boolean or DateTime.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;


namespace RenvaTia.Data.Model
{
	/// <summary>
	/// PersistenceInfoProvider for the database catalog. Contains meta-data for persistence for the typed entities/fields in the catalog.
	/// </summary>
	internal partial class PersistenceInfoProvider: SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		#region Class Member Declarations
		#endregion
		
		/// <summary>
		/// Inits the element mapping and the field mappings of one entity
		/// </summary>
		private void InitEntityMappings28()
		{
			// Each NullEntity.b call in this method receives this same num together with
			// string.Empty, so changing num changes the argument of every one of those calls at
			// once.
			int num = 10;
			// The 27 passed here equals the number of AddElementFieldMapping calls below, whose
			// last argument runs from 0 to 26. In those calls, field 0 is the only one with true
			// in the ninth argument and a b(...) result in the tenth, where the others pass false
			// and "". Field 26 is the only one with true in the fourth argument. Every field
			// mapping passes null as its eleventh argument.
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 27, 0);

			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), null, typeof(System.Int64), 0);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 50, 0, 0, false, "", null, typeof(System.String), 2);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 50, 0, 0, false, "", null, typeof(System.String), 3);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 100, 0, 0, false, "", null, typeof(System.String), 4);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 100, 0, 0, false, "", null, typeof(System.String), 5);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 6);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 7);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 8);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 50, 0, 0, false, "", null, typeof(System.String), 9);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 600, 0, 0, false, "", null, typeof(System.String), 10);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 100, 0, 0, false, "", null, typeof(System.String), 11);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 12);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 13);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 14);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 50, 0, 0, false, "", null, typeof(System.String), 15);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 600, 0, 0, false, "", null, typeof(System.String), 16);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 0, 0, false, "", null, typeof(System.Boolean), 17);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 18);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 0, 0, false, "", null, typeof(System.DateTime), 19);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 0, 0, false, "", null, typeof(System.Boolean), 20);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 21);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 0, 0, false, "", null, typeof(System.Boolean), 22);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 23);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 0, 0, false, "", null, typeof(System.Boolean), 24);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 10, 0, false, "", null, typeof(System.Int32), 25);
			// NOSONAR
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b(string.Empty, num), 0, 19, 0, false, "", null, typeof(System.Int64), 26);
		}
	}
}
