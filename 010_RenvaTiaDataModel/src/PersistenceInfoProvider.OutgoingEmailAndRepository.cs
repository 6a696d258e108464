/*
 * Registers with the LLBLGen Pro persistence info provider how four entities map onto tables in
 * the dbo schema, with an empty catalog name. The four tables are OutgoingEmail, Repository,
 * OutgoingEmailAccount and EmailOutboundAccount. Each Init method first declares the entity's
 * table with its field count, then adds one field mapping per column. It passes a local counter
 * that numbers the fields 0, 1, 2 and so on in call order. Each method starts its own counter
 * again at zero.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Helper class which provides the actual mappings.
    /// </summary>
    internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
    {
        /// <summary>Initializes the mappings for the entity</summary>
        private void InitOutgoingEmailElements()
        {
            // The post-increment hands the current value to each call, so the five columns here
            // receive indices 0 through 4; moving a line changes the index of that column and of
            // every column after it.
            int fieldIndex = 0;
            // The 5 equals the number of field mappings added below, so adding or removing a
            // column means updating this count too.
            base.AddElementMapping("OutgoingEmailEntity", "", "dbo", "OutgoingEmail", 5, 0);
            // This column is flagged as identity, with the table name passed as the identity
            // sequence name; it maps a non-nullable SQL BigInt with precision 19 to long.
            base.AddElementFieldMapping("OutgoingEmailEntity", "OutgoingEmailID", "OutgoingEmailID", false, "BigInt", 0, 19, 0, true, "OutgoingEmail", (System.ComponentModel.TypeConverter)null, typeof(long), fieldIndex++);
            base.AddElementFieldMapping("OutgoingEmailEntity", "Created", "Created", false, "DateTime", 0, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(System.DateTime), fieldIndex++);
            base.AddElementFieldMapping("OutgoingEmailEntity", "IsHtml", "IsHtml", false, "Bit", 0, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(bool), fieldIndex++);
            base.AddElementFieldMapping("OutgoingEmailEntity", "IsStatus", "IsStatus", false, "Bit", 0, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(bool), fieldIndex++);
            base.AddElementFieldMapping("OutgoingEmailEntity", "IsSent", "IsSent", false, "Bit", 0, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(bool), fieldIndex++);
        }

        /// <summary>Initializes the mappings for the entity</summary>
        private void InitRepositoryElements()
        {
            int fieldIndex = 0;
            base.AddElementMapping("RepositoryEntity", "", "dbo", "Repository", 3, 0);
            // The key is again the identity column; ParentID below has the same BigInt type but is
            // not marked identity.
            base.AddElementFieldMapping("RepositoryEntity", "RepositoryID", "RepositoryID", false, "BigInt", 0, 19, 0, true, "Repository", (System.ComponentModel.TypeConverter)null, typeof(long), fieldIndex++);
            base.AddElementFieldMapping("RepositoryEntity", "ParentID", "ParentID", false, "BigInt", 0, 19, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(long), fieldIndex++);
            // Identifier is limited to 50 characters and may not be null.
            base.AddElementFieldMapping("RepositoryEntity", "Identifier", "Identifier", false, "NVarChar", 50, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(string), fieldIndex++);
        }

        /// <summary>Initializes the mappings for the entity</summary>
        private void InitOutgoingEmailAccountElements()
        {
            int fieldIndex = 0;
            base.AddElementMapping("OutgoingEmailAccountEntity", "", "dbo", "OutgoingEmailAccount", 3, 0);
            // No column of this table is marked identity, unlike the keys of OutgoingEmail and
            // Repository.
            base.AddElementFieldMapping("OutgoingEmailAccountEntity", "OutgoingEmailAccountID", "OutgoingEmailAccountID", false, "BigInt", 0, 19, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(long), fieldIndex++);
            base.AddElementFieldMapping("OutgoingEmailAccountEntity", "EmailOutboundAccountID", "EmailOutboundAccountID", false, "BigInt", 0, 19, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(long), fieldIndex++);
            // This column maps a SQL Int with precision 10 to a .NET int rather than to long.
            base.AddElementFieldMapping("OutgoingEmailAccountEntity", "OutgoingEmailID", "OutgoingEmailID", false, "Int", 0, 10, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(int), fieldIndex++);
        }

        /// <summary>Initializes the mappings for the entity</summary>
        private void InitEmailOutboundAccountElements()
        {
            int fieldIndex = 0;
            // The ten here matches the ten field mappings below.
            base.AddElementMapping("EmailOutboundAccountEntity", "", "dbo", "EmailOutboundAccount", 10, 4);
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "EmailOutboundAccountID", "EmailOutboundAccountID", false, "BigInt", 0, 19, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(long), fieldIndex++);
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "AccountName", "AccountName", false, "NVarChar", 300, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(string), fieldIndex++);
            // This column and the six after it, through DisplayName, are nullable, while the ID,
            // AccountName and UpdatePasswordInApp are not.
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "EmailAddress", "EmailAddress", true, "NVarChar", 300, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(string), fieldIndex++);
            // The three port columns are Decimal with precision 10 and scale 2, mapped to decimal,
            // so a value such as 587 is held as 587.00.
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "SmtpPort", "SmtpPort", true, "Decimal", 0, 10, 2, false, "", (System.ComponentModel.TypeConverter)null, typeof(decimal), fieldIndex++);
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "IncomingPort", "IncomingPort", true, "Decimal", 0, 10, 2, false, "", (System.ComponentModel.TypeConverter)null, typeof(decimal), fieldIndex++);
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "OutgoingPort", "OutgoingPort", true, "Decimal", 0, 10, 2, false, "", (System.ComponentModel.TypeConverter)null, typeof(decimal), fieldIndex++);
            // LastCheckin is a Decimal with precision 29 and scale 9 rather than a date type, so
            // it keeps up to nine fractional digits.
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "LastCheckin", "LastCheckin", true, "Decimal", 0, 29, 9, false, "", (System.ComponentModel.TypeConverter)null, typeof(decimal), fieldIndex++);
            // For NVarChar columns the length argument is the character limit: 255 here, 300 for
            // the address and account name, and 500 for the display name.
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "ReplyToAddress", "ReplyToAddress", true, "NVarChar", 255, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(string), fieldIndex++);
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "DisplayName", "DisplayName", true, "NVarChar", 500, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(string), fieldIndex++);
            // The Bit column maps to a non-nullable bool, as do the three flag columns on
            // OutgoingEmail.
            base.AddElementFieldMapping("EmailOutboundAccountEntity", "UpdatePasswordInApp", "UpdatePasswordInApp", false, "Bit", 0, 0, 0, false, "", (System.ComponentModel.TypeConverter)null, typeof(bool), fieldIndex++);
        }
    }
}
