/*
 * Extends the read-only store snapshot with the two FTP login values, copied once after the base
 * constructor fills the shared store fields.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a BuyDotComStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyBuyDotComStoreEntity : ReadOnlyStoreEntity, IBuyDotComStoreEntity
	{
		internal protected ReadOnlyBuyDotComStoreEntity(IBuyDotComStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			FtpUsername = source.FtpUsername;
			FtpPassword = source.FtpPassword;
		}

		public string FtpUsername { get; }
		public string FtpPassword { get; }
		/// <summary>
		/// Separate names keep the base AsReadOnly reachable; both return this unchanged.
		/// </summary>
		public IBuyDotComStoreEntity AsReadOnlyBuyDotComStore() => this;
		public IBuyDotComStoreEntity AsReadOnlyBuyDotComStore(IDictionary<object, object> objectMap) => this;
	}
}
