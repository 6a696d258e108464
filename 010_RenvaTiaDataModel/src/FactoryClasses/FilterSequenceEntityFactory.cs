using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using System.Data.OleDb;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity objects of the FilterSequenceEntity type.<br/><br/>
	///	 Creates an <see cref="IEntity2"/> objects which are by default typed.<br/>
	/// </summary>
	[Serializable]
	public partial class FilterSequenceEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.FilterSequenceEntity>
	{
		/// <summary>Creates a new entity of type 'FilterSequenceEntity' using the fields object passed in.<br/></summary>
		/// <returns>An <see cref="IEntity2"/> instance which has to be cast to FilterSequenceEntity before use, or null on failure</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new FilterSequenceEntity(fields);
		}
	}
}
