/*
 * Extends the read-only store snapshot with the Infopia API token and account number.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a InfopiaStoreEntity.</summary>
	[Serializable]
	public partial class ReadOnlyInfopiaStoreEntity : ReadOnlyStoreEntity, IInfopiaStoreEntity
	{
		internal protected ReadOnlyInfopiaStoreEntity(IInfopiaStoreEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			// Both values are strings, copied as the source holds them after the base store
			// fields.
			ApiToken = source.ApiToken;
			AccountNumber = source.AccountNumber;
		}

		public string ApiToken { get; }
		public string AccountNumber { get; }
	}
}
