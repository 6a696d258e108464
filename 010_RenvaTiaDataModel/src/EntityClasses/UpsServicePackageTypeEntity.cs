using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UpsServicePackageType'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class UpsServicePackageTypeEntity : UpsServicePackageTypeEntityBase
	{
		/// <summary>Initializes a new instance of the <see cref="UpsServicePackageTypeEntity"/> class.</summary>
		public UpsServicePackageTypeEntity():base()
		{
		}


		/// <summary>Initializes a new instance of the <see cref="UpsServicePackageTypeEntity"/> class.</summary>
		/// <param name="upsServicePackageTypeID">PK value for UpsServicePackageType which data should be fetched into this UpsServicePackageType object</param>
		public UpsServicePackageTypeEntity(System.Int64 upsServicePackageTypeID):base(upsServicePackageTypeID)
		{
		}

	}
}
