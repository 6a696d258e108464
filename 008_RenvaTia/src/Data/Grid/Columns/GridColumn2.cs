using System;
using System.Security.Cryptography;
using System.Text;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Stores;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// Definition of one column a grid can show: its key, header, how its values are read, shown and sorted
    /// </summary>
    public class GridColumn2
    {
        int? defaultWidth;

        /// <summary>
        /// A column hidden by default, showing the given field and sorting on it
        /// </summary>
        public GridColumn2(string columnGuid, GridColumnDisplayType displayType, string headerText, object sampleValue, EntityField2 displayField)
            : this(columnGuid, false, displayType, headerText, sampleValue, displayField)
        {
        }

        /// <summary>
        /// A column showing the given field and sorting on it
        /// </summary>
        public GridColumn2(string columnGuid, bool defaultVisible, GridColumnDisplayType displayType, string headerText, object sampleValue, EntityField2 displayField)
            : this(columnGuid, defaultVisible, displayType, headerText, sampleValue, displayField, displayField)
        {
        }

        /// <summary>
        /// A column hidden by default, showing one field and sorting on another
        /// </summary>
        public GridColumn2(string columnGuid, GridColumnDisplayType displayType, string headerText, object sampleValue, EntityField2 displayField, EntityField2 sortField)
            : this(columnGuid, false, displayType, headerText, sampleValue, displayField, sortField)
        {
        }

        /// <summary>
        /// A column showing one field and sorting on another
        /// </summary>
        public GridColumn2(string columnGuid, bool defaultVisible, GridColumnDisplayType displayType, string headerText, object sampleValue, EntityField2 displayField, EntityField2 sortField)
            : this(columnGuid, defaultVisible, displayType, headerText, sampleValue, new FieldValueProvider(displayField), new GridColumnSortProvider(sortField))
        {
        }

        /// <summary>
        /// A column hidden by default, with its own value and sort providers
        /// </summary>
        public GridColumn2(string columnGuid, GridColumnDisplayType displayType, string headerText, object sampleValue, ValueProviderBase valueProvider, GridColumnSortProvider sortProvider)
            : this(columnGuid, false, displayType, headerText, sampleValue, valueProvider, sortProvider)
        {
        }

        /// <summary>
        /// A column with its own value and sort providers
        /// </summary>
        public GridColumn2(string columnGuid, bool defaultVisible, GridColumnDisplayType displayType, string headerText, object sampleValue, ValueProviderBase valueProvider, GridColumnSortProvider sortProvider)
        {
            if (displayType == null)
            {
                throw new ArgumentNullException(nameof(displayType));
            }

            ColumnGuid = ParseColumnGuid(columnGuid);
            DefaultVisible = defaultVisible;
            DisplayType = displayType;
            HeaderText = headerText;
            SampleValue = sampleValue;
            DisplayValueProvider = valueProvider;
            SortProvider = sortProvider;
            displayType.ValueProvider = valueProvider;
        }

        /// <summary>
        /// The key of the column, under which its position and format are saved
        /// </summary>
        public Guid ColumnGuid { get; }

        /// <summary>
        /// Whether a new layout shows the column
        /// </summary>
        public bool DefaultVisible { get; }

        /// <summary>
        /// How the column's values are shown
        /// </summary>
        public GridColumnDisplayType DisplayType { get; }

        /// <summary>
        /// The text of the column's header
        /// </summary>
        public string HeaderText { get; }

        /// <summary>
        /// The value shown when the column's format is previewed
        /// </summary>
        public object SampleValue { get; }

        /// <summary>
        /// Reads the value the column shows
        /// </summary>
        public ValueProviderBase DisplayValueProvider { get; }

        /// <summary>
        /// How the grid sorts on the column
        /// </summary>
        public GridColumnSortProvider SortProvider { get; }

        /// <summary>
        /// The entity the column reads from, given the grid row's entity (the row's own entity if not set)
        /// </summary>
        public Func<EntityBase2, EntityBase2> EntityTransform { get; set; }

        /// <summary>
        /// Whether the column applies to a row, given the row's value (the column applies to all rows unless set)
        /// </summary>
        public ApplicabilityTest ApplicableTest { get; set; }

        /// <summary>
        /// Width of the column in a new layout; the display type's width unless set
        /// </summary>
        public int DefaultWidth
        {
            get { return defaultWidth ?? DisplayType.DefaultWidth; }
            set { defaultWidth = value; }
        }

        /// <summary>
        /// The store type whose orders the column belongs to; null for a column of every store
        /// </summary>
        public StoreTypeCode? StoreTypeCode { get; set; }

        /// <summary>
        /// Whether long values wrap onto more lines
        /// </summary>
        public bool AutoWrap { get; set; }

        /// <summary>
        /// How the grid sizes the column
        /// </summary>
        public ColumnAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>
        /// Whether the column's values can be edited in the grid
        /// </summary>
        public bool AllowEditing { get; private set; } = true;

        /// <summary>
        /// Makes the column's values read-only in the grid
        /// </summary>
        public void DisableEditing()
        {
            AllowEditing = false;
        }

        /// <summary>
        /// Widens the column in a new layout by half its default width
        /// </summary>
        public void IncreaseDefaultWidth()
        {
            DefaultWidth += DefaultWidth / 2;
        }

        /// <summary>
        /// The key given as text: a guid, or any other name, which stands for the guid made from its bytes
        /// </summary>
        private static Guid ParseColumnGuid(string columnGuid)
        {
            Guid guid;
            if (Guid.TryParse(columnGuid, out guid))
            {
                return guid;
            }

            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(columnGuid ?? string.Empty)));
            }
        }
    }
}
