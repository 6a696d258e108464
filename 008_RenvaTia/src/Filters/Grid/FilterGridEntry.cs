using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Filters.Grid
{
    /// <summary>
    /// The grid settings of a filter node for one user (or shared by all): the node's own column layout, and for a
    /// customer filter whether its order list shows only the orders matching the filter (the settings row's Inherit)
    /// </summary>
    public class FilterGridEntry
    {
        readonly FilterTarget target;
        readonly FilterNodeColumnSettingsEntity settings;
        readonly GridColumnLayoutEntity layoutEntity;

        /// <summary>
        /// The settings kept for the node and user (a null user for the shared ones), or new settings with the
        /// default columns of the node's target
        /// </summary>
        public FilterGridEntry(FilterNodeEntity node, string userID)
        {
            target = (FilterTarget) node.Filter.FilterTarget;
            GridColumnContext context = FilterNodeFactory.GetGridColumnSet(target);

            using (DataConnection2 adapter = new DataConnection2())
            {
                settings = (FilterNodeColumnSettingsEntity) adapter.FetchNewEntity(new FilterNodeColumnSettingsEntityFactory(),
                    new RelationPredicateBucket(FilterNodeColumnSettingsFields.FilterNodeID == node.FilterNodeID.ToString() & FilterNodeColumnSettingsFields.UserID == userID));

                if (settings.IsNew)
                {
                    settings.FilterNodeID = node.FilterNodeID.ToString();
                    settings.UserID = userID;
                    settings.Inherit = bool.FalseString;
                    layoutEntity = new GridColumnLayoutEntity { DefinitionSet = (int) context, DetailViewSettings = string.Empty };
                }
                else
                {
                    layoutEntity = new GridColumnLayoutEntity(long.Parse(settings.GridColumnLayoutID));
                    adapter.FetchEntity(layoutEntity);
                }
            }

            CustomColumns = new ColumnLayout(layoutEntity, ColumnFormatManager.GetColumnDefinitions(context));

            if (layoutEntity.IsNew)
            {
                CustomColumns.ResetLayout();
            }
        }

        /// <summary>
        /// The node's own column layout
        /// </summary>
        public ColumnLayout CustomColumns { get; }

        /// <summary>
        /// Whether the order list of a selected record shows only the related orders the filter matches (else all
        /// of its related orders)
        /// </summary>
        public bool UseFrozenOrderIDs
        {
            get { return bool.TryParse(settings.Inherit, out bool inherit) && inherit; }
            set { settings.Inherit = value.ToString(); }
        }

        /// <summary>
        /// The list whose rows depend on the selected records (the orders of a customer filter); null when the
        /// node's grid has none
        /// </summary>
        public FilterTarget? SelectionDependentType => target == FilterTarget.Customers ? FilterTarget.Orders : (FilterTarget?) null;

        /// <summary>
        /// Save the layout and the settings through the given adapter
        /// </summary>
        public void Save(DataConnection2 adapter)
        {
            adapter.SaveAndRefetch(layoutEntity);
            CustomColumns.Columns.SaveChanges(adapter);

            settings.GridColumnLayoutID = layoutEntity.GridColumnLayoutID.ToString();
            adapter.SaveAndRefetch(settings);
        }

        /// <summary>
        /// Put the layout and settings back as they were last read or saved
        /// </summary>
        public void Revert()
        {
            settings.RollbackChanges();
            layoutEntity.RollbackChanges();
            CustomColumns.Columns.RollbackAll();
        }
    }
}
