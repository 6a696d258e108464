/*
 * Registers field metadata for three entities with the LLBLGen field-info base class: a UPS
 * profile package, a rate surcharge and a rate table. Each private Init method first maps an
 * element name to its field-index enum. It then adds one entry per field with its .NET type, key,
 * read-only and nullable flags, enum position, and length, scale and precision. The surcharge's
 * UpsRateTableID is the only field here flagged as a foreign key, and it points at the rate
 * table's key.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        private void InitUpsProfilePackageEntityInfo()
        {
            base.AddFieldIndexEnumForElementName(typeof(UpsProfilePackageFieldIndex), "UpsProfilePackage");
            // The four booleans are, in order, primary key, foreign key, read-only and nullable.
            // This ID is therefore a non-nullable, read-only long primary key with precision 19.
            base.AddElementFieldInfo("UpsProfilePackage", "UpsProfilePackageID", typeof(long), true, false, true, false, (int)UpsProfilePackageFieldIndex.UpsProfilePackageID, 0, 0, 19);
            base.AddElementFieldInfo("UpsProfilePackage", "OriginalPaperType", typeof(int?), false, false, false, true, (int)UpsProfilePackageFieldIndex.OriginalPaperType, 0, 0, 10);
            base.AddElementFieldInfo("UpsProfilePackage", "DryIceRegulationSet", typeof(bool?), false, false, false, true, (int)UpsProfilePackageFieldIndex.DryIceRegulationSet, 0, 0, 0);
            base.AddElementFieldInfo("UpsProfilePackage", "DryIceIsForMedicalUse", typeof(bool?), false, false, false, true, (int)UpsProfilePackageFieldIndex.DryIceIsForMedicalUse, 0, 0, 0);
            // String fields put their maximum length in the slot after the field index, here 35
            // characters, and leave scale and precision at 0.
            base.AddElementFieldInfo("UpsProfilePackage", "DryIceRegulationSetX", typeof(string), false, false, false, true, (int)UpsProfilePackageFieldIndex.DryIceRegulationSetX, 35, 0, 0);
            base.AddElementFieldInfo("UpsProfilePackage", "DryIceShippingName", typeof(string), false, false, false, true, (int)UpsProfilePackageFieldIndex.DryIceShippingName, 15, 0, 0);
            base.AddElementFieldInfo("UpsProfilePackage", "DryIcePackagingType", typeof(string), false, false, false, true, (int)UpsProfilePackageFieldIndex.DryIcePackagingType, 4, 0, 0);
            base.AddElementFieldInfo("UpsProfilePackage", "DryIceOver2_5kg", typeof(bool?), false, false, false, true, (int)UpsProfilePackageFieldIndex.DryIceOver2_5kg, 0, 0, 0);
            base.AddElementFieldInfo("UpsProfilePackage", "NumberOfPackages", typeof(int?), false, false, false, true, (int)UpsProfilePackageFieldIndex.NumberOfPackages, 0, 0, 10);
            // Nullable double with precision 38 and scale 0, the same precision the surcharge
            // Amount uses.
            base.AddElementFieldInfo("UpsProfilePackage", "DryIceWeight", typeof(double?), false, false, false, true, (int)UpsProfilePackageFieldIndex.DryIceWeight, 0, 0, 38);
            base.AddElementFieldInfo("UpsProfilePackage", "IsDryIceSpecified", typeof(bool?), false, false, false, true, (int)UpsProfilePackageFieldIndex.IsDryIceSpecified, 0, 0, 0);
        }
        private void InitUpsRateSurchargeEntityInfo()
        {
            base.AddFieldIndexEnumForElementName(typeof(UpsRateSurchargeFieldIndex), "UpsRateSurcharge");
            base.AddElementFieldInfo("UpsRateSurcharge", "UpsRateSurchargeID", typeof(long), true, false, true, false, (int)UpsRateSurchargeFieldIndex.UpsRateSurchargeID, 0, 0, 19);
            // This field is a foreign key but not a primary key, and it is not nullable, so each
            // surcharge row must reference a rate table.
            base.AddElementFieldInfo("UpsRateSurcharge", "UpsRateTableID", typeof(long), false, true, false, false, (int)UpsRateSurchargeFieldIndex.UpsRateTableID, 0, 0, 19);
            base.AddElementFieldInfo("UpsRateSurcharge", "Code", typeof(int), false, false, false, false, (int)UpsRateSurchargeFieldIndex.Code, 0, 0, 10);
            base.AddElementFieldInfo("UpsRateSurcharge", "Amount", typeof(double), false, false, false, false, (int)UpsRateSurchargeFieldIndex.Amount, 0, 0, 38);
        }
        private void InitUpsRateTableEntityInfo()
        {
            base.AddFieldIndexEnumForElementName(typeof(UpsRateTableFieldIndex), "UpsRateTable");
            base.AddElementFieldInfo("UpsRateTable", "UpsRateTableID", typeof(long), true, false, true, false, (int)UpsRateTableFieldIndex.UpsRateTableID, 0, 0, 19);
            // Non-nullable DateTime with precision 7 and no length or scale.
            base.AddElementFieldInfo("UpsRateTable", "RetrievedOn", typeof(System.DateTime), false, false, false, false, (int)UpsRateTableFieldIndex.RetrievedOn, 0, 0, 7);
        }
    }
}
