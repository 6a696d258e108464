/*
 * Record of one print result: which template produced it, for which related and context objects,
 * on which computer and printer, with page geometry, copy and collation settings, label placement
 * values and the output bytes in Data. JobIdentifier and UniqueIdentifier are separate Guids.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IPrintResultEntity
    {
        long PrintResultID {get;}
        /// <summary>
        /// Raw bytes; compare by content, not by reference.
        /// </summary>
        byte[] RowVersion {get;}
        Guid JobIdentifier {get;}
        long RelatedObjectID {get;}
        long ContextObjectID {get;}
        long TemplateID {get;}
        int TemplateType {get;}
        int OutputFormat {get;}
        /// <summary>
        /// LabelSheetID, PrinterID, the two PaperSourceSource values and ActualRotationID are
        /// nullable, so a result can lack any of them.
        /// </summary>
        System.Nullable<long> LabelSheetID {get;}
        long ComputerID {get;}
        long ContentResourceID {get;}
        DateTime PrintDate {get;}
        string PrinterName {get;}
        int PaperSource {get;}
        string PaperSourceName {get;}
        int Copies {get;}
        bool Collated {get;}
        /// <summary>
        /// Margins and page size are doubles; this interface fixes no unit for them.
        /// </summary>
        double PageMarginLeft {get;}
        double PageMarginRight {get;}
        double PageMarginBottom {get;}
        double PageMarginTop {get;}
        double PageWidth {get;}
        double PageHeight {get;}
        /// <summary>
        /// Output bytes of the print; like RowVersion, compare by content.
        /// </summary>
        byte[] Data {get;}
        Guid UniqueIdentifier {get;}
        long ShipmentID {get;}
        long OrderID {get;}
        System.Nullable<long> PrinterID {get;}
        System.Nullable<int> PaperSourceSourceID {get;}
        System.Nullable<int> PaperSourceSourceName {get;}
        System.Nullable<long> ActualRotationID {get;}
        long PrintReadyAction {get;}
        long PrintReadySetting {get;}
        DateTime DateCreated {get;}
        string TemplateName {get;}
        int Printed {get;}
        int TemplateResultID {get;}
        bool IsMultiFormat {get;}
        double LabelRotation {get;}
        double LabelOffsetX {get;}
        double LabelOffsetY {get;}
        double LabelScale {get;}
        double LabelHorizontalAlignment {get;}
        double LabelVerticalAlignment {get;}

        IPrintResultEntity AsReadOnly();

        IPrintResultEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
