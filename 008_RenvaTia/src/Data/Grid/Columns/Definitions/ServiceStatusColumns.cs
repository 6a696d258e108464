/*
 * Builds the service status grid columns together with the private helpers they use for link text
 * and sorting. Status and Restart get their values from FuncValueProvider lambdas over the row
 * entity, and Computer reads the ComputerID field. Each of these three columns sorts through a
 * GridColumnSortProvider backed by one of the private methods. The two date columns bind the last
 * start and last stop fields, and the stop column's display is wrapped by
 * GridServiceStopTimeDecorator.
 */
using System;
using Divelements.SandGrid;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Services;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Users;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators;
using RenvaTia.Data.Grid.Columns.ValueProviders;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Column definitions for the grids involving RenvaTia services
    /// </summary>
    public static class ServiceStatusColumns
    {
        /// <summary>
        /// Column definitions for the service status grid
        /// </summary>
        public static GridColumnCollection CreateServiceStatusColumns()
        {
            // Status sorts through AutoStart, which yields the status description text. Computer
            // sorts by computer name. Restart passes the whole entity as its value and sorts by
            // the link text.
            GridColumnCollection set = new GridColumnCollection
            {
                new GridColumn2("Status", true, new GridEnumDisplayType<RenvaTia.ApplicationCore.Services.ServiceStatus>(EnumSortMethod.Value), "Status", "Running", new FuncValueProvider(entity => ((ServiceStatusEntity) entity).GetServiceStatus()), new GridColumnSortProvider(AutoStart)){DefaultWidth = 125},

                new GridColumn2("Computer", true, new GridComputerDisplayType(), "Computer", string.Empty, new FieldValueProvider(ServiceStatusFields.ComputerID), new GridColumnSortProvider(Computer)){DefaultWidth = 140},

                new GridColumn2("LastStart", true, new GridDateDisplayType { UseDescriptiveDates = true }, "Last Start", DateTimeUtility.ParseDate("1/1/2000 12:00 PM").ToUniversalTime(), ServiceStatusFields.LastStartDateTime) { DefaultWidth = 125 },

                new GridColumn2("LastStop", true,  new GridDateDisplayType { UseDescriptiveDates = true }.Decorate(new GridServiceStopTimeDecorator()), "Last Stop", DateTimeUtility.ParseDate("1/1/2000 12:00 PM").ToUniversalTime(), ServiceStatusFields.LastStopDateTime) { DefaultWidth = 125 },

                new GridColumn2("", true, new GridActionDisplayType(SafelyRestartRenvaTiaExeText, GridLinkAction.Start), "Restart", string.Empty, new FuncValueProvider(entity => entity), new GridColumnSortProvider(SafelyRestartRenvaTiaExeText)){DefaultWidth=35}
            };

            return set;
        }

        /// <summary>
        /// Text of the restart link for the given service status
        /// </summary>
        private static string SafelyRestartRenvaTiaExeText(object entity)
        {
            // The as cast yields null for any value that is not a ServiceStatusEntity, so such
            // values get empty link text.
            ServiceStatusEntity serviceStatus = entity as ServiceStatusEntity;

            // The restart link appears only on the row for the current session's computer, and
            // only while that service is not Running.
            if (serviceStatus != null && object.Equals(serviceStatus.Computer, UserSession2.Computer) && serviceStatus.GetServiceStatus() != RenvaTia.ApplicationCore.Services.ServiceStatus.Running)
            {
                return "Restart RenvaTia";
            }

            return string.Empty;
        }

        /// <summary>
        /// Status value
        /// </summary>
        private static object AutoStart(EntityBase2 input)
        {
            // The cast is unchecked, so an input that is not a ServiceStatusEntity throws
            // InvalidCastException.
            return EnumDescriptions.GetDescription(((ServiceStatusEntity) input).GetServiceStatus());
        }

        /// <summary>
        /// Computer
        /// </summary>
        private static object Computer(EntityBase2 input)
        {
            // Resolves the computer's name through ComputerCache by ComputerID, so the column
            // sorts by name rather than by ID.
            return ComputerCache.FindById(((ServiceStatusEntity)input).ComputerID).Name;
        }
    }
}
