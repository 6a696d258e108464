////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
// 
// This is a generated file. 
// 
////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>General factory class which produces the right Entity object instance based on the values passed to it.</summary>
	[Serializable]
	public class ShortcutEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ShortcutEntity>
	{
		/// <summary> Create an SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 object using the passed in IEntityFields2 implementation </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ShortcutEntity(fields);
		}
	}
}
