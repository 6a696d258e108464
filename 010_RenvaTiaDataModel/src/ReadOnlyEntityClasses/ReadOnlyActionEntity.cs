/*
 * Builds an immutable snapshot of an IActionEntity: the constructor records itself in the shared
 * object map and copies every scalar value from the source into get-only properties. The
 * AsReadOnly methods hand back the snapshot itself.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ActionEntity.</summary>
	[Serializable]
	public partial class ReadOnlyActionEntity : IActionEntity
	{
		internal protected ReadOnlyActionEntity(IActionEntity source, IDictionary<object, object> objectMap)
		{
			// The source is keyed to this copy before any field is read. The indexer replaces an
			// existing entry for the same source instead of throwing.
			objectMap[source] = this;
			ActionID = source.ActionID;
			// The byte array is stored as the source returns it; no copy is made here.
			RowVersion = source.RowVersion;
			Name = source.Name;
			Enabled = source.Enabled;
			ComputerLimitedType = source.ComputerLimitedType;
			InternalComputerLimitedList = source.InternalComputerLimitedList;
			StoreLimited = source.StoreLimited;
			InternalStoreLimitedList = source.InternalStoreLimitedList;
			TriggerType = source.TriggerType;
			TriggerSettings = source.TriggerSettings;
			TaskSummary = source.TaskSummary;
			InternalOwner = source.InternalOwner;
		}

		public long ActionID { get; }
		public byte[] RowVersion { get; }
		public string Name { get; }
		public bool Enabled { get; }
		public int ComputerLimitedType { get; }
		public string InternalComputerLimitedList { get; }
		public bool StoreLimited { get; }
		public string InternalStoreLimitedList { get; }
		public int TriggerType { get; }
		public string TriggerSettings { get; }
		public string TaskSummary { get; }
		public string InternalOwner { get; }

		public IActionEntity AsReadOnly() => this;
		public IActionEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
