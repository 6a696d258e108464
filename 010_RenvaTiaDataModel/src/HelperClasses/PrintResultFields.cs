using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PrintResultEntity
	/// </summary>
	public class PrintResultFields
	{
		#region Class Property Declarations
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PrintResultID in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PrintResultID { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PrintResultID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field RowVersion in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.RowVersion); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field JobIdentifier in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 JobIdentifier { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.JobIdentifier); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field RelatedObjectID in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 RelatedObjectID { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.RelatedObjectID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field ContextObjectID in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 ContextObjectID { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.ContextObjectID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field TemplateID in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 TemplateID { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.TemplateID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field TemplateType in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 TemplateType { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.TemplateType); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field OutputFormat in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 OutputFormat { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.OutputFormat); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field LabelSheetID in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 LabelSheetID { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.LabelSheetID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field ComputerID in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 ComputerID { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.ComputerID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field ContentResourceID in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 ContentResourceID { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.ContentResourceID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PrintDate in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PrintDate { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PrintDate); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PrinterName in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PrinterName { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PrinterName); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PaperSource in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PaperSource { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PaperSource); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PaperSourceName in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PaperSourceName { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PaperSourceName); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Copies in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 Copies { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.Copies); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Collated in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 Collated { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.Collated); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PageMarginLeft in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PageMarginLeft { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PageMarginLeft); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PageMarginRight in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PageMarginRight { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PageMarginRight); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PageMarginBottom in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PageMarginBottom { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PageMarginBottom); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PageMarginTop in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PageMarginTop { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PageMarginTop); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PageWidth in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PageWidth { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PageWidth); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PageHeight in table 'PrintResult'.<br/><br/></summary>
		public static EntityField2 PageHeight { get { return (EntityField2)EntityFieldFactory.Create(PrintResultFieldIndex.PageHeight); }}
		#endregion
	}
}
