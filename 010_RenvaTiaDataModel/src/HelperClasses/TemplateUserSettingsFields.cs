using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateUserSettingsEntity</summary>
	public partial class TemplateUserSettingsFields
	{
		/// <summary>Creates a new TemplateUserSettingsFields.TemplateUserSettingsID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateUserSettingsID { get { return (EntityField2)EntityFieldFactory.Create(TemplateUserSettingsFieldIndex.TemplateUserSettingsID); } }

		/// <summary>Creates a new TemplateUserSettingsFields.TemplateID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateID { get { return (EntityField2)EntityFieldFactory.Create(TemplateUserSettingsFieldIndex.TemplateID); } }

		/// <summary>Creates a new TemplateUserSettingsFields.UserID for use in a predicate or sort.</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(TemplateUserSettingsFieldIndex.UserID); } }

		/// <summary>Creates a new TemplateUserSettingsFields.PreviewSource for use in a predicate or sort.</summary>
		public static EntityField2 PreviewSource { get { return (EntityField2)EntityFieldFactory.Create(TemplateUserSettingsFieldIndex.PreviewSource); } }

		/// <summary>Creates a new TemplateUserSettingsFields.PreviewCount for use in a predicate or sort.</summary>
		public static EntityField2 PreviewCount { get { return (EntityField2)EntityFieldFactory.Create(TemplateUserSettingsFieldIndex.PreviewCount); } }

		/// <summary>Creates a new TemplateUserSettingsFields.PreviewFilterNodeID for use in a predicate or sort.</summary>
		public static EntityField2 PreviewFilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(TemplateUserSettingsFieldIndex.PreviewFilterNodeID); } }

		/// <summary>Creates a new TemplateUserSettingsFields.PreviewZoom for use in a predicate or sort.</summary>
		public static EntityField2 PreviewZoom { get { return (EntityField2)EntityFieldFactory.Create(TemplateUserSettingsFieldIndex.PreviewZoom); } }

	}
}
