using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity LemonStandOrderItemEntity</summary>
	public partial class LemonStandOrderItemFields
	{
		/// <summary>Creates a new LemonStandOrderItemFields.UrlName for use in a predicate or sort.</summary>
		public static EntityField2 UrlName { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderItemFieldIndex.UrlName); } }

		/// <summary>Creates a new LemonStandOrderItemFields.ShortDescription for use in a predicate or sort.</summary>
		public static EntityField2 ShortDescription { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderItemFieldIndex.ShortDescription); } }

		/// <summary>Creates a new LemonStandOrderItemFields.Category for use in a predicate or sort.</summary>
		public static EntityField2 Category { get { return (EntityField2)EntityFieldFactory.Create(LemonStandOrderItemFieldIndex.Category); } }

	}
}
