/*
 * Takes an immutable snapshot of one price-per-pound row, in which a rate table, zone and service
 * select a decimal rate. The constructor copies each value once and registers the copy in the
 * shared map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsPricePerPoundEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsPricePerPoundEntity : IUpsPricePerPoundEntity
	{
		internal protected ReadOnlyUpsPricePerPoundEntity(IUpsPricePerPoundEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			UpsPricePerPoundID = source.UpsPricePerPoundID;
			UpsRateTableID = source.UpsRateTableID;
			Zone = source.Zone;
			Service = source.Service;
			Rate = source.Rate;
		}

		public long UpsPricePerPoundID { get; }
		public long UpsRateTableID { get; }
		public string Zone { get; }
		public int Service { get; }
		/// <summary>
		/// A decimal rate keeps its exact value, so 1.25 is never stored as a binary approximation.
		/// </summary>
		public decimal Rate { get; }

		/// <summary>
		/// No new object is created; the snapshot returns itself.
		/// </summary>
		public IUpsPricePerPoundEntity AsReadOnly() => this;
		public IUpsPricePerPoundEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
