using System;
using System.Linq;
using System.Windows.Forms;
using Divelements.SandGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Users;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// A grid's columns made from the user's saved column layout kept under a settings key, built from the column
    /// definitions of a context
    /// </summary>
    public class ColumnDefinition : GridColumnDefinition
    {
        readonly Guid settingsKey;
        readonly GridColumnContext context;
        readonly Action<ColumnLayout> defaults;
        ColumnLayout layout;
        GridColumnLayoutEntity layoutEntity;
        bool includeHidden = true;

        /// <summary>
        /// Constructor: the defaults callback sets up a layout the user has not saved yet
        /// </summary>
        public ColumnDefinition(Guid settingsKey, GridColumnContext context, Action<ColumnLayout> defaults)
        {
            this.settingsKey = settingsKey;
            this.context = context;
            this.defaults = defaults;
        }

        /// <summary>
        /// The user's layout for the key, made (with its defaults) and saved the first time
        /// </summary>
        public ColumnLayout Layout
        {
            get
            {
                if (layout == null)
                {
                    LoadLayout();
                }

                return layout;
            }
        }

        /// <summary>
        /// Load the layout kept for the user under the key, or make and keep a new one
        /// </summary>
        private void LoadLayout()
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                long userID = UserSession2.GetUser().UserID;
                UserColumnSettingsEntity settings = (UserColumnSettingsEntity) adapter.FetchNewEntity(new UserColumnSettingsEntityFactory(),
                    new RelationPredicateBucket(UserColumnSettingsFields.SettingsKey == settingsKey.ToString() & UserColumnSettingsFields.UserID == userID));

                if (!settings.IsNew)
                {
                    layoutEntity = new GridColumnLayoutEntity(settings.GridColumnLayoutID);
                    adapter.FetchEntity(layoutEntity);
                    layout = new ColumnLayout(layoutEntity, ColumnFormatManager.GetColumnDefinitions(context));
                    return;
                }

                layoutEntity = new GridColumnLayoutEntity { DefinitionSet = (int) context, DetailViewSettings = string.Empty };
                layout = new ColumnLayout(layoutEntity, ColumnFormatManager.GetColumnDefinitions(context));
                defaults?.Invoke(layout);
                layout.ResetLayout();
                adapter.SaveAndRefetch(layoutEntity);
                layout.Columns.SaveChanges(adapter);

                settings.SettingsKey = settingsKey.ToString();
                settings.UserID = userID;
                settings.GridColumnLayoutID = layoutEntity.GridColumnLayoutID;
                adapter.SaveAndRefetch(settings);
            }
        }

        /// <summary>
        /// Set whether the columns the layout hides are added to the grid (hidden) too
        /// </summary>
        public void SetIncludeHidden(bool includeHidden)
        {
            this.includeHidden = includeHidden;
        }

        /// <summary>
        /// Lay out the grid's columns as the layout holds them
        /// </summary>
        public override void ApplyColumns(CopyPrintGrid grid)
        {
            grid.Columns.Clear();

            foreach (ColumnPosition position in Layout.Columns.Where(p => includeHidden || p.Visible).OrderBy(p => p.Position))
            {
                grid.Columns.Add(new EntityColumn(position.Definition) { Width = position.Width, Visible = position.Visible, DisplayIndex = position.Position });
            }
        }

        /// <summary>
        /// Sort the grid as the layout holds it
        /// </summary>
        public override void ApplySort(CopyPrintGrid grid)
        {
            EntityColumn column = grid.Columns.OfType<EntityColumn>().FirstOrDefault(c => c.ColumnGuid == Layout.DisplaySortColumnID && c.Visible);
            if (column != null)
            {
                grid.SortDirection = Layout.DisplaySortDirection;
                grid.SortColumn = column;
            }
        }

        /// <summary>
        /// Keep the grid's columns and sort in the layout
        /// </summary>
        public override void SaveLayout(CopyPrintGrid grid)
        {
            GridColumn[] shown = grid.Columns.DisplayColumns;
            foreach (EntityColumn column in grid.Columns.OfType<EntityColumn>())
            {
                ColumnPosition position = Layout.Columns[column.ColumnGuid];
                position.Width = column.Width;
                position.Visible = column.Visible;
                position.Position = column.Visible ? Array.IndexOf(shown, column) : position.Position;
            }

            if (grid.SortColumn is EntityColumn sortColumn)
            {
                Layout.DisplaySortColumnID = sortColumn.ColumnGuid;
                Layout.DisplaySortDirection = grid.SortDirection;
            }

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(layoutEntity);
                Layout.Columns.SaveChanges(adapter);
            }
        }

        /// <summary>
        /// The control that edits the layout; the given callback runs after each change is applied to the grid
        /// </summary>
        public override UserControl CreateEditor(CopyPrintGrid grid, MethodInvoker layoutChanged)
        {
            ColumnLayoutEditor editor = new ColumnLayoutEditor();
            editor.LoadLayout(Layout);
            editor.Changed += (sender, e) => layoutChanged();

            return editor;
        }

        /// <summary>
        /// The dialog that edits the layout
        /// </summary>
        public override Form CreateSettingsDialog()
        {
            ColumnLayoutEditor editor = new ColumnLayoutEditor { Dock = DockStyle.Fill };
            editor.LoadLayout(Layout);

            Form dialog = new Form { ClientSize = editor.Size, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            dialog.Controls.Add(editor);
            return dialog;
        }
    }
}
