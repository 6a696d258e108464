using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// A store specific to the Buy.com platform.  Buy.com has a singular model with their dropship advantage that uses FTP
	/// to order.
	/// </summary>
	public interface IBuyDotComStoreEntity : IStoreEntity
	{
		/// <summary>User name for main FTP account.</summary>
		string FtpUsername { get; }
		/// <summary>Password for main FTP account.</summary>
		string FtpPassword { get; }

		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IBuyDotComStoreEntity AsReadOnlyBuyDotComStore();

		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IBuyDotComStoreEntity AsReadOnlyBuyDotComStore(IDictionary<object, object> objectMap);
	}
}
