using System;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    /// <summary>
    /// The read-only representation of a <see cref="JetStoreEntity"/>
    /// </summary>
    [Serializable]
    public class ReadOnlyJetStoreEntity : ReadOnlyStoreEntity, IJetStoreEntity
    {
        // Member variables
        private readonly string apiUser;
        private readonly string secret;

        /// <summary>
        /// Constructor
        /// </summary>
        internal ReadOnlyJetStoreEntity(IJetStoreEntity model, IDictionary<object, object> objectMap) :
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
            apiUser = model.ApiUser;
            secret = model.Secret;
        }

        /// <summary>
        /// The ApiUser property of the related <see cref="JetStoreEntity"/> object.
        /// </summary>
        public string ApiUser => this.apiUser;

        /// <summary>
        /// The Secret property of the related <see cref="JetStoreEntity"/> object.
        /// </summary>
        public string Secret => this.secret;

        /// <summary> Gets a read-only version of this instance.</summary>
        /// <returns> This instance.</returns>
        public override IStoreEntity AsReadOnly() => this;

        /// <summary> Gets a read-only version of this instance.</summary>
        /// <returns> This instance.</returns>
        public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;


        public IJetStoreEntity AsReadOnlyJetStore() => this;

        public IJetStoreEntity AsReadOnlyJetStore(IDictionary<object, object> objectMap) => this;
    }
}
