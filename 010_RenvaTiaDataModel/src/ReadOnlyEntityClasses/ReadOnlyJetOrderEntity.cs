using System;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    /// <summary>
    /// The read-only representation of a <see cref="JetOrderEntity"/>
    /// </summary>
    [Serializable]
    public class ReadOnlyJetOrderEntity : ReadOnlyOrderEntity, IJetOrderEntity
    {
        // Member variables
        private readonly string merchantOrderId;
        private readonly IEnumerable<IJetOrderSearchEntity> jetOrderSearch;

        internal ReadOnlyJetOrderEntity(IJetOrderEntity model, IDictionary<object, object> objectMap) :
            base(model, objectMap)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(model, nameof(model));
            Selteza.Shared.ArgumentChecker.EnsureNotNull(objectMap, nameof(objectMap));

            // If the object map doesn't have a matching entity, put this in it.
            if (objectMap.ContainsKey(model) && objectMap[model] == null)
            {
                objectMap[model] = this;
            }

            merchantOrderId = model.MerchantOrderId;
            jetOrderSearch = new List<IJetOrderSearchEntity>(System.Linq.Enumerable.Select(model.JetOrderSearch, x => x.AsReadOnly(objectMap)));
        }

        /// <summary>
        /// The MerchantOrderId property of the related <see cref="JetOrderEntity"/> object.
        /// </summary>
        public string MerchantOrderId => this.merchantOrderId;

        /// <summary>
        /// The JetOrderSearch property of the related <see cref="JetOrderEntity"/> object.
        /// </summary>
        public IEnumerable<IJetOrderSearchEntity> JetOrderSearch => this.jetOrderSearch;

        /// <summary> Gets a read-only version of this instance.</summary>
        /// <returns> This instance.</returns>
        public override IOrderEntity AsReadOnly() => this;

        /// <summary> Gets a read-only version of this instance.</summary>
        /// <returns> This instance.</returns>
        public override IOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;


        public IJetOrderEntity AsReadOnlyJetOrder() => this;

        public IJetOrderEntity AsReadOnlyJetOrder(IDictionary<object, object> objectMap) => this;
    }
}
