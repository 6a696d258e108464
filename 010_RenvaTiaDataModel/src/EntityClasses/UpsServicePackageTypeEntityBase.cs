using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UpsServicePackageType'. <br/><br/>
	/// </summary>
	[Serializable]
	public partial class UpsServicePackageTypeEntityBase : CommonEntityBase
	{
		/// <summary>Initializes a new instance of the <see cref="UpsServicePackageTypeEntityBase"/> class.</summary>
		public UpsServicePackageTypeEntityBase():base()
		{
		}



		/// <summary>Initializes a new instance of the <see cref="UpsServicePackageTypeEntityBase"/> class.</summary>
		/// <param name="upsServicePackageTypeID">PK value for UpsServicePackageType which data should be fetched into this UpsServicePackageType object</param>
		public UpsServicePackageTypeEntityBase(System.Int64 upsServicePackageTypeID):base(upsServicePackageTypeID)
		{
		}


	}
}
