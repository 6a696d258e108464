using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of GridColumnFormatEntity, with the fetch the grid's column format manager calls on it.</summary>
	[Serializable]
	public class GridColumnFormatCollection : EntityCollection<GridColumnFormatEntity>
	{
		/// <summary>The column formats matching the filter.</summary>
		public static GridColumnFormatCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new GridColumnFormatCollection(), adapter, filter, null);
	}
}
