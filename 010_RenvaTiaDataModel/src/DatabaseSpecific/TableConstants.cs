namespace RenvaTia.Data.Model.DatabaseSpecific
{
	/// <summary>Defines constants for all tables in the catalog</summary>
	public static partial class TableConstants
	{
		// Table related defines
		#region Table defines
		/// <summary>Table constant for 'SqlSession' across all schemas within the database.</summary>
		public const string SqlSession = "SqlSession";
		/// <summary>Table constant for 'UpsServicePackageType' across all schemas within the database.</summary>
		public const string UpsServicePackageType = "UpsServicePackageType";
		/// <summary>Table constant for 'UserColumnSetting' across all schemas within the database.</summary>
		public const string UserColumnSetting = "UserColumnSetting";
		#endregion
	}
}
