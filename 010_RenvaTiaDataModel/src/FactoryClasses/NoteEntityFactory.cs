using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of NoteEntity objects.</summary>
	[Serializable]
	public partial class NoteEntityFactory : EntityFactoryBase2<NoteEntity>
	{
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new NoteEntity(fields);
		}
	}
}
