using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// All the entities of one type, read from the database, and read again to see whether the table has changed
    /// </summary>
    public class EntityCache<T> where T : EntityBase2, IEntity2
    {
        readonly object sync = new object();
        EntityCollection<T> collection;
        string signature;

        /// <summary>
        /// Reads the entities
        /// </summary>
        public EntityCache()
        {
            Refresh();
        }

        /// <summary>
        /// The entities as last read
        /// </summary>
        public EntityCollection<T> EntityCollection
        {
            get
            {
                lock (sync)
                {
                    return collection;
                }
            }
        }

        /// <summary>
        /// Reads the table again: true when its rows differ from those last read (EntityCollection then holds the new ones)
        /// </summary>
        public bool IsDirty => Refresh();

        /// <summary>
        /// Reads the entities; true when they differ from those held (or none were held), which they then replace
        /// </summary>
        private bool Refresh()
        {
            EntityCollection<T> fetched = new EntityCollection<T>();
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(fetched, null);
            }

            // a row version (bytes) counts by its value, so a row whose only change is its version (a shipping profile saved
            // for its parts' changes) reads as changed
            string fetchedSignature = string.Join("\n", fetched.Select(entity =>
                string.Join("\t", Enumerable.Range(0, entity.Fields.Count).Select(i => entity.Fields[i].CurrentValue is byte[] bytes ? Convert.ToBase64String(bytes) : Convert.ToString(entity.Fields[i].CurrentValue)))));

            lock (sync)
            {
                if (collection != null && fetchedSignature == signature)
                {
                    return false;
                }

                collection = fetched;
                signature = fetchedSignature;
                return true;
            }
        }
    }
}
