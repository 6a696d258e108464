using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// Layout or pairing of a column's position information and its definition
    /// </summary>
    public class ColumnPosition
    {
        GridColumnPositionEntity columnPosition;
        GridColumn2 definition;
        EventHandler positionChangeHandler;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnPosition(GridColumnPositionEntity columnPosition, GridColumn2 definition)
        {
            this.columnPosition = columnPosition;
            this.definition = definition;
        }

        /// <summary>
        /// Adds a handler that fires when the Position of the GridColumnPositionEntity has changed
        /// </summary>
        public void AddPositionChangedHandler(EventHandler handler)
        {
            positionChangeHandler += handler;
        }

        /// <summary>
        /// Removes a handler that fires when the Position of the GridColumnPositionEntity has changed
        /// </summary>
        public void RemovePositionChangedHandler(EventHandler handler)
        {
            positionChangeHandler -= handler;
        }

        /// <summary>
        /// Save the context.  Returns true if the original value was dirty.
        /// </summary>
        public bool Save(DataConnection2 adapter)
        {
            return SaveEntity(adapter, true);
        }

        /// <summary>
        /// Save the context.  Returns true if the original value was dirty. Updates our object from the database if updatemodel it set
        /// </summary>
        public bool SaveEntity(DataConnection2 adapter, bool updateModel)
        {
            if (adapter == null)
            {
                throw new ArgumentNullException("adapter");
            }

            if (!updateModel)
            {
                // Clear the dirty flag of all our fields because we want to see if the SaveEntity modifies it, even if the database already has our values (because we're dirty)
                columnPosition.Fields = columnPosition.Fields.CloneAsDirty();
            }

            // Returns true if the original value was dirty
            bool originalChanges = columnPosition.Fields.IsDirty;

            // Save the entity
            adapter.SaveAndRefetch(columnPosition);

            return originalChanges;
        }

        /// <summary>
        /// Load a new column position from the scratch
        /// </summary>
        public void Refetch(DataConnection2 adapter)
        {
            QueryFactory factory = new QueryFactory();
            EntityQuery<GridColumnPositionEntity> query = factory.Create<GridColumnPositionEntity>()
                .Where(GridColumnPositionFields.GridColumnLayoutID == columnPosition.GridColumnLayoutID)
                .AndWhere(GridColumnPositionFields.ColumnGuid == columnPosition.ColumnGuid);

            columnPosition = adapter.FetchFirst(query);
        }

        /// <summary>
        /// Rollbacks the changes a GridColumnPositionEntity that has been modified.
        /// </summary>
        public void DiscardChanges()
        {
            columnPosition.RollbackChanges();
        }

        /// <summary>
        /// The width of the column, in pixels
        /// </summary>
        public int Width
        {
            get { return columnPosition.Width; }
            set { columnPosition.Width = value; }
        }

        /// <summary>
        /// True if the column should be shown, false if not
        /// </summary>
        public bool Visible
        {
            get { return columnPosition.Visible; }
            set { columnPosition.Visible = value; }
        }

        /// <summary>
        /// The order of the column with respect to all others in the grid.
        /// </summary>
        public int Position
        {
            get { return columnPosition.Position; }
            set
            {
                if (columnPosition.Position != value)
                {
                    columnPosition.Position = value;

                    if (positionChangeHandler != null)
                    {
                        positionChangeHandler(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The Definition of the column
        /// </summary>
        public GridColumn2 Definition
        {
            get { return definition; }
        }
    }
}
