/*
 * Registers, with the LLBLGen Pro persistence-info base class, how the five entity types
 * initialised here map to stored elements. Each Init method first declares one element mapping
 * with its field count, then adds one field mapping per field, keyed by the integer value of that
 * entity's field-index enum. Each field mapping records the .NET type, a maximum length for
 * strings and a digit precision for numeric types.
 */
namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Class which provides the persistence info mapping the entities and their fields to database elements
    /// </summary>
    internal partial class PredicateExpressionBucket : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
    {
        /// <summary>
        /// Initializes the internal data structures needed for the <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase" />.
        /// </summary>
        void Init_For_AlertEntity_EntityType()
        {
            // The field count of 11 matches the eleven field mappings that follow, so adding or
            // removing a field means changing both.
            AddElementMapping(EMPTY, EMPTY, EMPTY, EMPTY, 11, 0);
            // Numeric precision equals the decimal digits of the type's maximum: long's
            // 9223372036854775807 has 19 digits, int's 2147483647 has 10 and byte's 255 has 3.
            // Strings give a length instead, and booleans give zero for both.
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, false, "", null, typeof(long), (int)AlertFieldIndex.AlertID);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 50, 0, 0, false, "", null, typeof(string), (int)AlertFieldIndex.StatusCode);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 10, 0, false, "", null, typeof(int), (int)AlertFieldIndex.DetailType);
            // Passing int.MaxValue gives DetailView the largest possible length, unlike the fixed
            // lengths of 50, 100, 2 and 800 used by the other string fields.
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, int.MaxValue, 0, 0, false, "", null, typeof(string), (int)AlertFieldIndex.DetailView);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 0, 0, false, "", null, typeof(bool), (int)AlertFieldIndex.Suppressed);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 50, 0, 0, false, "", null, typeof(string), (int)AlertFieldIndex.RequestInformation);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 100, 0, 0, false, "", null, typeof(string), (int)AlertFieldIndex.MessageFirstHalf);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 2, 0, 0, false, "", null, typeof(string), (int)AlertFieldIndex.ErrorCode);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 800, 0, 0, false, "", null, typeof(string), (int)AlertFieldIndex.MessageLastHalf);
            // StatusColorIndex is a byte, so its precision is 3 rather than 19 or 10.
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 3, 0, false, "", null, typeof(byte), (int)AlertFieldIndex.StatusColorIndex);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 0, 0, false, "", null, typeof(bool), (int)AlertFieldIndex.ShowNotificationMarker);
        }


        /// <summary>
        /// Initializes the internal data structures needed for the <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase" />.
        /// </summary>
        void Init_For_ComputerEntity_EntityType()
        {
            // Two fields follow, matching the count of 2.
            AddElementMapping(EMPTY, EMPTY, EMPTY, EMPTY, 2, 0);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, false, "", null, typeof(long), (int)ComputerFieldIndex.ComputerID);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 25, 0, 0, false, "", null, typeof(string), (int)ComputerFieldIndex.Name);
        }


        /// <summary>
        /// Initializes the internal data structures needed for the <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase" />.
        /// </summary>
        void Init_For_CustomerEntity_EntityType()
        {
            AddElementMapping(EMPTY, EMPTY, EMPTY, EMPTY, 4, 0);
            // The true ninth argument marks CustomerID as an identity field, so the database
            // supplies its value on insert. The other Customer fields pass false.
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, true, EMPTY, null, typeof(long), (int)CustomerFieldIndex.CustomerID);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, false, "", null, typeof(long), (int)CustomerFieldIndex.ShipAddressID);
            // CreditHold is mapped as a string of up to 25 characters, not as a boolean.
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 25, 0, 0, false, "", null, typeof(string), (int)CustomerFieldIndex.CreditHold);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, false, "", null, typeof(long), (int)CustomerFieldIndex.BillAddressID);
        }


        /// <summary>
        /// Initializes the internal data structures needed for the <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase" />.
        /// </summary>
        void Init_For_DatabaseChangeEntity_EntityType()
        {
            // The count of 2 covers the DatabaseChangeID and User mappings below.
            AddElementMapping(EMPTY, EMPTY, EMPTY, EMPTY, 2, 0);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, false, "", null, typeof(long), (int)DatabaseChangeFieldIndex.DatabaseChangeID);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 60, 0, 0, false, "", null, typeof(string), (int)DatabaseChangeFieldIndex.User);
        }


        /// <summary>
        /// Initializes the internal data structures needed for the <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase" />.
        /// </summary>
        void Init_For_DownloadEntity_EntityType()
        {
            AddElementMapping(EMPTY, EMPTY, EMPTY, EMPTY, 4, 0);
            // DownloadID is marked as identity like CustomerID, while ComputerID below is an
            // ordinary long with the same 19-digit precision as ComputerEntity's key.
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, true, EMPTY, null, typeof(long), (int)DownloadFieldIndex.DownloadID);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, false, "", null, typeof(long), (int)DownloadFieldIndex.ComputerID);
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 60, 0, 0, false, "", null, typeof(string), (int)DownloadFieldIndex.Initiation);
            // DownloadDetailCount is stored as a long, so it uses precision 19 and length 0.
            AddElementFieldMapping(EMPTY, EMPTY, EMPTY, false, EMPTY, 0, 19, 0, false, "", null, typeof(long), (int)DownloadFieldIndex.DownloadDetailCount);
        }

    }
}
