using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// All the entities of one type, read once when first asked for and kept until a change is signalled
    /// </summary>
    public class CachedEntityList<T> where T : EntityBase2, IEntity2
    {
        readonly object syncLock = new object();
        readonly Func<ISortExpression> sort;
        readonly Func<IEnumerable<T>, IEnumerable<T>> order;

        // The entities as last read; null until read, or after a change was signalled
        List<T> entities;

        /// <summary>
        /// The database sorts the entities by the expression the given function builds when they are read
        /// (built then, not before: some entities' fields can't be named before the type is used), or the given
        /// function orders them once read
        /// </summary>
        public CachedEntityList(Func<ISortExpression> sort = null, Func<IEnumerable<T>, IEnumerable<T>> order = null)
        {
            this.sort = sort;
            this.order = order;
        }

        /// <summary>
        /// The entities changed: read them again when next asked for
        /// </summary>
        public void Invalidate()
        {
            lock (syncLock)
            {
                entities = null;
            }
        }

        /// <summary>
        /// Save the entity and read the entities again when next asked for
        /// </summary>
        public void Save(T entity)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveAndRefetch(entity);
            }

            Invalidate();
        }

        /// <summary>
        /// Delete the entity and read the entities again when next asked for
        /// </summary>
        public void Delete(T entity)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntity(entity);
            }

            Invalidate();
        }

        /// <summary>
        /// A copy of the entities, read now if not yet read
        /// </summary>
        public List<T> GetAll()
        {
            lock (syncLock)
            {
                if (entities == null)
                {
                    EntityCollection<T> loaded = new EntityCollection<T>();

                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.FetchEntityCollection(loaded, null, 0, sort?.Invoke());
                    }

                    entities = (order == null ? loaded : order(loaded)).ToList();
                }

                return entities.ToList();
            }
        }
    }
}
