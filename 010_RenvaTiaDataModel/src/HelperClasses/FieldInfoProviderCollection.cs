/*
 * Registers LLBLGen Pro field metadata for two entities, PostalShipment and PrintResult, on a
 * partial subclass of FieldInfoProviderBase. Both Init methods follow the same steps. First they
 * tie the entity's field index enum to its element name. Then they add one field info per field,
 * giving its .NET type, key, read-only and nullable flags, its enum index cast to short, and its
 * max length, scale and precision. Entity and field names are read from string constants on
 * NullEntity.
 */
using RenvaTia.Data.Model.Custom.EntityClasses;
using System;
using System.Runtime.InteropServices;

namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderCollection : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
        /// <summary> Inits the field infos of the PostalShipment entity</summary>
        void InitPostalShipmentFieldInfos()
        {
            // Every AddElementFieldInfo call below passes this same entity name, so those field
            // infos are grouped under the enum registered here.
            AddFieldIndexEnumForElementName(typeof(PostalShipmentFieldIndex), NullEntity.PostalShipmentEntityName);
            // In LLBLGen's argument order, the four booleans are primary key, foreign key,
            // read-only and nullable. They are followed by field index, max length, scale and
            // precision. ParentPostalPackage is flagged as both primary key and foreign key, so
            // this entity's key is also a reference to another row. It is not read-only.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.ParentPostalPackageFieldName, typeof(System.Int64), true, true, false, false, (short)PostalShipmentFieldIndex.ParentPostalPackage, 0, (byte)0, (byte)19);
            // Integer fields record precision as a digit count. Int32 gets 10 because its maximum,
            // 2147483647, has ten digits. Int64 gets 19 because 9223372036854775807 has nineteen.
            // Max length and scale stay 0 for these non-string types.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.PostalWindowTypeFieldName, typeof(System.Int32), false, false, false, false, (short)PostalShipmentFieldIndex.PostalWindowType, 0, (byte)0, (byte)10);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.ResiFieldName, typeof(System.Int32), false, false, false, false, (short)PostalShipmentFieldIndex.Resi, 0, (byte)0, (byte)10);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CommercialMailInductFormatFieldName, typeof(System.Int32), false, false, false, false, (short)PostalShipmentFieldIndex.CommercialMailInductFormat, 0, (byte)0, (byte)10);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.RequestedLabelFormatFieldName, typeof(System.Int64), false, false, false, false, (short)PostalShipmentFieldIndex.RequestedLabelFormat, 0, (byte)0, (byte)19);
            // The double fields Length, Width, Height and Cost all use scale 0 and precision 38,
            // unlike the digit-count precision used for the integers.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.LengthFieldName, typeof(System.Double), false, false, false, false, (short)PostalShipmentFieldIndex.Length, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.WidthFieldName, typeof(System.Double), false, false, false, false, (short)PostalShipmentFieldIndex.Width, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.HeightFieldName, typeof(System.Double), false, false, false, false, (short)PostalShipmentFieldIndex.Height, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CostFieldName, typeof(System.Double), false, false, false, false, (short)PostalShipmentFieldIndex.Cost, 0, (byte)0, (byte)38);
            // Boolean fields pass 0 for max length, scale and precision, so no size constraint is
            // recorded for them.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.IntegratorVoidedFieldName, typeof(System.Boolean), false, false, false, false, (short)PostalShipmentFieldIndex.IntegratorVoided, 0, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.NoPostageFieldName, typeof(System.Boolean), false, false, false, false, (short)PostalShipmentFieldIndex.NoPostage, 0, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.NonMachinableFieldName, typeof(System.Boolean), false, false, false, false, (short)PostalShipmentFieldIndex.NonMachinable, 0, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.NonMachinableReasonFieldName, typeof(System.Int32), false, false, false, false, (short)PostalShipmentFieldIndex.NonMachinableReason, 0, (byte)0, (byte)10);
            // For strings the max length goes in the length argument, here 50, with scale and
            // precision left at 0. OriginalDimsProfileName is flagged not nullable.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.OriginalDimsProfileNameFieldName, typeof(System.String), false, false, false, false, (short)PostalShipmentFieldIndex.OriginalDimsProfileName, 50, (byte)0, (byte)0);
            // DimsCostBasis is the only decimal in this entity. Scale 4 with precision 19 allows
            // 15 digits before the point and 4 after, for example 123456789012345.6789.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.DimsCostBasisFieldName, typeof(System.Decimal), false, false, false, false, (short)PostalShipmentFieldIndex.DimsCostBasis, 0, (byte)4, (byte)19);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.DimsReferenceWeightFieldName, typeof(System.Boolean), false, false, false, false, (short)PostalShipmentFieldIndex.DimsReferenceWeight, 0, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.DimsPriorityFieldName, typeof(System.Int32), false, false, false, false, (short)PostalShipmentFieldIndex.DimsPriority, 0, (byte)0, (byte)10);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentTypePostalFieldName, typeof(System.Int32), false, false, false, false, (short)PostalShipmentFieldIndex.CustomsContentTypePostal, 0, (byte)0, (byte)10);
            // The three customs text fields from here on share a max length of 300, and each
            // passes false for the nullable flag.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentExplanationFieldName, typeof(System.String), false, false, false, false, (short)PostalShipmentFieldIndex.CustomsContentExplanation, 300, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentRestrictionCommentsFieldName, typeof(System.String), false, false, false, false, (short)PostalShipmentFieldIndex.CustomsContentRestrictionComments, 300, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentOtherRestrictionsFieldName, typeof(System.String), false, false, false, false, (short)PostalShipmentFieldIndex.CustomsContentOtherRestrictions, 300, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentNonDeliveryOptionPostalFieldName, typeof(System.Boolean), false, false, false, false, (short)PostalShipmentFieldIndex.CustomsContentNonDeliveryOptionPostal, 0, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentCertifyFieldName, typeof(System.Boolean), false, false, false, false, (short)PostalShipmentFieldIndex.CustomsContentCertify, 0, (byte)0, (byte)0);
            // Unlike the strings above, CustomsContentNonDeliveryOption and
            // CustomsContentLicenseNumber pass true for the nullable flag. Their max lengths are
            // 14 and 25.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentNonDeliveryOptionFieldName, typeof(System.String), false, false, false, true, (short)PostalShipmentFieldIndex.CustomsContentNonDeliveryOption, 14, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentLicenseNumberFieldName, typeof(System.String), false, false, false, true, (short)PostalShipmentFieldIndex.CustomsContentLicenseNumber, 25, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.CustomsContentEelPfcFieldName, typeof(System.Boolean), false, false, false, false, (short)PostalShipmentFieldIndex.CustomsContentEelPfc, 0, (byte)0, (byte)0);
            // DimsAddWeight is typed Nullable<Boolean> and flagged nullable, the only nullable
            // value type in PostalShipment. Every other boolean here is a plain Boolean with the
            // nullable flag false.
            AddElementFieldInfo(NullEntity.PostalShipmentEntityName, NullEntity.DimsAddWeightFieldName, typeof(System.Nullable<System.Boolean>), false, false, false, true, (short)PostalShipmentFieldIndex.DimsAddWeight, 0, (byte)0, (byte)0);
        }

        /// <summary> Inits the field infos of the PrintResult entity</summary>
        void InitPrintResultFieldInfos()
        {
            // PrintResult uses the same two-step pattern: register its field index enum under its
            // entity name, then add one field info per field.
            AddFieldIndexEnumForElementName(typeof(PrintResultFieldIndex), NullEntity.PrintResultEntityName);
            // PrintResultID is flagged primary key and read-only but not foreign key, so unlike
            // ParentPostalPackage its key does not point at another row.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PrintResultIDFieldName, typeof(System.Int64), true, false, true, false, (short)PrintResultFieldIndex.PrintResultID, 0, (byte)0, (byte)19);
            // Data is a byte array flagged read-only, with max length int.MaxValue. That is the
            // largest value the int argument can hold, so in practice no length bound is recorded.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.DataFieldName, typeof(System.Byte[]), false, false, true, false, (short)PrintResultFieldIndex.Data, int.MaxValue, (byte)0, (byte)0);
            // UniqueIdentifier is a non-nullable Guid, and like other non-numeric, non-string
            // fields it passes 0 for every size argument.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.UniqueIdentifierFieldName, typeof(System.Guid), false, false, false, false, (short)PrintResultFieldIndex.UniqueIdentifier, 0, (byte)0, (byte)0);
            // ShipmentID and OrderID are plain Int64 values with no key flags and not nullable, so
            // neither is marked as a foreign key in this metadata.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.ShipmentIDFieldName, typeof(System.Int64), false, false, false, false, (short)PrintResultFieldIndex.ShipmentID, 0, (byte)0, (byte)19);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.OrderIDFieldName, typeof(System.Int64), false, false, false, false, (short)PrintResultFieldIndex.OrderID, 0, (byte)0, (byte)19);
            // PrinterID, PaperSourceSourceID, PaperSourceSourceName and ActualRotationID are each
            // declared with a Nullable type and pass true for nullable. They are the only
            // PrintResult fields that may hold null.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PrinterIDFieldName, typeof(System.Nullable<System.Int64>), false, false, false, true, (short)PrintResultFieldIndex.PrinterID, 0, (byte)0, (byte)19);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PaperSourceSourceIDFieldName, typeof(System.Nullable<System.Int32>), false, false, false, true, (short)PrintResultFieldIndex.PaperSourceSourceID, 0, (byte)0, (byte)10);
            // The type given here is Nullable<Int32> with precision 10, matching
            // PaperSourceSourceID rather than the string fields.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PaperSourceSourceNameFieldName, typeof(System.Nullable<System.Int32>), false, false, false, true, (short)PrintResultFieldIndex.PaperSourceSourceName, 0, (byte)0, (byte)10);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.ActualRotationIDFieldName, typeof(System.Nullable<System.Int64>), false, false, false, true, (short)PrintResultFieldIndex.ActualRotationID, 0, (byte)0, (byte)19);
            // PrintReadyAction is the only field in PrintResult flagged as a foreign key.
            // PrintReadySetting on the next line has the same Int64 type but no key flag.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PrintReadyActionFieldName, typeof(System.Int64), false, true, false, false, (short)PrintResultFieldIndex.PrintReadyAction, 0, (byte)0, (byte)19);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PrintReadySettingFieldName, typeof(System.Int64), false, false, false, false, (short)PrintResultFieldIndex.PrintReadySetting, 0, (byte)0, (byte)19);
            // DateCreated is a non-nullable DateTime, so a value is required, and all three size
            // arguments are 0.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.DateCreatedFieldName, typeof(System.DateTime), false, false, false, false, (short)PrintResultFieldIndex.DateCreated, 0, (byte)0, (byte)0);
            // TemplateName has a max length of 350, the longest string bound in this file.
            // PrinterName further down has 100.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.TemplateNameFieldName, typeof(System.String), false, false, false, false, (short)PrintResultFieldIndex.TemplateName, 350, (byte)0, (byte)0);
            // Printed is stored as Int32 with precision 10 rather than as a boolean, so it can
            // carry more than two values.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PrintedFieldName, typeof(System.Int32), false, false, false, false, (short)PrintResultFieldIndex.Printed, 0, (byte)0, (byte)10);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.PrinterNameFieldName, typeof(System.String), false, false, false, false, (short)PrintResultFieldIndex.PrinterName, 100, (byte)0, (byte)0);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.TemplateResultIDFieldName, typeof(System.Int32), false, false, false, false, (short)PrintResultFieldIndex.TemplateResultID, 0, (byte)0, (byte)10);
            // IsMultiFormat is a plain non-nullable Boolean with zero size arguments, like the
            // PostalShipment flags.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.IsMultiFormatFieldName, typeof(System.Boolean), false, false, false, false, (short)PrintResultFieldIndex.IsMultiFormat, 0, (byte)0, (byte)0);
            // The six label layout values here, rotation, X and Y offset, scale and the two
            // alignments, are non-nullable doubles with precision 38 and scale 0. This matches the
            // dimension and cost fields of PostalShipment.
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.LabelRotationFieldName, typeof(System.Double), false, false, false, false, (short)PrintResultFieldIndex.LabelRotation, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.LabelOffsetXFieldName, typeof(System.Double), false, false, false, false, (short)PrintResultFieldIndex.LabelOffsetX, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.LabelOffsetYFieldName, typeof(System.Double), false, false, false, false, (short)PrintResultFieldIndex.LabelOffsetY, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.LabelScaleFieldName, typeof(System.Double), false, false, false, false, (short)PrintResultFieldIndex.LabelScale, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.LabelHorizontalAlignmentFieldName, typeof(System.Double), false, false, false, false, (short)PrintResultFieldIndex.LabelHorizontalAlignment, 0, (byte)0, (byte)38);
            AddElementFieldInfo(NullEntity.PrintResultEntityName, NullEntity.LabelVerticalAlignmentFieldName, typeof(System.Double), false, false, false, false, (short)PrintResultFieldIndex.LabelVerticalAlignment, 0, (byte)0, (byte)38);
        }
    }
}
