using System;

namespace RenvaTia.Data.Model.Custom.EntityClasses
{
	/// <summary>Base of the model's typed views: the typed view its fields class stands for.</summary>
	public abstract class TypedViewBase<TFields, TRow>
	{
		public static TypedViewType EntityType
		{
			get { return (TypedViewType)Enum.Parse(typeof(TypedViewType), typeof(TFields).Name.Replace("Fields", "TypedView")); }
		}
	}
}

namespace RenvaTia.Data.Model.Custom.HelperClasses
{
	/// <summary>A row of the typed view RenvaTiaDisabledDefaultIndexes.</summary>
	public class RenvaTiaDisabledDefaultIndexesRow { }

	/// <summary>A row of the typed view RenvaTiaMissingIndexRequests.</summary>
	public class RenvaTiaMissingIndexRequestsRow { }
}
