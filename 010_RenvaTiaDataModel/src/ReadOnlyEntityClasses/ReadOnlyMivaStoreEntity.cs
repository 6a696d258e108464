/*
 * Makes an immutable snapshot of a store entity: the base store copy runs first, then
 * MapPaymentMethods is copied once into a get-only property.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a MivaStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyMivaStoreEntity : ReadOnlyStoreEntity, IMivaStoreEntity
	{
		internal protected ReadOnlyMivaStoreEntity(IMivaStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			MapPaymentMethods = source.MapPaymentMethods;
		}

		public string MapPaymentMethods { get; }

		/// <summary>
		/// Both overloads return this without copying, since every value was fixed at construction;
		/// objectMap is ignored.
		/// </summary>
		public new IMivaStoreEntity AsReadOnly() => this;
		public new IMivaStoreEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
