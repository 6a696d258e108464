using System;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Implements the explicit typed collection EntityCollection</summary>
	[Serializable]
	public class EntityCollection : EntityCollectionNonGeneric
	{
		/// <summary>CTor</summary>
		public EntityCollection () : base()
		{
		}

		/// <summary>CTor</summary>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>CTor</summary>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
