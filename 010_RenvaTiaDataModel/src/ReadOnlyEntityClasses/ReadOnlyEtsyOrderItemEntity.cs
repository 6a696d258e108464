using System;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    /// <summary>
    /// The read-only representation of a <see cref="EtsyOrderItemEntity"/>
    /// </summary>
    [Serializable]
    public class ReadOnlyEtsyOrderItemEntity : ReadOnlyOrderItemEntity, IEtsyOrderItemEntity
    {
        // Member variables
        private readonly string listingID;
        private readonly string transactionID;

        /// <summary>
        /// Constructor
        /// </summary>
        internal ReadOnlyEtsyOrderItemEntity(IEtsyOrderItemEntity model, IDictionary<object, object> objectMap) :
            base(model, objectMap)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(model, nameof(model));
            Selteza.Shared.ArgumentChecker.EnsureNotNull(objectMap, nameof(objectMap));

            // If the object map doesn't have a matching entity, put this in it.
            if (objectMap.ContainsKey(model) && objectMap[model] == null)
            {
                objectMap[model] = this;
            }

            // Scalar members
            listingID = model.ListingID;
            transactionID = model.TransactionID;
            Note = model.Note;
        }

        /// <summary>
        /// The ListingID property of the related <see cref="EtsyOrderItemEntity"/> object.
        /// </summary>
        public string ListingID => this.listingID;

        /// <summary>
        /// The TransactionID property of the related <see cref="EtsyOrderItemEntity"/> object.
        /// </summary>
        public string TransactionID => this.transactionID;

        /// <summary>
        /// The Note property of the related <see cref="EtsyOrderItemEntity"/> object.
        /// </summary>
        public string Note { get; }

        /// <summary> Gets a read-only version of this instance.</summary>
        /// <returns> This instance.</returns>
        public override IOrderItemEntity AsReadOnly() => this;

        /// <summary> Gets a read-only version of this instance.</summary>
        /// <returns> This instance.</returns>
        public override IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;


        public IEtsyOrderItemEntity AsReadOnlyEtsyOrderItem() => this;

        public IEtsyOrderItemEntity AsReadOnlyEtsyOrderItem(IDictionary<object, object> objectMap) => this;
    }
}
