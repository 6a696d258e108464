using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// A store specific to the bigcommerce platform
    /// </summary>
    public interface IBigCommerceStoreEntity : IStoreEntity
    {
        /// <summary>Gets the api url.</summary>
        string ApiUrl { get; }

        /// <summary>Gets the name of the API user.</summary>
        string ApiUserName { get; }

        /// <summary>Gets the API token.</summary>
        string ApiToken { get; }

        /// <summary>Gets the status codes.</summary>
        string StatusCodes { get; }

        /// <summary>Gets the weight unit of measure.</summary>
        int WeightUnitOfMeasure { get; }
        /// <summary>Number of days back to search for modified orders.</summary>
        int DownloadModifiedNumberOfDaysBack { get; }

        /// <summary>Gets the type of the big commerce authentication.</summary>
        Selteza.Shared.Enums.BigCommerceAuthenticationType BigCommerceAuthentication { get; }

        /// <summary>Gets the oauth client identifier.</summary>
        string OauthClientId { get; }

        /// <summary>Gets the oauth token.</summary>
        string OauthToken { get; }

        /// <summary>Gets the identifier.</summary>
        string Identifier { get; }

        /// <summary>
        /// Create a read-only clone of this entity
        /// </summary>
        /// <returns></returns>
        IBigCommerceStoreEntity AsReadOnlyBigCommerceStore();

        /// <summary>
        /// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
        /// </summary>
        /// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
        /// <returns></returns>
        IBigCommerceStoreEntity AsReadOnlyBigCommerceStore(IDictionary<object, object> objectMap);
    }
}
