/*
 * Takes an immutable snapshot of one letter-rate row, which is keyed by rate table, zone and
 * service. All five values are copied once in the constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsLetterRateEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsLetterRateEntity : IUpsLetterRateEntity
	{
		internal protected ReadOnlyUpsLetterRateEntity(IUpsLetterRateEntity source, IDictionary<object, object> objectMap)
		{
			// Zone, Service and Rate are strings in this entity and are copied without parsing,
			// unlike the numeric columns in the other rate snapshots.
			objectMap[source] = this;
			UpsLetterRateID = source.UpsLetterRateID;
			UpsRateTableID = source.UpsRateTableID;
			Zone = source.Zone;
			Service = source.Service;
			Rate = source.Rate;
		}

		public long UpsLetterRateID { get; }
		public string UpsRateTableID { get; }
		public string Zone { get; }
		public string Service { get; }
		public string Rate { get; }

		/// <summary>
		/// Returns itself, because no further copy is needed.
		/// </summary>
		public IUpsLetterRateEntity AsReadOnly() => this;
		public IUpsLetterRateEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
