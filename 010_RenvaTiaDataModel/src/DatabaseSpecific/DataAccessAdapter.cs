/*
 * Builds the adapter that runs data access through the SQL Server dynamic query engine, either
 * with no catalog name or bound to the given one. Both constructors call InitClass and then set a
 * command timeout of 0.
 */
using System.Data.Common;
using System.Resources;
using System.Transactions;
using SD.LLBLGen.Pro.DQE.SqlServer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses.IncludeExcludeConceptExtensions;
using SD.LLBLGen.Pro.ORMSupportClasses.StaticDQEFunctionality;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model;
using Adapter=RenvaTia.Data.Model.DatabaseSpecific.DataAccessAdapter;

namespace RenvaTia.Data.Model.DatabaseSpecific
{
	/// <summary>Adapter class using which actually data access is performed.</summary>
	public partial class DataAccessAdapter : DataAccessAdapterBase
	{
		/// <summary>CTor</summary>
		public DataAccessAdapter() : base(new SD.LLBLGen.Pro.DQE.SqlServer.DynamicQueryEngine())
		{
			this.InitClass();
			// Setting this after InitClass makes 0 the value in effect once construction ends.
			// ADO.NET commands treat a timeout of 0 as wait without limit.
			this.CommandTimeOut = 0;
		}

		/// <summary>CTor</summary>
		/// <param name="catalogNameToSet">The catalog name to set.</param>
		public DataAccessAdapter(string catalogNameToSet) : base(new SD.LLBLGen.Pro.DQE.SqlServer.DynamicQueryEngine(catalogNameToSet))
		{
			this.InitClass();
			// Same order as the parameterless constructor, so both kinds of adapter end up with
			// the same timeout.
			this.CommandTimeOut = 0;
		}

	}
}
