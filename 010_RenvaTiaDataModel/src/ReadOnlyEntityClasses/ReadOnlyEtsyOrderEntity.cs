/*
 * Extends the read-only order copy with two Etsy flags. The base constructor copies the shared
 * order values first, using the same source and map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EtsyOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEtsyOrderEntity : ReadOnlyOrderEntity, IEtsyOrderEntity
	{
		internal protected ReadOnlyEtsyOrderEntity(IEtsyOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			GiftMessageEmpty = source.GiftMessageEmpty;
			IsDigital = source.IsDigital;
		}

		public bool GiftMessageEmpty { get; }
		public bool IsDigital { get; }

		/// <summary>
		/// The new modifier hides the base AsReadOnly members, so which method runs depends on the
		/// static type of the reference. Called through this type, both return this.
		/// </summary>
		public new IEtsyOrderEntity AsReadOnly() => this;
		public new IEtsyOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
