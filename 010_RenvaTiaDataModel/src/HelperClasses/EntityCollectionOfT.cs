/*
 * Provides a serializable entity collection for any TEntity derived from EntityBase2; each
 * constructor only hands its arguments to EntityCollectionBase2.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Collection of entities of type TEntity.</summary>
	[Serializable]
	public class EntityCollection<TEntity> : EntityCollectionBase2<TEntity>
		where TEntity : EntityBase2, IEntity2
	{
		public EntityCollection() : base() { }
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }
		public EntityCollection(IEnumerable<TEntity> initialContents) : base(initialContents) { }
		/// <summary>
		/// Called by the runtime to rebuild the collection when it is deserialized.
		/// </summary>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
