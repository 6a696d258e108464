using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IPrintResultEntity
    {
        long PrintResultID {get;}
        byte[] RowVersion {get;}
        string JobIdentifier {get;}
        string RelatedObjectID {get;}
        string ContextObjectID {get;}
        string TemplateID {get;}
        string TemplateType {get;}
        string OutputFormat {get;}
        string LabelSheetID {get;}
        string ComputerID {get;}
        string ContentResourceID {get;}
        string PrintDate {get;}
        string PrinterName {get;}
        string PaperSource {get;}
        string PaperSourceName {get;}
        string Copies {get;}
        string Collated {get;}
        string PageMarginLeft {get;}
        string PageMarginRight {get;}
        string PageMarginBottom {get;}
        string PageMarginTop {get;}
        string PageWidth {get;}
        string PageHeight {get;}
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
