using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateFolderEntity</summary>
	public partial class TemplateFolderFields
	{
		/// <summary>Creates a new TemplateFolderFields.TemplateFolderID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateFolderID { get { return (EntityField2)EntityFieldFactory.Create(TemplateFolderFieldIndex.TemplateFolderID); } }

		/// <summary>Creates a new TemplateFolderFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(TemplateFolderFieldIndex.RowVersion); } }

		/// <summary>Creates a new TemplateFolderFields.ParentFolderID for use in a predicate or sort.</summary>
		public static EntityField2 ParentFolderID { get { return (EntityField2)EntityFieldFactory.Create(TemplateFolderFieldIndex.ParentFolderID); } }

		/// <summary>Creates a new TemplateFolderFields.Name for use in a predicate or sort.</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(TemplateFolderFieldIndex.Name); } }

	}
}
