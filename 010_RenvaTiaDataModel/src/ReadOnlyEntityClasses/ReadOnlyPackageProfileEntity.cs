/*
 * Copies a package profile row into a get-only object and keeps each nullable dimension and weight
 * field exactly as stored. The row has no navigation properties, so the object map is only written
 * to, never passed on.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PackageProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPackageProfileEntity : IPackageProfileEntity
	{
		internal protected ReadOnlyPackageProfileEntity(IPackageProfileEntity source, IDictionary<object, object> objectMap)
		{
			// The entry is still written even though nothing nested is converted, so other
			// conversions sharing the map can find this object for the same source.
			objectMap[source] = this;
			PackageProfileID = source.PackageProfileID;
			ShipmentTypeProfileID = source.ShipmentTypeProfileID;
			DimsWeight = source.DimsWeight;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsAddWeight = source.DimsAddWeight;
			IsDomestic = source.IsDomestic;
			ShippingProfileID = source.ShippingProfileID;
			Weight = source.Weight;
		}

		public long PackageProfileID { get; }
		public long ShipmentTypeProfileID { get; }
		/// <summary>
		/// The nullable values are assigned directly, so a missing DimsWeight stays null rather
		/// than becoming 0. For example, a source with DimsLength 10 and DimsWidth null gives 10
		/// and null here.
		/// </summary>
		public System.Nullable<double> DimsWeight { get; }
		public System.Nullable<long> DimsProfileID { get; }
		public System.Nullable<double> DimsLength { get; }
		public System.Nullable<double> DimsWidth { get; }
		public System.Nullable<double> DimsHeight { get; }
		public System.Nullable<double> DimsAddWeight { get; }
		public System.Nullable<bool> IsDomestic { get; }
		public long ShippingProfileID { get; }
		public System.Nullable<double> Weight { get; }

		/// <summary>
		/// Returns this from both overloads; the map argument has no effect.
		/// </summary>
		public IPackageProfileEntity AsReadOnly() => this;
		public IPackageProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
