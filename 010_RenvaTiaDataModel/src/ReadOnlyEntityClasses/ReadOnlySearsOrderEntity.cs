namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    using System;
    using System.Collections.Generic;
    using RenvaTia.Data.Model.EntityInterfaces;

    /// <summary>
    /// ReadOnly implementation of the SearsOrderEntity. This class is read-only and can't be modified.<br/><br/>Generated code.
    /// </summary>
    [Serializable]
    public class ReadOnlySearsOrderEntity : ReadOnlyOrderEntity, ISearsOrderEntity
    {
        private readonly string _poNumber, _poNumberWithDate;
        private readonly int _locationID;
        private readonly decimal _commission;
        private readonly bool _customerPickup;
        private readonly IEnumerable<ISearsOrderSearchEntity> _searsOrderSearch;

		internal protected ReadOnlySearsOrderEntity(ISearsOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			_poNumber = source.PoNumber;
			_poNumberWithDate = source.PoNumberWithDate;
			_locationID = source.LocationID;
			_commission = source.Commission;
			_customerPickup = source.CustomerPickup;
			_searsOrderSearch = new List<ISearsOrderSearchEntity>(System.Linq.Enumerable.Select(source.SearsOrderSearch, x => x.AsReadOnly(objectMap)));
		}

        /// <summary>Gets the PoNumber field.</summary>
        public string PoNumber { get { return _poNumber; } }
        /// <summary>Gets the PoNumberWithDate field.</summary>
        public string PoNumberWithDate { get { return _poNumberWithDate; } }
        /// <summary>Gets the LocationID field.</summary>
        public int LocationID { get { return _locationID; } }
        /// <summary>Gets the Commission field.</summary>
        public decimal Commission { get { return _commission; } }
        /// <summary>Gets the CustomerPickup field.</summary>
        public bool CustomerPickup { get { return _customerPickup; } }

        /// <summary>Gets the SearsOrderSearch collection. Will throw an exception if the object isn't a new object and the collection wasn't fetched.</summary>
        public IEnumerable<ISearsOrderSearchEntity> SearsOrderSearch { get { return _searsOrderSearch; } }
        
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
        public ISearsOrderEntity AsReadOnlySearsOrder()
        {
            return this;
        }

        /// <summary> Clones itself, using the passed in objectMap dictionary for tracking already visited objects and creating the clones</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public ISearsOrderEntity AsReadOnlySearsOrder(IDictionary<object, object> objectMap)
        {
            return this;
        }
    }
}
