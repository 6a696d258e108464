using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using RenvaTia.Data.Connection;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom;
using log4net;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// Layout for columns of a grid, which controls which columns it contains, their order, and their size
    /// </summary>
    public class GridColumnLayout : IEnumerable<ColumnPosition>
    {
        // Logger 
        static readonly ILog log = LogManager.GetLogger(typeof(GridColumnLayout));

        GridColumnLayoutEntity columnLayout;

        // True while we are renumbering the positions ourselves
        bool suppressPositionChanges;

        List<ColumnPosition> positionContextList = new List<ColumnPosition>();

        /// <summary>
        /// Constructor
        /// </summary>
        public GridColumnLayout(GridColumnLayoutEntity columnLayout, ICollection<GridColumn2> definitions)
        {
            this.columnLayout = columnLayout;

            LoadColumns(new List<GridColumn2>(definitions));
        }

        /// <summary>
        /// Load the existing positions, add defaults for new columns, and save them all
        /// </summary>
        private void LoadColumns(List<GridColumn2> columnDefinitions)
        {
            List<GridColumn2> newDefinitions = new List<GridColumn2>(columnDefinitions);

            LoadContexts(newDefinitions);

            if (AddMissingDefaults(newDefinitions, columnDefinitions))
            {
                PositionColumns();
            }

            if (!columnLayout.IsNew)
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    foreach (ColumnPosition context in positionContextList)
                    {
                        try
                        {
                            context.Save(adapter);
                        }
                        catch (ORMQueryExecutionException ex)
                        {
                            if (ex.InnerException is SqlException sqlException && sqlException.Number == 2601)
                            {
                                log.InfoFormat("Column position was already saved elsewhere - re-fetching.");
                                context.Refetch(adapter);
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }
                }
            }

            foreach (ColumnPosition context in positionContextList)
            {
                context.AddPositionChangedHandler(OnPositionChanged);
            }
        }

        /// <summary>
        /// Load all the contexts from the columnLayout entity and the columnDefinition list
        /// </summary>
        private void LoadContexts(List<GridColumn2> cachedDefinitions)
        {
            // Nothing to do for new entities
            if (columnLayout.IsNew)
            {
                return;
            }

            GridColumnPositionCollection positions = GridColumnPositionCollection.Fetch(DataConnection2.GetDefault(), GridColumnPositionFields.GridColumnLayoutID == columnLayout.GridColumnLayoutID);

            // pull off ones as we go that we don't use - Contexts we load, or removed ones
            GridColumnPositionCollection toDelete = new GridColumnPositionCollection();

            // Go through each one that was loaded
            foreach (GridColumnPositionEntity position in new List<GridColumnPositionEntity>(positions))
            {
                GridColumn2 found = FindDefinition(position.ColumnGuid, cachedDefinitions);

                if (found == null)
                {
                    log.InfoFormat("Marking column position '{0}' for cleanup - has no definition", position.ColumnGuid);

                    // It's an obsolete column, remove and delete it
                    positions.Remove(position);
                    toDelete.Add(position);
                }
                else
                {
                    positionContextList.Add(new ColumnPosition(position, found));
                    cachedDefinitions.Remove(found);
                }
            }

            SortColumns();

            // Delete any obsolete column layouts we found
            if (toDelete.Count > 0)
            {
                PositionColumns();

                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    adapter.DeleteEntityCollection(toDelete);

                    SaveChanges(adapter);

                    adapter.Commit();
                }
            }
        }

        /// <summary>
        /// Save all the changes to the DB, and validate the layouts if anything changed
        /// </summary>
        public void SaveChanges(DataConnection2 adapter)
        {
            bool anyChange = false;

            foreach (ColumnPosition context in positionContextList)
            {
                anyChange |= context.Save(adapter);
            }

            // If any of our context changed, validate the database
            if (anyChange)
            {
                try
                {
                    ActionProcedures.ValidateGridLayouts(adapter);
                }
                catch (SqlException ex)
                {
                    // Try to update just our columns if someone else just did, and then validate again
                    if (ex.Message.Contains("58213EC3-B643-4E30-98CD-BB4ABCDEF1D2"))
                    {
                        foreach (ColumnPosition context in positionContextList)
                        {
                            context.SaveEntity(adapter, false);
                        }

                        ActionProcedures.ValidateGridLayouts(adapter);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Clears changes to GridColumnPositionEntity objects that are dirty
        /// </summary>
        public void RollbackAll()
        {
            foreach (ColumnPosition context in positionContextList)
            {
                context.DiscardChanges();
            }

            SortColumns();
        }

        /// <summary>
        /// Retrieve the context for the given column
        /// </summary>
        public ColumnPosition this[Guid guid]
        {
            get
            {
                foreach (ColumnPosition context in positionContextList)
                {
                    if (context.Definition.ColumnGuid == guid)
                    {
                        return context;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Find the context associated with the provider mapped to the specified entity field. (This could be a different field than what is mapped to the SortEntityField)
        /// </summary>
        public ColumnPosition this[EntityField2 entityField]
        {
            get
            {
                foreach (ColumnPosition context in positionContextList)
                {
                    if (EntityCollectionHelper.AreFieldsEqual(context.Definition.DisplayValueProvider.FirstEntityField(), entityField))
                    {
                        return context;
                    }

                    // Also check if the SortEntityField matches
                    if (EntityCollectionHelper.AreFieldsEqual(context.Definition.SortProvider.SortEntityFields().FirstOrDefault(), entityField))
                    {
                        return context;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Enumerate the column positions
        /// </summary>
        public IEnumerator<ColumnPosition> GetEnumerator()
        {
            return positionContextList.GetEnumerator();
        }

        /// <summary>
        /// Enumerate the column positions
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return positionContextList.GetEnumerator();
        }

        /// <summary>
        /// Add the defaults for the new columns that were found in the definition collection, but not the layout
        /// </summary>
        private bool AddMissingDefaults(List<GridColumn2> columnDefinitions, List<GridColumn2> allDefinitions)
        {
            // Nothing to add
            if (columnDefinitions.Count == 0)
            {
                return false;
            }

            bool anyChanges = columnDefinitions.Count != allDefinitions.Count;

            // Go through each definition
            foreach (GridColumn2 definition in columnDefinitions)
            {
                if (anyChanges)
                {
                    log.InfoFormat("Column '{0}' '{1}' is new, setting to defaults", definition.HeaderText, definition.ColumnGuid);
                }

                // Create a new one with sane defaults
                ColumnPosition context = new ColumnPosition(
                    new GridColumnPositionEntity
                    {
                        GridColumnLayout = columnLayout,
                        ColumnGuid = definition.ColumnGuid,
                        Visible = definition.DefaultVisible,
                        Width = definition.DefaultWidth,
                        Position = -1
                    }, definition);

                // Get the index of where the position would be in the position columns List
                int index = positionContextList.Count;
                int defIndex = allDefinitions.IndexOf(definition);

                if (defIndex == 0)
                {
                    index = 0;
                }
                else
                {
                    for (int j = 0; j < positionContextList.Count; j++)
                    {
                        if (positionContextList[j].Definition == allDefinitions[defIndex - 1])
                        {
                            index = j + 1;
                        }
                    }
                }
                // Insert it right after the definition that comes before it in the defition list
                positionContextList.Insert(index, context);
            }
            columnDefinitions.Clear();
            return true;
        }

        /// <summary>
        /// Find the definition matching the given guid
        /// </summary>
        private GridColumn2 FindDefinition(Guid guid, List<GridColumn2> definitions)
        {
            foreach (GridColumn2 definition in definitions)
            {
                if (definition.ColumnGuid == guid)
                {
                    return definition;
                }
            }

            return null;
        }

        /// <summary>
        /// Sort the contexts by their position
        /// </summary>
        private void SortColumns()
        {
            // Sort the columns
            positionContextList.Sort((column1, column2) => column1.Position.CompareTo(column2.Position));
        }

        /// <summary>
        /// Assigns each context in the contextList its corresponding position
        /// </summary>
        private void PositionColumns()
        {
            suppressPositionChanges = true;

            for (int i = 0; i < positionContextList.Count; i++)
            {
                positionContextList[i].Position = i;
            }

            suppressPositionChanges = false;
        }

        /// <summary>
        /// A column was moved, so move its context and renumber the rest
        /// </summary>
        private void OnPositionChanged(object sender, EventArgs e)
        {
            if (suppressPositionChanges)
            {
                return;
            }

            ColumnPosition context = (ColumnPosition) sender;

            positionContextList.Remove(context);
            positionContextList.Insert(context.Position, context);

            PositionColumns();
        }
    }
}
