using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateStoreSettingsEntity</summary>
	public partial class TemplateStoreSettingsFields
	{
		/// <summary>Creates a new TemplateStoreSettingsFields.TemplateStoreSettingsID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateStoreSettingsID { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.TemplateStoreSettingsID); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.TemplateID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateID { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.TemplateID); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.StoreID for use in a predicate or sort.</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.StoreID); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.EmailUseDefault for use in a predicate or sort.</summary>
		public static EntityField2 EmailUseDefault { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.EmailUseDefault); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.EmailAccountID for use in a predicate or sort.</summary>
		public static EntityField2 EmailAccountID { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.EmailAccountID); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.EmailTo for use in a predicate or sort.</summary>
		public static EntityField2 EmailTo { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.EmailTo); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.EmailCc for use in a predicate or sort.</summary>
		public static EntityField2 EmailCc { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.EmailCc); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.EmailBcc for use in a predicate or sort.</summary>
		public static EntityField2 EmailBcc { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.EmailBcc); } }

		/// <summary>Creates a new TemplateStoreSettingsFields.EmailSubject for use in a predicate or sort.</summary>
		public static EntityField2 EmailSubject { get { return (EntityField2)EntityFieldFactory.Create(TemplateStoreSettingsFieldIndex.EmailSubject); } }

	}
}
