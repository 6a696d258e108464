/*
 * Adds the LemonStand order ID to the read-only order snapshot built by the base
 * ReadOnlyOrderEntity constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a LemonStandOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyLemonStandOrderEntity : ReadOnlyOrderEntity, ILemonStandOrderEntity
	{
		internal protected ReadOnlyLemonStandOrderEntity(ILemonStandOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			LemonStandOrderID = source.LemonStandOrderID;
		}

		public long LemonStandOrderID { get; }

		/// <summary>
		/// Returns this typed as ILemonStandOrderEntity, hiding the base overloads; no copy is
		/// made.
		/// </summary>
		public new ILemonStandOrderEntity AsReadOnly() => this;
		public new ILemonStandOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
