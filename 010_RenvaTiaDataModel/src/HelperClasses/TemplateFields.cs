using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateEntity</summary>
	public partial class TemplateFields
	{
		/// <summary>Creates a new TemplateFields.TemplateID for use in a predicate or sort.</summary>
		public static EntityField2 TemplateID { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.TemplateID); } }

		/// <summary>Creates a new TemplateFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.RowVersion); } }

		/// <summary>Creates a new TemplateFields.ParentFolderID for use in a predicate or sort.</summary>
		public static EntityField2 ParentFolderID { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.ParentFolderID); } }

		/// <summary>Creates a new TemplateFields.Name for use in a predicate or sort.</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.Name); } }

		/// <summary>Creates a new TemplateFields.Xsl for use in a predicate or sort.</summary>
		public static EntityField2 Xsl { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.Xsl); } }

		/// <summary>Creates a new TemplateFields.Type for use in a predicate or sort.</summary>
		public static EntityField2 Type { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.Type); } }

		/// <summary>Creates a new TemplateFields.Context for use in a predicate or sort.</summary>
		public static EntityField2 Context { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.Context); } }

		/// <summary>Creates a new TemplateFields.OutputFormat for use in a predicate or sort.</summary>
		public static EntityField2 OutputFormat { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.OutputFormat); } }

		/// <summary>Creates a new TemplateFields.OutputEncoding for use in a predicate or sort.</summary>
		public static EntityField2 OutputEncoding { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.OutputEncoding); } }

		/// <summary>Creates a new TemplateFields.PageMarginLeft for use in a predicate or sort.</summary>
		public static EntityField2 PageMarginLeft { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PageMarginLeft); } }

		/// <summary>Creates a new TemplateFields.PageMarginRight for use in a predicate or sort.</summary>
		public static EntityField2 PageMarginRight { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PageMarginRight); } }

		/// <summary>Creates a new TemplateFields.PageMarginBottom for use in a predicate or sort.</summary>
		public static EntityField2 PageMarginBottom { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PageMarginBottom); } }

		/// <summary>Creates a new TemplateFields.PageMarginTop for use in a predicate or sort.</summary>
		public static EntityField2 PageMarginTop { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PageMarginTop); } }

		/// <summary>Creates a new TemplateFields.PageWidth for use in a predicate or sort.</summary>
		public static EntityField2 PageWidth { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PageWidth); } }

		/// <summary>Creates a new TemplateFields.PageHeight for use in a predicate or sort.</summary>
		public static EntityField2 PageHeight { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PageHeight); } }

		/// <summary>Creates a new TemplateFields.LabelSheetID for use in a predicate or sort.</summary>
		public static EntityField2 LabelSheetID { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.LabelSheetID); } }

		/// <summary>Creates a new TemplateFields.PrintCopies for use in a predicate or sort.</summary>
		public static EntityField2 PrintCopies { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PrintCopies); } }

		/// <summary>Creates a new TemplateFields.PrintCollate for use in a predicate or sort.</summary>
		public static EntityField2 PrintCollate { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.PrintCollate); } }

		/// <summary>Creates a new TemplateFields.SaveFileName for use in a predicate or sort.</summary>
		public static EntityField2 SaveFileName { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.SaveFileName); } }

		/// <summary>Creates a new TemplateFields.SaveFileFolder for use in a predicate or sort.</summary>
		public static EntityField2 SaveFileFolder { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.SaveFileFolder); } }

		/// <summary>Creates a new TemplateFields.SaveFilePrompt for use in a predicate or sort.</summary>
		public static EntityField2 SaveFilePrompt { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.SaveFilePrompt); } }

		/// <summary>Creates a new TemplateFields.SaveFileBOM for use in a predicate or sort.</summary>
		public static EntityField2 SaveFileBOM { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.SaveFileBOM); } }

		/// <summary>Creates a new TemplateFields.SaveFileOnlineResources for use in a predicate or sort.</summary>
		public static EntityField2 SaveFileOnlineResources { get { return (EntityField2)EntityFieldFactory.Create(TemplateFieldIndex.SaveFileOnlineResources); } }

	}
}
