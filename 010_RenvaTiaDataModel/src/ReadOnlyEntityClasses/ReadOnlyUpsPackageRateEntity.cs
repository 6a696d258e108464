/*
 * Takes an immutable snapshot of one package-rate row, in which a table, zone, weight in whole
 * pounds and service select a decimal rate. The constructor copies the six values once.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UpsPackageRateEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUpsPackageRateEntity : IUpsPackageRateEntity
	{
		internal protected ReadOnlyUpsPackageRateEntity(IUpsPackageRateEntity source, IDictionary<object, object> objectMap)
		{
			// The copy is stored in the map under its source, so other snapshot code that receives
			// the same map can look it up.
			objectMap[source] = this;
			UpsPackageRateID = source.UpsPackageRateID;
			UpsRateTableID = source.UpsRateTableID;
			Zone = source.Zone;
			WeightInPounds = source.WeightInPounds;
			Service = source.Service;
			Rate = source.Rate;
		}

		public long UpsPackageRateID { get; }
		public long UpsRateTableID { get; }
		public string Zone { get; }
		/// <summary>
		/// Weight is an int here, so the row stands for a whole-pound weight bracket such as 5.
		/// </summary>
		public int WeightInPounds { get; }
		public int Service { get; }
		public decimal Rate { get; }

		/// <summary>
		/// Already immutable, so the snapshot is returned as is.
		/// </summary>
		public IUpsPackageRateEntity AsReadOnly() => this;
		public IUpsPackageRateEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
