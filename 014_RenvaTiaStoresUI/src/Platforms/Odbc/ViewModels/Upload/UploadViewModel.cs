/*
 * Loads an ODBC store's upload columns and its saved XML upload map, and exposes the shipment and
 * shipment-address mappings for editing. It then checks them and writes them back as a serialized
 * map. LoadFromStore must run before anything else: LoadDataSource fills Columns, and LoadFieldMap
 * reads Columns to blank out entries whose column is gone. SaveToStore merges the entries of both
 * field map view models into a new map, restoring the loaded map name and setting the record
 * identifier. ValidateMappings rejects a column used by more than one entry, then required
 * shipment fields left unmapped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Core.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource;
using RenvaTia.Stores.Platforms.Odbc.DataSource.Schema;
using RenvaTia.Stores.Platforms.Odbc.Mapping;

namespace RenvaTia.Stores.UI.Platforms.Odbc.ViewModels.Upload
{
    /// <summary>
    /// Page to map RenvaTia fields to fields in an external database.
    /// </summary>
    public class UploadViewModel : INotifyPropertyChanged, IUploadViewModel
    {
        readonly string DefaultMapNameText = Resources.Build.NameMap;

        private readonly MapCatalog fieldMapFactory;
        private readonly IMessageHelper messageHelper;
        /// <summary>
        /// Takes the store's UploadColumnSource string and returns the schema object that
        /// LoadDataSource then fills with columns.
        /// </summary>
        private readonly Func<string, OdbcSchema> createColumnSource;
        private readonly OdbcDataSource dataSource;
        private OdbcFieldMapViewModel selectedFieldMap;
        private readonly PropertyChangeNotifier handler;
        private ObservableCollection<OdbcColumn> columns;

        /// <summary>
        /// Read from the stored map in LoadFieldMap and copied onto the rebuilt map in
        /// CreateFieldMap, so saving keeps the map's name.
        /// </summary>
        private string mapName;

        /// <summary>
        /// Marks "no column mapped". It is the first entry of Columns and replaces columns that are
        /// not found in the database, and ValidateMappings treats it like a missing column.
        /// </summary>
        private const string indeterminateText = "(None)";

        private OdbcSchema columnSource;

        /// <summary>
        /// Event raised when a property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public UploadViewModel(MapCatalog fieldMapFactory, IMessageHelper messageHelper,
            Func<string, OdbcSchema> createColumnSource, OdbcDataSource dataSource)
        {
            this.fieldMapFactory = fieldMapFactory;
            this.messageHelper = messageHelper;
            this.createColumnSource = createColumnSource;
            this.dataSource = dataSource;

            // The lambda reads the PropertyChanged field each time it is called, so handlers added
            // after construction are still notified.
            handler = new PropertyChangeNotifier(this, () => PropertyChanged);
        }

        /// <summary>
        /// Get the column source used in this page
        /// </summary>
        public OdbcSchema GetSchema()
        {
            return columnSource;
        }

        /// <summary>
        /// Set column source for this page
        /// </summary>
        private void SetColumnSource(OdbcSchema value)
        {
            columnSource = value;
        }

        /// <summary>
        /// Shipment field map
        /// </summary>
        public OdbcFieldMapViewModel Shipment { get; set; }

        /// <summary>
        /// Shipment Address field map
        /// </summary>
        public OdbcFieldMapViewModel ShipmentAddress { get; set; }

        /// <summary>
        /// Single field map, multi-element field map, or otherwise
        /// </summary>
        public OdbcFieldMapViewModel SelectedFieldMap
        {
            get { return selectedFieldMap; }
            set { handler.Set(nameof(SelectedFieldMap), ref selectedFieldMap, value); }
        }

        /// <summary>
        /// Columns to display in the data grid
        /// </summary>
        public ObservableCollection<OdbcColumn> Columns
        {
            get { return columns; }
            set { handler.Set(nameof(Columns), ref columns, value); }
        }

        /// <summary>
        /// Load the UserControl
        /// </summary>
        public void LoadFromStore(OdbcStoreEntity store)
        {
            // The store must be non-null here: both steps below read its upload settings.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(store, nameof(store));

            // Order matters: FixInvalidExternalFields, reached through LoadFieldMap, searches
            // Columns, which is only set by LoadDataSource.
            LoadDataSource(store);
            LoadFieldMap(store.UploadMap);
        }

        /// <summary>
        /// Load the data source columns
        /// </summary>
        private void LoadDataSource(OdbcStoreEntity store)
        {
            OdbcSourceSelection table = dataSource.LoadSelection(store, true);

            // Setup the appropriate column source
            OdbcSchema columnSource = createColumnSource(store.UploadColumnSource);
            // Builds the schema's columns from the loaded selection, treating the upload column
            // source as a table.
            columnSource.CreateColumns(table, store.UploadColumnSource, ColumnSourceKind.Table);

            SetColumnSource(columnSource);

            // Fill in the available columns
            Columns = new ObservableCollection<OdbcColumn>(GetSchema().Columns);
            // The placeholder sits at index 0, ahead of the real columns, so entries reset to it
            // still match an item in the list.
            Columns.Insert(0, new OdbcColumn(indeterminateText, indeterminateText));
        }

        /// <summary>
        /// Load the field maps
        /// </summary>
        private void LoadFieldMap(string map)
        {
            MapDefinition fieldMap = fieldMapFactory.CreateFromXml(map);

            mapName = fieldMap.Name;

            // Runs before the view models are built, so they receive entries already switched to
            // the placeholder.
            FixInvalidExternalFields(fieldMap);

            Shipment = new OdbcFieldMapViewModel(DefaultMapNameText, fieldMapFactory.CreateShipment(fieldMap));
            // Shipment starts as the selected map.
            SelectedFieldMap = Shipment;
            ShipmentAddress = new OdbcFieldMapViewModel(DefaultMapNameText, fieldMapFactory.CreateShipmentAddress(fieldMap));
        }

        /// <summary>
        /// Ensures that any external fields that are not mapped to a renvatia field have a column name that the DB query knows about
        /// </summary>
        private void FixInvalidExternalFields(MapDefinition fieldMap)
        {
                // An empty map skips all checks and shows no warning.
                if (fieldMap.Entries.Any())
                {
                    List<string> missingFields = new List<string>();
                    foreach (var mapping in fieldMap.Entries)
                    {
                        // Names must match exactly, case included, under invariant culture. An
                        // entry already on "(None)" matches the placeholder column and is never
                        // reported.
                        if (!Columns.Any(x => x.Name.Equals(mapping.ExternalField.Column.Name, StringComparison.InvariantCulture)))
                        {
                            // The reported name is trimmed but the comparison is not. For example,
                            // a stored "Zip " that is not found is reported as "Zip", and Distinct
                            // lists it once even if several entries used it.
                            missingFields.Add(mapping.ExternalField.Column.Name.Trim());

                            mapping.ExternalField.Column = new OdbcColumn(indeterminateText, indeterminateText);
                        }
                    }

                    if (missingFields.Any())
                    {
                        messageHelper.ShowWarning("Columns not found in database: " +
                                                string.Join(", ", missingFields.Distinct()) +
                                                ".\r\n\r\nMapping for these columns will be skipped.");
                    }
                }
        }

        /// <summary>
        /// Save the page
        /// </summary>
        public void SaveToStore(OdbcStoreEntity store)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(store, nameof(store));

            MapDefinition map = CreateFieldMap();

            try
            {
                // If serialization throws RenvaTiaOdbcException, the error is shown and
                // store.UploadMap keeps its previous value.
                store.UploadMap = map.Serialize();
            }
            catch (RenvaTiaOdbcException ex)
            {
                messageHelper.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Create a field map from the current GUI controls
        /// </summary>
        private MapDefinition CreateFieldMap()
        {
            // Shipment entries come first, then shipment-address entries, all in one list for the
            // factory.
            List<IOdbcFieldMapEntry> allMapEntries = Shipment.Entries.ToList();
            allMapEntries.AddRange(ShipmentAddress.Entries);
            
            // Create a MapDefinition from the currently selected entries.
            MapDefinition map = fieldMapFactory.CreateFieldMap(allMapEntries);

            var orderNumberEntries = map.GetMappedEntries(OrderFields.OrderNumberComplete);
            // The record identifier is the column of the first entry mapped to the complete order
            // number, or null when no entry maps it.
            map.RecordIdentifierSource = orderNumberEntries.FirstOrDefault()?.ExternalField.Column.Name;

            map.Name = mapName;
            return map;
        }

        /// <summary>
        /// Ensure that the field map is not in an error state
        /// </summary>
        public bool ValidateMappings()
        {
            // Collects the entries that have a real column: a null Column yields null, which is
            // not equal to false, so it is left out, and so is the placeholder.
            var requiredButMissing = Shipment.Entries
                .Where(x => x.ExternalField.Column?.Name.Equals(indeterminateText, StringComparison.InvariantCulture) == false)
                .ToList();
            requiredButMissing.AddRange(ShipmentAddress.Entries
                .Where(x => x.ExternalField.Column?.Name.Equals(indeterminateText, StringComparison.InvariantCulture) == false));

            // Grouping by column name and skipping one per group leaves only the extra uses. For
            // example, entries A and B on "OrderId" and C on "Total" leave B, so "OrderId" is
            // reported once with the prefix.
            var duplicateAssignments = requiredButMissing
                .GroupBy(x => x.ExternalField.Column.Name)
                .SelectMany(x => x.Skip(1))
                .Select(x => x.ExternalField.Column.Name)
                .Distinct()
                .Select(x => Resources.Build.UploadMapDuplicatePrefix + x)
                .ToArray();

            if (duplicateAssignments.Any())
            {
                var errors = string.Join(Environment.NewLine, duplicateAssignments);

                messageHelper.ShowError(Resources.Build.UploadColumnSourcesAreDuplicated + Environment.NewLine + errors);

                return false;
            }

            // Uses "!= false" so that both a null Column and the placeholder count as unmapped.
            // Only Shipment entries are checked for required fields.
            var shipmentRequired = Shipment.Entries.Where(x => x.RenvaTiaField.IsRequired 
                    && x.ExternalField.Column?.Name.Equals(indeterminateText, StringComparison.InvariantCulture) != false)
                .ToList();

            // A single missing field is named on its own. Several are joined with the resource
            // separator in the next branch.
            if (shipmentRequired.Count() == 1)
            {
                var missing = shipmentRequired.FirstOrDefault()?.RenvaTiaField.Name;

                messageHelper.ShowError(missing + Resources.Build.ColumnFieldMustBeMapped + missing +
                                        Resources.Build.ColumnFieldMustBeMapped);
                return false;
            }

            if (shipmentRequired.Count() > 1)
            {
                var missing = string.Join(Resources.Build.UploadMapComma, shipmentRequired.Select(x => x.RenvaTiaField.Name));

                messageHelper.ShowError(missing + Resources.Build.ColumnFieldMustBeMapped + missing +
                                        Resources.Build.ColumnFieldMustBeMapped);
                return false;
            }

            // Reached only when no column is shared and every required shipment field has a
            // column.
            return true;
        }
    }
}
