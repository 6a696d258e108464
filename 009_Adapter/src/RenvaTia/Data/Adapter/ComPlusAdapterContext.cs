using System.Data;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter
{
	/// <summary>ComPlusContext host, which hosts a DataAccessAdapter over COM+ </summary>
	public class ComPlusAdapterContext : ComPlusAdapterContextBase
	{
		/// <summary>CTor</summary>
		public ComPlusAdapterContext()
		{
			SetAdapter(new DataAccessAdapter(this));
		}
		
		/// <summary>
		/// Method which creates a new database connection object with the connection string passed in.
		/// </summary>
		/// <param name="connectionString">The connection string for the new connection</param>
		/// <returns>An empty DbConnection instance</returns>
		protected override IDbConnection CreateDatabaseConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}
	}
}
