using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateComputerSettingsEntity</summary>
	public partial class TemplateComputerSettingsFields
	{
		/// <summary>Creates a new TemplateComputerSettingsFields.TemplateComputerSettingsID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateComputerSettingsID { get { return (EntityField2)EntityFieldFactory.Create(TemplateComputerSettingsFieldIndex.TemplateComputerSettingsID); } }

		/// <summary>Creates a new TemplateComputerSettingsFields.TemplateID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateID { get { return (EntityField2)EntityFieldFactory.Create(TemplateComputerSettingsFieldIndex.TemplateID); } }

		/// <summary>Creates a new TemplateComputerSettingsFields.ComputerID for use in a predicate or sort.</summary>
		public static EntityField2 ComputerID { get { return (EntityField2)EntityFieldFactory.Create(TemplateComputerSettingsFieldIndex.ComputerID); } }

		/// <summary>Creates a new TemplateComputerSettingsFields.PrinterName for use in a predicate or sort.</summary>
		public static EntityField2 PrinterName { get { return (EntityField2)EntityFieldFactory.Create(TemplateComputerSettingsFieldIndex.PrinterName); } }

		/// <summary>Creates a new TemplateComputerSettingsFields.PaperSource for use in a predicate or sort.</summary>
		public static EntityField2 PaperSource { get { return (EntityField2)EntityFieldFactory.Create(TemplateComputerSettingsFieldIndex.PaperSource); } }

	}
}
