/*
 * Copies a template's text, output format, page layout, print settings and save-file settings into
 * a getter-only snapshot. The snapshot converts no related entities and returns itself from both
 * AsReadOnly overloads.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a TemplateEntity.</summary>
	[Serializable]
	public partial class ReadOnlyTemplateEntity : ITemplateEntity
	{
		internal protected ReadOnlyTemplateEntity(ITemplateEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			TemplateID = source.TemplateID;
			RowVersion = source.RowVersion;
			ParentFolderID = source.ParentFolderID;
			Name = source.Name;
			// Xsl is kept as the full stored string; nothing is compiled or checked when the copy
			// is made.
			Xsl = source.Xsl;
			Type = source.Type;
			Context = source.Context;
			OutputFormat = source.OutputFormat;
			OutputEncoding = source.OutputEncoding;
			// Margins and page sizes are doubles copied exactly. There is no unit conversion and
			// no check that the margins fit within the page.
			PageMarginLeft = source.PageMarginLeft;
			PageMarginRight = source.PageMarginRight;
			PageMarginBottom = source.PageMarginBottom;
			PageMarginTop = source.PageMarginTop;
			PageWidth = source.PageWidth;
			PageHeight = source.PageHeight;
			LabelSheetID = source.LabelSheetID;
			// PrintCopies is not range-checked, so a stored zero or negative count reaches readers
			// unchanged.
			PrintCopies = source.PrintCopies;
			PrintCollate = source.PrintCollate;
			// The save-file name and folder strings are copied as stored, so null and empty values
			// pass through.
			SaveFileName = source.SaveFileName;
			SaveFileFolder = source.SaveFileFolder;
			SaveFilePrompt = source.SaveFilePrompt;
			SaveFileBOM = source.SaveFileBOM;
			SaveFileOnlineResources = source.SaveFileOnlineResources;
		}

		public long TemplateID { get; }
		public byte[] RowVersion { get; }
		public long ParentFolderID { get; }
		public string Name { get; }
		public string Xsl { get; }
		public int Type { get; }
		public int Context { get; }
		public int OutputFormat { get; }
		public string OutputEncoding { get; }
		public double PageMarginLeft { get; }
		public double PageMarginRight { get; }
		public double PageMarginBottom { get; }
		public double PageMarginTop { get; }
		public double PageWidth { get; }
		public double PageHeight { get; }
		public long LabelSheetID { get; }
		public int PrintCopies { get; }
		public bool PrintCollate { get; }
		public string SaveFileName { get; }
		public string SaveFileFolder { get; }
		public int SaveFilePrompt { get; }
		public bool SaveFileBOM { get; }
		public bool SaveFileOnlineResources { get; }

		public ITemplateEntity AsReadOnly() => this;
		public ITemplateEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
