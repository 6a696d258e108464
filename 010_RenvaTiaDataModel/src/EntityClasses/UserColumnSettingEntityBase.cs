using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserColumnSetting'. <br/><br/>
	/// </summary>
	[Serializable]
	public partial class UserColumnSettingEntityBase : CommonEntityBase
	{
		/// <summary>Initializes a new instance of the <see cref="UserColumnSettingEntityBase"/> class.</summary>
		public UserColumnSettingEntityBase():base()
		{
		}



		/// <summary>Initializes a new instance of the <see cref="UserColumnSettingEntityBase"/> class.</summary>
		/// <param name="userColumnSettingID">PK value for UserColumnSetting which data should be fetched into this UserColumnSetting object</param>
		public UserColumnSettingEntityBase(System.Int64 userColumnSettingID):base(userColumnSettingID)
		{
		}


	}
}
