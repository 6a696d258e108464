using System;
using System.Data;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// Validator that rejects XML and binary field values that are unchanged from the current value
    /// </summary>
    [Serializable]
    [DependencyInjectionInfo(typeof(IEntity2), "Validator", ContextType = DependencyInjectionContextType.Singleton)]
    public class FieldValueValidator : ValidatorBase
    {
        /// <summary>
        /// Validates the new value for compatibility with the column it is mapped to.
        /// </summary>
        /// <param name="involvedEntity">The involved entity being saved.</param>
        /// <param name="fieldIndex">Index of the field being validated.</param>
        /// <param name="value">The new value.</param>
        /// <returns>
        /// true if the value is valid; otherwise false
        /// </returns>
        public override bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value)
        {
            // The cast to EntityBase2 means any entity that does not derive from it throws here
            // rather than being validated.
            IFieldPersistenceInfo fieldInfo = DataAccessAdapter.GetPersistenceInfo(((EntityBase2) involvedEntity).Fields[fieldIndex]);

            // Only XML and VarBinary columns are compared; every other column type falls through
            // and is always accepted.
            if (fieldInfo.SourceColumnDbType == SqlDbType.Xml.ToString())
            {
                string newValue = (string) value;
                // Returns false when the XML matches the current value once whitespace and the XML
                // declaration are ignored, so formatting-only edits are not saved.
                return !XmlComparer.AreEqual((string) involvedEntity.GetCurrentFieldValue(fieldIndex), newValue, Microsoft.XmlDiffPatch.XmlDiffOptions.IgnoreWhitespace | Microsoft.XmlDiffPatch.XmlDiffOptions.IgnoreXmlDecl);
            }

            if (fieldInfo.SourceColumnDbType == SqlDbType.VarBinary.ToString())
            {
                byte[] bytes = (byte[])value;
                // A byte-for-byte match with the current value returns false, so identical binary
                // data is rejected as unchanged.
                return !BinaryComparer.AreEqual((byte[]) involvedEntity.GetCurrentFieldValue(fieldIndex), bytes);
            }

            return true;
        }
    }
}
