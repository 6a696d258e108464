using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserColumnSetting'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class UserColumnSettingEntity : UserColumnSettingEntityBase
	{
		/// <summary>Initializes a new instance of the <see cref="UserColumnSettingEntity"/> class.</summary>
		public UserColumnSettingEntity():base()
		{
		}


		/// <summary>Initializes a new instance of the <see cref="UserColumnSettingEntity"/> class.</summary>
		/// <param name="userColumnSettingID">PK value for UserColumnSetting which data should be fetched into this UserColumnSetting object</param>
		public UserColumnSettingEntity(System.Int64 userColumnSettingID):base(userColumnSettingID)
		{
		}

	}
}
