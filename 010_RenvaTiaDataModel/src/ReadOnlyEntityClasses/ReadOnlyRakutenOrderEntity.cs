namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    using System;
    using System.Collections.Generic;
    using RenvaTia.Data.Model.EntityInterfaces;

    /// <summary>
    /// ReadOnly implementation of the RakutenOrderEntity. This class is read-only and can't be modified.<br/><br/>Generated code.
    /// </summary>
    [Serializable]
    public class ReadOnlyRakutenOrderEntity : ReadOnlyOrderEntity, IRakutenOrderEntity
    {
        private readonly System.String _packageID;
        private readonly IEnumerable<IRakutenOrderSearchEntity> _rakutenOrderSearch;

		internal protected ReadOnlyRakutenOrderEntity(IRakutenOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			_packageID = source.RakutenPackageID;
			_rakutenOrderSearch = new List<IRakutenOrderSearchEntity>(System.Linq.Enumerable.Select(source.RakutenOrderSearch, x => x.AsReadOnly(objectMap)));
		}

        /// <summary>Gets the PackageID field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public System.String RakutenPackageID { get { return _packageID; } }

        /// <summary>Gets the RakutenOrderSearch collection. Will throw an exception if the object isn't a new object and the collection wasn't fetched.</summary>
        public IEnumerable<IRakutenOrderSearchEntity> RakutenOrderSearch { get { return _rakutenOrderSearch; } }
        
        /// <summary> Returns itself because ReadOnly objects can't be changed.</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public override IOrderEntity AsReadOnly()
        {
            return this;
        }

        /// <summary> Clones itself, using the passed in objectMap dictionary for tracking already visited objects and creating the clones</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public override IOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
        {
            return this;
        }

        /// <summary> Returns itself because ReadOnly objects can't be changed.</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public IRakutenOrderEntity AsReadOnlyRakutenOrder()
        {
            return this;
        }

        /// <summary> Clones itself, using the passed in objectMap dictionary for tracking already visited objects and creating the clones</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public IRakutenOrderEntity AsReadOnlyRakutenOrder(IDictionary<object, object> objectMap)
        {
            return this;
        }

        /// <summary>
        /// Converts search entries to their read-only form using a shared object map
        /// </summary>
        private sealed class RakutenOrderSearchConverter
        {
            public IDictionary<object, object> objectMap;

            internal IRakutenOrderSearchEntity ConvertSearch(IRakutenOrderSearchEntity search)
            {
                return search.AsReadOnly(objectMap);
            }
        }
    }
}
