/*
 * Snapshots an iParcel shipping profile, copying its mostly nullable settings from the source into
 * get-only properties.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a IParcelProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyIParcelProfileEntity : IIParcelProfileEntity
	{
		internal protected ReadOnlyIParcelProfileEntity(IIParcelProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ParcelProfileID = source.ParcelProfileID;
			ProfileID = source.ProfileID;
			NumPackages = source.NumPackages;
			Description = source.Description;
			Weight = source.Weight;
			Dimensions = source.Dimensions;
			InsuranceValue = source.InsuranceValue;
			DimensionsProfileName = source.DimensionsProfileName;
			IParcelAccountID = source.IParcelAccountID;
			Service = source.Service;
			Reference = source.Reference;
			TrackByEmail = source.TrackByEmail;
			IsDeliveryDutyPaid = source.IsDeliveryDutyPaid;
			SkuAndQuantities = source.SkuAndQuantities;
			TrackBySMS = source.TrackBySMS;
		}

		public long ParcelProfileID { get; }
		/// <summary>
		/// Nullable values are copied with HasValue intact, so a null in the source stays null in
		/// the snapshot rather than becoming 0 or false.
		/// </summary>
		public System.Nullable<long> ProfileID { get; }
		public System.Nullable<int> NumPackages { get; }
		public string Description { get; }
		/// <summary>
		/// Weight, Dimensions and InsuranceValue are nullable bools on this profile, not amounts,
		/// and they are copied as such.
		/// </summary>
		public System.Nullable<bool> Weight { get; }
		public System.Nullable<bool> Dimensions { get; }
		public System.Nullable<bool> InsuranceValue { get; }
		public string DimensionsProfileName { get; }
		public System.Nullable<long> IParcelAccountID { get; }
		public System.Nullable<int> Service { get; }
		public string Reference { get; }
		public System.Nullable<bool> TrackByEmail { get; }
		public System.Nullable<bool> IsDeliveryDutyPaid { get; }
		public string SkuAndQuantities { get; }
		public System.Nullable<bool> TrackBySMS { get; }

		/// <summary>
		/// Returns this instance. A read-only profile needs no further copy, so the map is ignored.
		/// </summary>
		public IIParcelProfileEntity AsReadOnly() => this;
		public IIParcelProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
