/*
 * Extends the read-only order snapshot with the Groupon order ID and parent order ID, after the
 * base ReadOnlyOrderEntity constructor has copied the common order fields from the same source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GrouponOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGrouponOrderEntity : ReadOnlyOrderEntity, IGrouponOrderEntity
	{
		internal protected ReadOnlyGrouponOrderEntity(IGrouponOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			GrouponOrderID = source.GrouponOrderID;
			ParentOrderID = source.ParentOrderID;
		}

		public long GrouponOrderID { get; }
		public string ParentOrderID { get; }

		/// <summary>
		/// The new modifier hides the base overloads so that callers get the narrower
		/// IGrouponOrderEntity type; the method still returns this.
		/// </summary>
		public new IGrouponOrderEntity AsReadOnly() => this;
		public new IGrouponOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
