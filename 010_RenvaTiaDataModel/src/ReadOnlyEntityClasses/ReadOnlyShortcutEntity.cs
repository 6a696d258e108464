/*
 * Copies a keyboard or barcode shortcut into a getter-only snapshot with no related entities. The
 * snapshot returns itself from both AsReadOnly overloads.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShortcutEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShortcutEntity : IShortcutEntity
	{
		internal protected ReadOnlyShortcutEntity(IShortcutEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShortcutID = source.ShortcutID;
			RowVersion = source.RowVersion;
			// ModifierKeys and VirtualKey are nullable, so a shortcut with no key binding keeps
			// null in both rather than a default enum value.
			ModifierKeys = source.ModifierKeys;
			VirtualKey = source.VirtualKey;
			Barcode = source.Barcode;
			Action = source.Action;
			// RelatedObjectID stays null when the source has no related object.
			RelatedObjectID = source.RelatedObjectID;
		}

		public long ShortcutID { get; }
		public byte[] RowVersion { get; }
		public RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutModifiers? ModifierKeys { get; }
		public Selteza.Shared.Win32.Native.VirtualKeys? VirtualKey { get; }
		public string Barcode { get; }
		public RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutCommand Action { get; }
		public long? RelatedObjectID { get; }

		public IShortcutEntity AsReadOnly() => this;
		public IShortcutEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
