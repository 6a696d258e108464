using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Provides the mapping of the entities of the O/R mapper model and their fields onto the elements of the datasource.
	/// </summary>
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		#region AddElementFieldInfo
		/// <summary>Adds the mapping information for the fields mapped onto the elements in the datasource.</summary>
		private void Add_0_0()
		{
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), 3, 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), 50, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 0), 50, 0, 0, false, "", null, typeof(System.String), 2);
		}
		/// <summary>Adds the mapping information for the fields mapped onto the elements in the datasource.</summary>
		private void Add_1_0()
		{
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), 4, 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 6), int.MaxValue, 0, 0, false, "", null, typeof(System.String), 3);
		}
		/// <summary>Adds the mapping information for the fields mapped onto the elements in the datasource.</summary>
		private void Add_2_0()
		{
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), 7, 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), 0, 10, 0, false, "", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), 0, 0, 0, false, "", null, typeof(System.Guid), 4);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), 0, 10, 0, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 5), int.MaxValue, 0, 0, false, "", null, typeof(System.String), 6);
		}
		/// <summary>Adds the mapping information for the fields mapped onto the elements in the datasource.</summary>
		private void Add_3_0()
		{
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), 6, 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), 0, 10, 0, false, "", null, typeof(System.Int32), 4);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Hash("", 18), 0, 10, 0, false, "", null, typeof(System.Int32), 5);
		}
		#endregion
	}
}
