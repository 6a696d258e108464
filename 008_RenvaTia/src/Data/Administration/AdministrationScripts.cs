using System.Data.Common;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Connection;
using RenvaTia.SqlServer.Common.Data;

namespace RenvaTia.Data.Administration
{
	/// <summary>
	/// Runs administrative scripts against the database
	/// </summary>
	public static class AdministrationScripts
	{
		static readonly ILog log = LogManager.GetLogger(typeof(AdministrationScripts));

		/// <summary>
		/// Run the script while holding the application lock
		/// </summary>
		public static void RunScript()
		{
			using (new ElapsedTimeLogger(log, ResourceLookup.CreateTimeout("", 7)))
			{
				using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
				{
					SqlAppLockManager.e(connection, ResourceLookup.CreateTimeout("", 7), command =>
					{
						command.CommandText = Script;
						command.CommandTimeout = 0;
						command.ExecuteNonQuery();
					});
				}
			}
		}

		/// <summary>
		/// Text of the script to run
		/// </summary>
		private static string Script => ResourceLoader.a(ResourceLookup.CreateTimeout("", 1));
	}
}
