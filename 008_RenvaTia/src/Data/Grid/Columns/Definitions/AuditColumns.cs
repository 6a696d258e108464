/*
 * Builds the seven columns of the audit transaction grid and returns them in a new collection on
 * each call. Most columns bind a single audit field. User and Computer also name a field from the
 * related user or computer entity, and Entity supplies explicit value and sort providers keyed on
 * EntityID. The Detail column is bound to AuditID and is given an AuditEntity with HasEvents set.
 */
using System;
using Divelements.SandGrid;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Properties;
using RenvaTia.Users.Audit;
using RenvaTia.Users.Audit.CoreExtensions.Grid;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Definitions for grids that include audit transactions
    /// </summary>
    public static class AuditColumns
    {
        /// <summary>
        /// Column definitions for the AuditTransaction grid
        /// </summary>
        public static GridColumnCollection CreateAuditColumns()
        {
            // The Date column passes the result of DateTimeUtility.ParseDate through
            // ToUniversalTime, so the column receives a UTC value whatever the local time zone is.
            // Computer and Reason are the only columns here built without the boolean second
            // argument.
            GridColumnCollection set = new GridColumnCollection
            {
                new GridColumn2("Type", true, new GridEnumDisplayType<AuditActionType>(EnumSortMethod.Value), "Action", AuditActionType.Logon, AuditFields.Action),

                new GridColumn2("User", true, new GridUserDisplayType(), "User", new object[] { "Unknown", Resources.user_16}, AuditFields.UserID, UserFields.Username),

                new GridColumn2("Date", true, new GridDateDisplayType { UseDescriptiveDates = true}, "Date", DateTimeUtility.ParseDate("1/1/2000 12:00 PM").ToUniversalTime(), AuditFields.Date),

                new GridColumn2("Computer", new GridComputerDisplayType(), "Computer", "Unknown", AuditFields.ComputerID, ComputerFields.Name),

                new GridColumn2("Reason", new GridAuditReasonDisplayType(), "Reason", string.Empty, AuditFields.Reason),

                new GridColumn2("Entity", true, new GridEntityDisplayType(), "Entity", new GridEntityDisplayInfo(6, (EntityType) 132, "Sample Item"), new FieldValueProvider(AuditFields.EntityID), new FieldSortProvider(AuditFields.EntityID)){DefaultWidth=225},

                new GridColumn2("Detail", true, new AuditDetailDisplayType(), "Detail", new AuditEntity { HasEvents = true}, AuditFields.AuditID) { DefaultWidth = 45 }
            };

            return set;
        }
    }
}
