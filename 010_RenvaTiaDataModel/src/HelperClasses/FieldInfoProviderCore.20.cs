/*
 * Registers runtime field metadata for three entities (user, user column settings and user
 * settings) with the ORM's field info provider base. Each private Init method first ties an
 * entity's field-index enum to an element name built from a numeric id. It then adds one metadata
 * entry per field: an empty first argument, the field name, its CLR type, four flags, the field's
 * enum value cast to int, and three trailing numbers. The methods keep no state of their own, and
 * everything they add is stored by the base class.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary> Field information provider, for retrieving metadata runtime.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the user entity's seven fields. Only UserID has both the first and third flags
		/// set, and it passes a trailing 19, the digit count of long.MaxValue.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("RenvaTia.CodeAnalysis.AnalyzersProject", "SW0001:AvoidSingleLoopStatements", Justification="Generated code")]
		private void Init_7()
		{
			// The id goes to UserEntity.CustomInitializeElementName together with an empty string,
			// and the name that call returns becomes the key under which UserFieldIndex is
			// registered.
			int id = 8;
			base.AddFieldIndexEnumForElementName(typeof(UserFieldIndex), global::RenvaTia.Data.Model.EntityClasses.UserEntity.CustomInitializeElementName("", id));
			// Each field's index comes from its UserFieldIndex member, not from the order of these
			// calls.
			base.AddElementFieldInfo("", "UserID", typeof(long), true, false, true, false, (int)UserFieldIndex.UserID, 0, 0, 19);
			// Password passes 2147483647 (int.MaxValue) as its length, the value this file uses
			// for every unbounded byte array and string. Fixed-size types such as bool pass zero
			// for all three trailing numbers.
			base.AddElementFieldInfo("", "Password", typeof(byte[]), false, false, true, false, (int)UserFieldIndex.Password, 2147483647, 0, 0);
			// Username has an explicit length of 30, Email 32 and Name 255. The third flag is
			// false for these, unlike for UserID and Password.
			base.AddElementFieldInfo("", "Username", typeof(string), false, false, false, false, (int)UserFieldIndex.Username, 30, 0, 0);
			base.AddElementFieldInfo("", "Email", typeof(string), false, false, false, false, (int)UserFieldIndex.Email, 32, 0, 0);
			base.AddElementFieldInfo("", "Name", typeof(string), false, false, false, false, (int)UserFieldIndex.Name, 255, 0, 0);
			base.AddElementFieldInfo("", "IsAdmin", typeof(bool), false, false, false, false, (int)UserFieldIndex.IsAdmin, 0, 0, 0);
			base.AddElementFieldInfo("", "IsDeleted", typeof(bool), false, false, false, false, (int)UserFieldIndex.IsDeleted, 0, 0, 0);
		}

		/// <summary>
		/// Registers user column settings under id 13. UserID and Width are the only fields here
		/// with the second flag set. Grid is a Guid, so it passes no length or precision.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("RenvaTia.CodeAnalysis.AnalyzersProject", "SW0001:AvoidSingleLoopStatements", Justification="Generated code")]
		private void Init_2()
		{
			int id = 13;
			base.AddFieldIndexEnumForElementName(typeof(UserColumnSettingsFieldIndex), global::RenvaTia.Data.Model.EntityClasses.UserColumnSettingsEntity.CustomInitializeElementName("", id));
			base.AddElementFieldInfo("", "UserColumnSettingsID", typeof(long), true, false, true, false, (int)UserColumnSettingsFieldIndex.UserColumnSettingsID, 0, 0, 19);
			base.AddElementFieldInfo("", "Grid", typeof(System.Guid), false, false, false, false, (int)UserColumnSettingsFieldIndex.Grid, 0, 0, 0);
			base.AddElementFieldInfo("", "UserID", typeof(long), false, true, false, false, (int)UserColumnSettingsFieldIndex.UserID, 0, 0, 19);
			// Number is an int and passes 10, the digit count of int.MaxValue, where the long
			// fields pass 19.
			base.AddElementFieldInfo("", "Number", typeof(int), false, false, false, false, (int)UserColumnSettingsFieldIndex.Number, 0, 0, 10);
			base.AddElementFieldInfo("", "Width", typeof(long), false, true, false, false, (int)UserColumnSettingsFieldIndex.Width, 0, 0, 19);
		}

		/// <summary>
		/// Registers user settings under id 6. Unlike the key fields of the other two entities,
		/// UserSettingsID sets the second flag rather than the third.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("RenvaTia.CodeAnalysis.AnalyzersProject", "SW0001:AvoidSingleLoopStatements", Justification="Generated code")]
		private void Init_6()
		{
			int id = 6;
			base.AddFieldIndexEnumForElementName(typeof(UserSettingsFieldIndex), global::RenvaTia.Data.Model.EntityClasses.UserSettingsEntity.CustomInitializeElementName("", id));
			base.AddElementFieldInfo("", "UserSettingsID", typeof(long), true, true, false, false, (int)UserSettingsFieldIndex.UserSettingsID, 0, 0, 19);
			base.AddElementFieldInfo("", "PageSize", typeof(int), false, false, false, false, (int)UserSettingsFieldIndex.PageSize, 0, 0, 10);
			base.AddElementFieldInfo("", "GridColumnSettingsDefault", typeof(bool), false, false, false, false, (int)UserSettingsFieldIndex.GridColumnSettingsDefault, 0, 0, 0);
			// GridColumnLayout is a byte array with the unbounded length, but unlike the unbounded
			// strings below it leaves the fourth flag false.
			base.AddElementFieldInfo("", "GridColumnLayout", typeof(byte[]), false, false, false, false, (int)UserSettingsFieldIndex.GridColumnLayout, 2147483647, 0, 0);
			// Every unbounded string in this method sets the fourth flag, and nowhere else in the
			// file is that flag true.
			base.AddElementFieldInfo("", "GridColumnColorRule", typeof(string), false, false, false, true, (int)UserSettingsFieldIndex.GridColumnColorRule, 2147483647, 0, 0);
			base.AddElementFieldInfo("", "GridColumnColorRuleEnabled", typeof(bool), false, false, false, false, (int)UserSettingsFieldIndex.GridColumnColorRuleEnabled, 0, 0, 0);
			base.AddElementFieldInfo("", "History_OrderID", typeof(long), false, false, false, false, (int)UserSettingsFieldIndex.History_OrderID, 0, 0, 19);
			base.AddElementFieldInfo("", "History_OrderNumber", typeof(int), false, false, false, false, (int)UserSettingsFieldIndex.History_OrderNumber, 0, 0, 10);
			base.AddElementFieldInfo("", "History_DateReceived", typeof(long), false, false, false, false, (int)UserSettingsFieldIndex.History_DateReceived, 0, 0, 19);
			base.AddElementFieldInfo("", "History_DatePlaced", typeof(string), false, false, false, true, (int)UserSettingsFieldIndex.History_DatePlaced, 2147483647, 0, 0);
			base.AddElementFieldInfo("", "History_StateCode", typeof(int), false, false, false, false, (int)UserSettingsFieldIndex.History_StateCode, 0, 0, 10);
			base.AddElementFieldInfo("", "History_ShipName", typeof(string), false, false, false, true, (int)UserSettingsFieldIndex.History_ShipName, 2147483647, 0, 0);
			base.AddElementFieldInfo("", "History_ShipCity", typeof(long), false, false, false, false, (int)UserSettingsFieldIndex.History_ShipCity, 0, 0, 19);
			base.AddElementFieldInfo("", "History_BillName", typeof(long), false, false, false, false, (int)UserSettingsFieldIndex.History_BillName, 0, 0, 19);
			base.AddElementFieldInfo("", "History_ItemNumber", typeof(string), false, false, false, true, (int)UserSettingsFieldIndex.History_ItemNumber, 2147483647, 0, 0);
			base.AddElementFieldInfo("", "History_ItemName", typeof(int), false, false, false, false, (int)UserSettingsFieldIndex.History_ItemName, 0, 0, 10);
			base.AddElementFieldInfo("", "ShowHistoryPane", typeof(bool), false, false, false, false, (int)UserSettingsFieldIndex.ShowHistoryPane, 0, 0, 0);
			base.AddElementFieldInfo("", "HistoryPaneLayout", typeof(string), false, false, false, true, (int)UserSettingsFieldIndex.HistoryPaneLayout, 2147483647, 0, 0);
			// ViewState and ScanConfirmation use enum types from RenvaTia.Settings and get
			// precision 10, the same as the plain int fields.
			base.AddElementFieldInfo("", "ViewState", typeof(global::RenvaTia.Settings.UIMode), false, false, false, false, (int)UserSettingsFieldIndex.ViewState, 0, 0, 10);
			base.AddElementFieldInfo("", "UserFilterLayout", typeof(string), false, false, false, true, (int)UserSettingsFieldIndex.UserFilterLayout, 2147483647, 0, 0);
			// UserFilterLayoutID is the only bounded string in this method, with length 25 and the
			// fourth flag false.
			base.AddElementFieldInfo("", "UserFilterLayoutID", typeof(string), false, false, false, false, (int)UserSettingsFieldIndex.UserFilterLayoutID, 25, 0, 0);
			base.AddElementFieldInfo("", "AutoLayout", typeof(bool), false, false, false, false, (int)UserSettingsFieldIndex.AutoLayout, 0, 0, 0);
			base.AddElementFieldInfo("", "ClickToOpenUSPSReportingWebsite", typeof(bool), false, false, false, false, (int)UserSettingsFieldIndex.ClickToOpenUSPSReportingWebsite, 0, 0, 0);
			base.AddElementFieldInfo("", "TrackFormPositions", typeof(bool), false, false, false, false, (int)UserSettingsFieldIndex.TrackFormPositions, 0, 0, 0);
			base.AddElementFieldInfo("", "ScanConfirmation", typeof(global::RenvaTia.Settings.SingleScanConfirmationMode), false, false, false, false, (int)UserSettingsFieldIndex.ScanConfirmation, 0, 0, 10);
			// The bool fields just above pass zeros for length, scale and precision, while this
			// int limit passes precision 10.
			base.AddElementFieldInfo("", "ShipmentCreatedDefaultOrderLimit", typeof(int), false, false, false, false, (int)UserSettingsFieldIndex.ShipmentCreatedDefaultOrderLimit, 0, 0, 10);
		}
	}
}
