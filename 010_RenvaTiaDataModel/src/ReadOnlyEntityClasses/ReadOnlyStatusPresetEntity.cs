/*
 * Copies a status preset into a getter-only snapshot that returns itself from both AsReadOnly
 * overloads.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a StatusPresetEntity.</summary>
	[Serializable]
	public partial class ReadOnlyStatusPresetEntity : IStatusPresetEntity
	{
		/// <summary>
		/// The constructor is declared internal rather than internal protected, so only code in
		/// this assembly can call it, including any subclass there.
		/// </summary>
		internal ReadOnlyStatusPresetEntity(IStatusPresetEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			StatusPresetID = source.StatusPresetID;
			RowVersion = source.RowVersion;
			// StoreID is nullable, and a preset whose source has no store keeps null here.
			StoreID = source.StoreID;
			StatusTarget = source.StatusTarget;
			StatusText = source.StatusText;
			IsDefault = source.IsDefault;
		}

		public long StatusPresetID { get; }
		public byte[] RowVersion { get; }
		public long? StoreID { get; }
		public int StatusTarget { get; }
		public string StatusText { get; }
		public bool IsDefault { get; }

		public IStatusPresetEntity AsReadOnly() => this;
		public IStatusPresetEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
