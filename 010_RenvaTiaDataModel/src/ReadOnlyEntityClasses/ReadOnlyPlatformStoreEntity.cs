///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using Solutions Design LLBLGen Pro v4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using System.ComponentModel.Design;
namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>ReadOnly entity class which represents a read-only instance of the entity 'PlatformStore'.<br/>
	/// <br/>
	/// </summary>
	[Serializable]
	public class ReadOnlyPlatformStoreEntity : ReadOnlyStoreEntity, IPlatformStoreEntity, IStoreEntity
	{
		private readonly System.String _OrderSourceID;

		/// <summary>Initializes a new instance of the <see cref="ReadOnlyPlatformStoreEntity"/> class.</summary>
		internal ReadOnlyPlatformStoreEntity(IPlatformStoreEntity entity, IDictionary<object, object> entityMap) : base(entity, entityMap)
		{
			Guard.ArgumentNotNull(entity, "entity");
			Guard.ArgumentNotNull(entityMap, "entityMap");

			if (entityMap.ContainsKey(entity) && entityMap[entity] == null)
			{
				entityMap[entity] = this;
			}

			this._OrderSourceID = entity.OrderSourceID;
		}

		/// <summary>Gets the field value for property OrderSourceID.</summary>
		public System.String OrderSourceID
		{
			get { return _OrderSourceID; }
		}

		/// <summary>Returns a read-only version of this entity, which is the entity itself.</summary>
		/// <returns>Read-only IStore instance</returns>
		public override IStoreEntity AsReadOnly()
		{
			return this;
		}
			
		/// <summary>Returns a read-only version of this entity, which is the entity itself.</summary>
		/// <param name="objectMap">The 'global' object map used to prevent replication of objects more than once.</param>
		/// <returns>Read-only IStore instance</returns>
		public override IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			return this;
		}
		/// <summary>Returns a read-only version of this entity as a PlatformStore, which is the entity itself.</summary>
		/// <returns>Read-only IPlatformStore instance.</returns>
		public IPlatformStoreEntity AsReadOnlyPlatformStore()
		{
			return this;
		}

			
		/// <summary>Returns a read-only version of this entity as a PlatformStore, which is the entity itself.</summary>
		/// <param name="objectMap">The 'global' object map used to prevent replication of objects more than once.</param>
		/// <returns>Read-only IPlatformStore instance.</returns>
		public IPlatformStoreEntity AsReadOnlyPlatformStore(IDictionary<object, object> objectMap)
		{
			return this;
		}
	}
}
