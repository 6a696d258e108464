/*
 * Builds a multi-line log text about a failed concurrent save: the first primary-key field's name
 * and current value, the entity type, the session's user and computer, one line per exception Data
 * entry, and the entity the exception reports as failed.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Helper class used when logging out SQL
    /// </summary>
    public static class ConcurrencyExceptionFormatter
    {
        /// <summary>
        /// Creates the lines that show an entity this failed
        /// </summary>
        public static string FormatConcurrencyError(IEntity2 entity, string entityType, ORMConcurrencyException ex)
        {
            // A null exception gives an empty string before any entity or session value is read.
            if (ex == null)
            {
                return string.Empty;
            }

            string otherChanges = string.Empty;

            // With no Data entries, otherChanges stays empty and DebugInfo follows Computer Name
            // directly.
            foreach (object key in ex.Data.Keys)
            {
                otherChanges += string.Format("Other: {0}={1}{2}", key, ex.Data[key], Environment.NewLine);
            }

            // Only the first primary-key field is shown, its name spliced into the format text
            // itself.
            return string.Format("Attempting to apply:" + Environment.NewLine
                + entity.PrimaryKeyFields[0].Name + ": {0}" + Environment.NewLine
                + "Entity Type: {1}" + Environment.NewLine
                + "User Name: {2}" + Environment.NewLine
                + "Computer ID: {3}" + Environment.NewLine
                + "Computer Name: {4}" + Environment.NewLine
                + "{5}DebugInfo: {6}" + Environment.NewLine,
                ((IEntityFieldCore) entity.Fields[entity.PrimaryKeyFields[0].Name]).CurrentValue,
                entityType,
                UserSession2.User.Username,
                UserSession2.Computer.ComputerID,
                UserSession2.Computer.Name,
                otherChanges,
                ex.EntityWhichFailed);
        }
    }
}
