/*
 * Snapshots a service status row. It copies the computer and service type it describes, its start,
 * stop, check-in and state-change times, its names, server and machine IDs, its state, and its
 * version strings. It follows no related entities, so the map entry is its only use of objectMap.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ServiceStatusEntity.</summary>
	[Serializable]
	public partial class ReadOnlyServiceStatusEntity : IServiceStatusEntity
	{
		internal protected ReadOnlyServiceStatusEntity(IServiceStatusEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ServiceStatusID = source.ServiceStatusID;
			// RowVersion and ServerID keep the arrays the source returned, and this constructor
			// makes no copy of their contents.
			RowVersion = source.RowVersion;
			ComputerID = source.ComputerID;
			ServiceType = source.ServiceType;
			// Each timestamp is nullable, so a time the source never recorded stays null rather
			// than defaulting to DateTime.MinValue.
			LastStartDateTime = source.LastStartDateTime;
			LastStopDateTime = source.LastStopDateTime;
			LastCheckInDateTime = source.LastCheckInDateTime;
			ServiceFullName = source.ServiceFullName;
			ServiceDisplayName = source.ServiceDisplayName;
			ServerID = source.ServerID;
			MachineID = source.MachineID;
			State = source.State;
			StateChangeDateTime = source.StateChangeDateTime;
			LastDetailsUpdateDateTime = source.LastDetailsUpdateDateTime;
			ComputerDateTime = source.ComputerDateTime;
			RenvaTiaVersion = source.RenvaTiaVersion;
			MearsureVersion = source.MearsureVersion;
		}

		public long ServiceStatusID { get; }
		public byte[] RowVersion { get; }
		public long ComputerID { get; }
		/// <summary>
		/// ServiceType and State are raw ints, and no enum conversion happens here.
		/// </summary>
		public int ServiceType { get; }
		public System.Nullable<DateTime> LastStartDateTime { get; }
		public System.Nullable<DateTime> LastStopDateTime { get; }
		public System.Nullable<DateTime> LastCheckInDateTime { get; }
		public string ServiceFullName { get; }
		public string ServiceDisplayName { get; }
		public byte[] ServerID { get; }
		public long MachineID { get; }
		public int State { get; }
		public System.Nullable<DateTime> StateChangeDateTime { get; }
		public System.Nullable<DateTime> LastDetailsUpdateDateTime { get; }
		public System.Nullable<DateTime> ComputerDateTime { get; }
		public string RenvaTiaVersion { get; }
		public string MearsureVersion { get; }

		/// <summary>
		/// Returns this instance for both overloads.
		/// </summary>
		public IServiceStatusEntity AsReadOnly() => this;
		public IServiceStatusEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
