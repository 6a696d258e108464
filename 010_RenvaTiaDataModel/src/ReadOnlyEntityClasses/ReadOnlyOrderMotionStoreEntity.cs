/*
 * Builds an immutable snapshot of an OrderMotion store entity on top of the read-only store base.
 * It copies the email account ID and the OrderMotionBizID value, then converts the linked email
 * account through the object map it shares with the base constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderMotionStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderMotionStoreEntity : ReadOnlyStoreEntity, IOrderMotionStoreEntity
	{
		internal protected ReadOnlyOrderMotionStoreEntity(IOrderMotionStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor runs first with the same map, and the indexer assignment
			// replaces any entry already stored for source, so the map's final entry for source is
			// this derived instance.
			objectMap[source] = this;
			OrderMotionEmailAccountID = source.OrderMotionEmailAccountID;
			OrderMotionBizID = source.OrderMotionBizID;
			OrderMotionEmailAccount = source.OrderMotionEmailAccount?.AsReadOnly(objectMap);
		}

		public long OrderMotionEmailAccountID { get; }
		public string OrderMotionBizID { get; }

		/// <summary>
		/// Both overloads return this, because every property is get-only and set once; the map
		/// argument is never read.
		/// </summary>
		public IOrderMotionStoreEntity AsReadOnlyOrderMotionStore() => this;
		public IOrderMotionStoreEntity AsReadOnlyOrderMotionStore(IDictionary<object, object> objectMap) => this;
		public IEmailAccountEntity OrderMotionEmailAccount { get; }
	}
}
