using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of GridColumnPositionEntity, with the fetch the grid's column layout calls on it.</summary>
	[Serializable]
	public class GridColumnPositionCollection : EntityCollection<GridColumnPositionEntity>
	{
		/// <summary>The column positions matching the filter.</summary>
		public static GridColumnPositionCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new GridColumnPositionCollection(), adapter, filter, null);
	}
}
