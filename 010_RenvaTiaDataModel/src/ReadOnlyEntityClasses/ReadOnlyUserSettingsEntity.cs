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
			objectMap[source] = this;
			UserID = source.UserID;
			DisplayColorScheme = source.DisplayColorScheme;
			DisplaySystemTray = source.DisplaySystemTray;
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
			DialogSettings = source.DialogSettings;
			UIMode = source.UIMode;
			OrderLookupLayout = source.OrderLookupLayout;
			LastReleaseNotesSeen = source.LastReleaseNotesSeen;
			RequireVerificationToShip = source.RequireVerificationToShip;
			MinimizeRibbon = source.MinimizeRibbon;
			ShowQAToolbarBelowRibbon = source.ShowQAToolbarBelowRibbon;
			SingleScanConfirmationMode = source.SingleScanConfirmationMode;
			OrderDoubleClick = source.OrderDoubleClick;
		}

		public string UserID { get; }
		public string DisplayColorScheme { get; }
		public string DisplaySystemTray { get; }
		public string WindowLayout { get; }
		public string GridMenuLayout { get; }
		public string FilterInitialUseLastActive { get; }
		public string FilterInitialSpecified { get; }
		public string FilterInitialSortType { get; }
		public string OrderFilterLastActive { get; }
		public string OrderFilterExpandedFolders { get; }
		public string ShippingWeightFormat { get; }
		public string TemplateExpandedFolders { get; }
		public string TemplateLastSelected { get; }
		public string CustomerFilterLastActive { get; }
		public string CustomerFilterExpandedFolders { get; }
		public string SingleScanSettings { get; }
		public string AutoWeigh { get; }
		public string DialogSettings { get; }
		public RenvaTia.Settings.UIMode UIMode { get; }
		public string OrderLookupLayout { get; }
		public string LastReleaseNotesSeen { get; }
		public string RequireVerificationToShip { get; }
		public string MinimizeRibbon { get; }
		public string ShowQAToolbarBelowRibbon { get; }
		public string SingleScanConfirmationMode { get; }
		public string OrderDoubleClick { get; }

		public IUserSettingsEntity AsReadOnly() => this;
		public IUserSettingsEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
