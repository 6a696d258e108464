using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UserSettingsEntity</summary>
	public partial class UserSettingsFields
	{
		/// <summary>Creates a new UserSettingsFields.UserID for use in a predicate or sort.</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.UserID); } }

		/// <summary>Creates a new UserSettingsFields.DisplayColorScheme for use in a predicate or sort.</summary>
		public static EntityField2 DisplayColorScheme { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.DisplayColorScheme); } }

		/// <summary>Creates a new UserSettingsFields.DisplaySystemTray for use in a predicate or sort.</summary>
		public static EntityField2 DisplaySystemTray { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.DisplaySystemTray); } }

		/// <summary>Creates a new UserSettingsFields.WindowLayout for use in a predicate or sort.</summary>
		public static EntityField2 WindowLayout { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.WindowLayout); } }

		/// <summary>Creates a new UserSettingsFields.GridMenuLayout for use in a predicate or sort.</summary>
		public static EntityField2 GridMenuLayout { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.GridMenuLayout); } }

		/// <summary>Creates a new UserSettingsFields.FilterInitialUseLastActive for use in a predicate or sort.</summary>
		public static EntityField2 FilterInitialUseLastActive { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.FilterInitialUseLastActive); } }

		/// <summary>Creates a new UserSettingsFields.FilterInitialSpecified for use in a predicate or sort.</summary>
		public static EntityField2 FilterInitialSpecified { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.FilterInitialSpecified); } }

		/// <summary>Creates a new UserSettingsFields.FilterInitialSortType for use in a predicate or sort.</summary>
		public static EntityField2 FilterInitialSortType { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.FilterInitialSortType); } }

		/// <summary>Creates a new UserSettingsFields.OrderFilterLastActive for use in a predicate or sort.</summary>
		public static EntityField2 OrderFilterLastActive { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.OrderFilterLastActive); } }

		/// <summary>Creates a new UserSettingsFields.OrderFilterExpandedFolders for use in a predicate or sort.</summary>
		public static EntityField2 OrderFilterExpandedFolders { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.OrderFilterExpandedFolders); } }

		/// <summary>Creates a new UserSettingsFields.ShippingWeightFormat for use in a predicate or sort.</summary>
		public static EntityField2 ShippingWeightFormat { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.ShippingWeightFormat); } }

		/// <summary>Creates a new UserSettingsFields.TemplateExpandedFolders for use in a predicate or sort.</summary>
		public static EntityField2 TemplateExpandedFolders { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.TemplateExpandedFolders); } }

		/// <summary>Creates a new UserSettingsFields.TemplateLastSelected for use in a predicate or sort.</summary>
		public static EntityField2 TemplateLastSelected { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.TemplateLastSelected); } }

		/// <summary>Creates a new UserSettingsFields.CustomerFilterLastActive for use in a predicate or sort.</summary>
		public static EntityField2 CustomerFilterLastActive { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.CustomerFilterLastActive); } }

		/// <summary>Creates a new UserSettingsFields.CustomerFilterExpandedFolders for use in a predicate or sort.</summary>
		public static EntityField2 CustomerFilterExpandedFolders { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.CustomerFilterExpandedFolders); } }

		/// <summary>Creates a new UserSettingsFields.SingleScanSettings for use in a predicate or sort.</summary>
		public static EntityField2 SingleScanSettings { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.SingleScanSettings); } }

		/// <summary>Creates a new UserSettingsFields.AutoWeigh for use in a predicate or sort.</summary>
		public static EntityField2 AutoWeigh { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.AutoWeigh); } }

		/// <summary>Creates a new UserSettingsFields.DialogSettings for use in a predicate or sort.</summary>
		public static EntityField2 DialogSettings { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.DialogSettings); } }

		/// <summary>Creates a new UserSettingsFields.UIMode for use in a predicate or sort.</summary>
		public static EntityField2 UIMode { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.UIMode); } }

		/// <summary>Creates a new UserSettingsFields.OrderLookupLayout for use in a predicate or sort.</summary>
		public static EntityField2 OrderLookupLayout { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.OrderLookupLayout); } }

		/// <summary>Creates a new UserSettingsFields.LastReleaseNotesSeen for use in a predicate or sort.</summary>
		public static EntityField2 LastReleaseNotesSeen { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.LastReleaseNotesSeen); } }

		/// <summary>Creates a new UserSettingsFields.RequireVerificationToShip for use in a predicate or sort.</summary>
		public static EntityField2 RequireVerificationToShip { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.RequireVerificationToShip); } }

		/// <summary>Creates a new UserSettingsFields.MinimizeRibbon for use in a predicate or sort.</summary>
		public static EntityField2 MinimizeRibbon { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.MinimizeRibbon); } }

		/// <summary>Creates a new UserSettingsFields.ShowQAToolbarBelowRibbon for use in a predicate or sort.</summary>
		public static EntityField2 ShowQAToolbarBelowRibbon { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.ShowQAToolbarBelowRibbon); } }

		/// <summary>Creates a new UserSettingsFields.SingleScanConfirmationMode for use in a predicate or sort.</summary>
		public static EntityField2 SingleScanConfirmationMode { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.SingleScanConfirmationMode); } }

		/// <summary>Creates a new UserSettingsFields.OrderDoubleClick for use in a predicate or sort.</summary>
		public static EntityField2 OrderDoubleClick { get { return (EntityField2)EntityFieldFactory.Create(UserSettingsFieldIndex.OrderDoubleClick); } }

	}
}
