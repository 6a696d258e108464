using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity SystemDataEntity</summary>
	public partial class SystemDataFields
	{
		/// <summary>Creates a new SystemDataFields.SystemDataID for use in a predicate or sort.</summary>
		public static EntityField2 SystemDataID { get { return (EntityField2)EntityFieldFactory.Create(SystemDataFieldIndex.SystemDataID); } }

		/// <summary>Creates a new SystemDataFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(SystemDataFieldIndex.RowVersion); } }

		/// <summary>Creates a new SystemDataFields.DatabaseID for use in a predicate or sort.</summary>
		public static EntityField2 DatabaseID { get { return (EntityField2)EntityFieldFactory.Create(SystemDataFieldIndex.DatabaseID); } }

		/// <summary>Creates a new SystemDataFields.DateFiltersLastUpdate for use in a predicate or sort.</summary>
		public static EntityField2 DateFiltersLastUpdate { get { return (EntityField2)EntityFieldFactory.Create(SystemDataFieldIndex.DateFiltersLastUpdate); } }

		/// <summary>Creates a new SystemDataFields.TemplateVersion for use in a predicate or sort.</summary>
		public static EntityField2 TemplateVersion { get { return (EntityField2)EntityFieldFactory.Create(SystemDataFieldIndex.TemplateVersion); } }

	}
}
