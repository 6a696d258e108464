/*
 * Maps a stored resource record, made of an ID, a byte payload, a checksum, a compressed flag and
 * a filename, each read and written through the entity's field slots by index. Every public
 * constructor runs one shared initialisation that creates or adopts the field set before any
 * property is touched. The entity stands alone, outside any inheritance hierarchy. It can produce
 * read-only copies that share a map of objects already copied.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Resource'.</summary>
	[Serializable]
	public partial class ResourceEntity : CommonEntityBase, EntityInterfaces.IResourceEntity
	{
		/// <summary>
		/// Each public constructor passes its arguments to InitClassEmpty; the deserialization
		/// constructor below does not, so its state comes only from the base restore.
		/// </summary>
		public ResourceEntity() : base("ResourceEntity") { InitClassEmpty(null, null); }
		public ResourceEntity(IEntityFields2 fields) : base("ResourceEntity") { InitClassEmpty(null, fields); }
		public ResourceEntity(IValidator validator) : base("ResourceEntity") { InitClassEmpty(validator, null); }
		public ResourceEntity(long resourceID) : this(resourceID, null) { }
		/// <summary>
		/// ResourceID is set only after InitClassEmpty, so the value lands in the fields that call
		/// creates; for example, new ResourceEntity(5) first builds fresh fields, then writes 5
		/// into the ResourceID slot.
		/// </summary>
		public ResourceEntity(long resourceID, IValidator validator) : base("ResourceEntity") { InitClassEmpty(validator, null); this.ResourceID = resourceID; }

		/// <summary>Deserialization constructor.</summary>
		protected ResourceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Order matters: OnInitializing runs before any fields exist, while the injection and
		/// completion hooks run only once fields and validator are in place.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields are adopted as they are; a new set is created only when null
			// is passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ResourceRelations Relations
		{
			// A new relations object is built on every access, not cached.
			get { return new RelationClasses.ResourceRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ResourceRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ResourceEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ResourceEntity; }
		}

		/// <summary>The ResourceID property of the entity Resource.</summary>
		public virtual long ResourceID
		{
			get { return (long)GetValue((int)ResourceFieldIndex.ResourceID, true); } set { SetValue((int)ResourceFieldIndex.ResourceID, value); }
		}

		/// <summary>The Data property of the entity Resource.</summary>
		public virtual byte[] Data
		{
			// Data and Checksum are separate fields; nothing in this class computes one from the
			// other or compares them.
			get { return (byte[])GetValue((int)ResourceFieldIndex.Data, true); } set { SetValue((int)ResourceFieldIndex.Data, value); }
		}

		/// <summary>The Checksum property of the entity Resource.</summary>
		public virtual byte[] Checksum
		{
			get { return (byte[])GetValue((int)ResourceFieldIndex.Checksum, true); } set { SetValue((int)ResourceFieldIndex.Checksum, value); }
		}

		/// <summary>The Compressed property of the entity Resource.</summary>
		public virtual bool Compressed
		{
			get { return (bool)GetValue((int)ResourceFieldIndex.Compressed, true); } set { SetValue((int)ResourceFieldIndex.Compressed, value); }
		}

		/// <summary>The Filename property of the entity Resource.</summary>
		public virtual string Filename
		{
			get { return (string)GetValue((int)ResourceFieldIndex.Filename, true); } set { SetValue((int)ResourceFieldIndex.Filename, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IResourceEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IResourceEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// An entity already in the map returns its recorded copy; because a null placeholder
			// is stored before the copy is built, a lookup made during that construction returns
			// null.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IResourceEntity)objectMap[this];
			}
			// Registering this entity first means a reference cycle that reaches it again hits the
			// check above instead of starting another copy.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyResourceEntity(this, objectMap);
		}
	}
}
