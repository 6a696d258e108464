using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SqlSession'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class SqlSessionEntity : SqlSessionEntityBase
	{
		/// <summary>Initializes a new instance of the <see cref="SqlSessionEntity"/> class.</summary>
		public SqlSessionEntity():base()
		{
		}


		/// <summary>Initializes a new instance of the <see cref="SqlSessionEntity"/> class.</summary>
		/// <param name="sqlSessionID">PK value for SqlSession which data should be fetched into this SqlSession object</param>
		public SqlSessionEntity(System.Int64 sqlSessionID):base(sqlSessionID)
		{
		}

	}
}
