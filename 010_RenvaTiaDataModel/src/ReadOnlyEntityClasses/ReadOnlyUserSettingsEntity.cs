/*
 * Takes an immutable snapshot of one user's settings: display and layout, filter and template
 * folder state, scanning and weighing options, dialog settings and release-note tracking. The
 * constructor copies each value once and registers the copy in the object map. Most members are
 * value types or strings. WindowLayout, LastReleaseNotesSeenVersion and DialogSettingsObject are
 * references assigned directly, so this copy shares those objects with the source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UserSettingsEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUserSettingsEntity : IUserSettingsEntity
	{
		internal protected ReadOnlyUserSettingsEntity(IUserSettingsEntity source, IDictionary<object, object> objectMap)
		{
			// The map entry is written first, as in every snapshot that shares the map.
			objectMap[source] = this;
			UserID = source.UserID;
			DisplayColorScheme = source.DisplayColorScheme;
			DisplaySystemTray = source.DisplaySystemTray;
			// The layout bytes are not cloned, so the same array instance is shared with the
			// source.
			WindowLayout = source.WindowLayout;
			GridMenuLayout = source.GridMenuLayout;
			FilterInitialUseLastActive = source.FilterInitialUseLastActive;
			FilterInitialSpecified = source.FilterInitialSpecified;
			FilterInitialSortType = source.FilterInitialSortType;
			OrderFilterLastActive = source.OrderFilterLastActive;
			OrderFilterExpandedFolders = source.OrderFilterExpandedFolders;
			ShippingWeightFormat = source.ShippingWeightFormat;
			TemplateExpandedFolders = source.TemplateExpandedFolders;
			TemplateLastSelected = source.TemplateLastSelected;
			CustomerFilterLastActive = source.CustomerFilterLastActive;
			CustomerFilterExpandedFolders = source.CustomerFilterExpandedFolders;
			SingleScanSettings = source.SingleScanSettings;
			AutoWeigh = source.AutoWeigh;
			// DialogSettings (a string) and DialogSettingsObject are copied separately. The copy
			// does not parse one into the other, so the two stay whatever the source held.
			DialogSettings = source.DialogSettings;
			// UIMode is an enum value, so it is copied by value.
			UIMode = source.UIMode;
			OrderLookupLayout = source.OrderLookupLayout;
			LastReleaseNotesSeen = source.LastReleaseNotesSeen;
			RequireVerificationToShip = source.RequireVerificationToShip;
			MinimizeRibbon = source.MinimizeRibbon;
			ShowQAToolbarBelowRibbon = source.ShowQAToolbarBelowRibbon;
			SingleScanConfirmationMode = source.SingleScanConfirmationMode;
			OrderDoubleClick = source.OrderDoubleClick;
			// System.Version is an immutable class, so sharing the reference cannot let the source
			// change this value. It may be null.
			LastReleaseNotesSeenVersion = source.LastReleaseNotesSeenVersion;
			// This is the same object reference the source holds, not a new instance.
			DialogSettingsObject = source.DialogSettingsObject;
		}

		public long UserID { get; }
		public int DisplayColorScheme { get; }
		public bool DisplaySystemTray { get; }
		public byte[] WindowLayout { get; }
		public string GridMenuLayout { get; }
		public bool FilterInitialUseLastActive { get; }
		public long FilterInitialSpecified { get; }
		public int FilterInitialSortType { get; }
		public long OrderFilterLastActive { get; }
		public string OrderFilterExpandedFolders { get; }
		public int ShippingWeightFormat { get; }
		public string TemplateExpandedFolders { get; }
		public long TemplateLastSelected { get; }
		public long CustomerFilterLastActive { get; }
		public string CustomerFilterExpandedFolders { get; }
		public int SingleScanSettings { get; }
		public bool AutoWeigh { get; }
		public string DialogSettings { get; }
		public RenvaTia.Settings.UIMode UIMode { get; }
		public string OrderLookupLayout { get; }
		public string LastReleaseNotesSeen { get; }
		public bool RequireVerificationToShip { get; }
		public bool MinimizeRibbon { get; }
		public bool ShowQAToolbarBelowRibbon { get; }
		public int SingleScanConfirmationMode { get; }
		public int OrderDoubleClick { get; }
		public Version LastReleaseNotesSeenVersion { get; }
		public RenvaTia.Shared.Users.DialogSettings DialogSettingsObject { get; }

		/// <summary>
		/// Returns this instance and ignores the map.
		/// </summary>
		public IUserSettingsEntity AsReadOnly() => this;
		public IUserSettingsEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
