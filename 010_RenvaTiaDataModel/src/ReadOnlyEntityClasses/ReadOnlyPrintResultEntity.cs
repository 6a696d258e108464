/*
 * Freezes a print result row into get-only properties. These cover the job and template
 * identifiers, printer and paper source settings, page size and margins, the printed data bytes,
 * the shipment and order links, and the label rotation, offset, scale and alignment values. No
 * navigation properties exist, so the shared object map is only written to, which lets other
 * conversions using the same map find this snapshot for the source. Every value is a direct copy
 * made in the constructor; nullable IDs keep their nulls, and dates, Guids and doubles are carried
 * over unchanged.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PrintResultEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPrintResultEntity : IPrintResultEntity
	{
		internal protected ReadOnlyPrintResultEntity(IPrintResultEntity source, IDictionary<object, object> objectMap)
		{
			// The entry is stored even though this constructor converts nothing further, so any
			// later conversion that uses the same map can reuse this instance for the source.
			objectMap[source] = this;
			PrintResultID = source.PrintResultID;
			// RowVersion and Data are arrays, so the reference the source getter returns is what
			// is held here.
			RowVersion = source.RowVersion;
			JobIdentifier = source.JobIdentifier;
			RelatedObjectID = source.RelatedObjectID;
			ContextObjectID = source.ContextObjectID;
			TemplateID = source.TemplateID;
			TemplateType = source.TemplateType;
			OutputFormat = source.OutputFormat;
			LabelSheetID = source.LabelSheetID;
			ComputerID = source.ComputerID;
			ContentResourceID = source.ContentResourceID;
			// Dates are copied as DateTime values, with any Kind they carry left as it is.
			PrintDate = source.PrintDate;
			PrinterName = source.PrinterName;
			PaperSource = source.PaperSource;
			PaperSourceName = source.PaperSourceName;
			// Copies and Collated are copied as given; the constructor applies no range check, so
			// a source value of 0 copies stays 0.
			Copies = source.Copies;
			Collated = source.Collated;
			PageMarginLeft = source.PageMarginLeft;
			PageMarginRight = source.PageMarginRight;
			PageMarginBottom = source.PageMarginBottom;
			PageMarginTop = source.PageMarginTop;
			PageWidth = source.PageWidth;
			PageHeight = source.PageHeight;
			Data = source.Data;
			UniqueIdentifier = source.UniqueIdentifier;
			ShipmentID = source.ShipmentID;
			OrderID = source.OrderID;
			PrinterID = source.PrinterID;
			PaperSourceSourceID = source.PaperSourceSourceID;
			PaperSourceSourceName = source.PaperSourceSourceName;
			ActualRotationID = source.ActualRotationID;
			PrintReadyAction = source.PrintReadyAction;
			PrintReadySetting = source.PrintReadySetting;
			DateCreated = source.DateCreated;
			TemplateName = source.TemplateName;
			Printed = source.Printed;
			TemplateResultID = source.TemplateResultID;
			IsMultiFormat = source.IsMultiFormat;
			LabelRotation = source.LabelRotation;
			LabelOffsetX = source.LabelOffsetX;
			LabelOffsetY = source.LabelOffsetY;
			LabelScale = source.LabelScale;
			LabelHorizontalAlignment = source.LabelHorizontalAlignment;
			LabelVerticalAlignment = source.LabelVerticalAlignment;
		}

		public long PrintResultID { get; }
		public byte[] RowVersion { get; }
		public Guid JobIdentifier { get; }
		public long RelatedObjectID { get; }
		public long ContextObjectID { get; }
		public long TemplateID { get; }
		public int TemplateType { get; }
		public int OutputFormat { get; }
		/// <summary>
		/// LabelSheetID, PrinterID and the other nullable IDs stay null when the source has no
		/// value, rather than being replaced with 0.
		/// </summary>
		public System.Nullable<long> LabelSheetID { get; }
		public long ComputerID { get; }
		public long ContentResourceID { get; }
		public DateTime PrintDate { get; }
		public string PrinterName { get; }
		public int PaperSource { get; }
		public string PaperSourceName { get; }
		public int Copies { get; }
		public bool Collated { get; }
		public double PageMarginLeft { get; }
		public double PageMarginRight { get; }
		public double PageMarginBottom { get; }
		public double PageMarginTop { get; }
		public double PageWidth { get; }
		public double PageHeight { get; }
		public byte[] Data { get; }
		public Guid UniqueIdentifier { get; }
		public long ShipmentID { get; }
		public long OrderID { get; }
		public System.Nullable<long> PrinterID { get; }
		public System.Nullable<int> PaperSourceSourceID { get; }
		/// <summary>
		/// PaperSourceSourceName is typed as a nullable int here and is copied as that type.
		/// </summary>
		public System.Nullable<int> PaperSourceSourceName { get; }
		public System.Nullable<long> ActualRotationID { get; }
		public long PrintReadyAction { get; }
		public long PrintReadySetting { get; }
		public DateTime DateCreated { get; }
		public string TemplateName { get; }
		public int Printed { get; }
		public int TemplateResultID { get; }
		public bool IsMultiFormat { get; }
		/// <summary>
		/// The label layout doubles are copied without change, so a source LabelScale of 1.5 reads
		/// back as 1.5.
		/// </summary>
		public double LabelRotation { get; }
		public double LabelOffsetX { get; }
		public double LabelOffsetY { get; }
		public double LabelScale { get; }
		public double LabelHorizontalAlignment { get; }
		public double LabelVerticalAlignment { get; }

		/// <summary>
		/// Both overloads return this.
		/// </summary>
		public IPrintResultEntity AsReadOnly() => this;
		public IPrintResultEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
