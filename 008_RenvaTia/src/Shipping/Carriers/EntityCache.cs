using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Connection;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Base class for carrier configurations
    /// </summary>
    public abstract class EntityCache<T>
        where T : EntityBase2
    {
        // The backing cache
        private RenvaTia.Data.Utility.EntityCache<T> list;
        private bool invalidated = false;

        /// <summary>
        /// Get the text description for the given T
        /// </summary>
        public abstract string GetEntityKey(T account);

        /// <summary>
        /// Get the field key to use when sorting.
        /// </summary>
        protected abstract int GetSortColumn { get; }

        /// <summary>
        /// Initialize the list.  Not done in the constructor mainly so that it can be done ansycncronously in a background thread on app startup and not have
        /// to block on the database, but its also not done lazily for the same reasons, and so if theres no connection - renvatia will still start up.
        /// </summary>
        public void Initialize()
        {
            list = new RenvaTia.Data.Utility.EntityCache<T>();
            Reload();
        }

        /// <summary>
        /// The list of entities.
        /// </summary>
        public IEnumerable<T> Entities
        {
            get
            {
                lock (list)
                {
                    if (invalidated)
                    {
                        Reload();
                    }

                    return EntityCollectionHelper.CloneList<T>(list.EntityCollection);
                }
            }
        }

        /// <summary>
        /// Persist the changes to the given entity to the database and cause the configuration to be refreshed.
        /// </summary>
        public void SaveEntity(T entity)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(entity);
            }

            Invalidate();
        }

        /// <summary>
        /// Mark the configuration as invalid, which will cause it to be re-read from the database when necessary
        /// </summary>
        public void Invalidate()
        {
            lock (list)
            {
                invalidated = true;
            }
        }

        /// <summary>
        /// Reload the list.
        /// </summary>
        private void Reload()
        {
            lock (list)
            {
                if (list.IsDirty)
                {
                    list.EntityCollection.Sort(this.GetSortColumn, ListSortDirection.Ascending);
                }

                invalidated = false;
            }
        }

        /// <summary>
        /// Get the entity that corresponds to the given ID.
        /// </summary>
        public T FindById(long accountId)
        {
            return Entities.FirstOrDefault(a => EntityCollectionHelper.GetPrimaryKeyValue(a) == accountId);
        }

        /// <summary>
        /// Delete the given account
        /// </summary>
        public void DeleteEntity3(T account)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(account);
            }

            Invalidate();
        }
    }
}
