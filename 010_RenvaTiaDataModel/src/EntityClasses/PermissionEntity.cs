/*
 * Describes a permission record on CommonEntityBase with no inheritance hierarchy, holding a user
 * id, a permission type and optional entity and object ids. Every constructor except the
 * deserialization one runs InitClassEmpty to set up fields, validator and hooks, and the key
 * constructors then assign PermissionID. The AsReadOnly pair builds a read-only view through a
 * shared object map, and User holds a related user entity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Permission'.</summary>
	[Serializable]
	public partial class PermissionEntity : CommonEntityBase, EntityInterfaces.IPermissionEntity
	{
		public PermissionEntity() : base("PermissionEntity") { InitClassEmpty(null, null); }
		public PermissionEntity(IEntityFields2 fields) : base("PermissionEntity") { InitClassEmpty(null, fields); }
		public PermissionEntity(IValidator validator) : base("PermissionEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator, so the key is set the same way as in the two-argument
		/// form.
		/// </summary>
		public PermissionEntity(long permissionID) : this(permissionID, null) { }
		/// <summary>
		/// PermissionID is assigned only after InitClassEmpty, because the value is written into
		/// the Fields that InitClassEmpty assigns.
		/// </summary>
		public PermissionEntity(long permissionID, IValidator validator) : base("PermissionEntity") { InitClassEmpty(validator, null); this.PermissionID = permissionID; }

		/// <summary>Deserialization constructor.</summary>
		protected PermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Runs the steps in a fixed order. OnInitializing comes before any fields exist, then
		/// fields and validator are set, then dependency injection runs, and the two completion
		/// hooks come last, when Fields is already in place.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument, as passed by the parameterless, validator and key
			// constructors, gets a fresh set from CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.PermissionRelations Relations
		{
			get { return new RelationClasses.PermissionRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PermissionRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, marks this as a standalone
			// entity outside any inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.PermissionEntity; }
		}

		/// <summary>The PermissionID property of the entity Permission.</summary>
		public virtual long PermissionID
		{
			get { return (long)GetValue((int)PermissionFieldIndex.PermissionID, true); } set { SetValue((int)PermissionFieldIndex.PermissionID, value); }
		}

		/// <summary>The UserID property of the entity Permission.</summary>
		public virtual long UserID
		{
			get { return (long)GetValue((int)PermissionFieldIndex.UserID, true); } set { SetValue((int)PermissionFieldIndex.UserID, value); }
		}

		/// <summary>The PermissionType property of the entity Permission.</summary>
		public virtual int PermissionType
		{
			get { return (int)GetValue((int)PermissionFieldIndex.PermissionType, true); } set { SetValue((int)PermissionFieldIndex.PermissionType, value); }
		}

		/// <summary>The EntityID property of the entity Permission.</summary>
		public virtual System.Nullable<long> EntityID
		{
			// Nullable, so a permission can exist without an entity id, and ObjectID below works
			// the same way.
			get { return (System.Nullable<long>)GetValue((int)PermissionFieldIndex.EntityID, true); } set { SetValue((int)PermissionFieldIndex.EntityID, value); }
		}

		/// <summary>The ObjectID property of the entity Permission.</summary>
		public virtual System.Nullable<long> ObjectID
		{
			get { return (System.Nullable<long>)GetValue((int)PermissionFieldIndex.ObjectID, true); } set { SetValue((int)PermissionFieldIndex.ObjectID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPermissionEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPermissionEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// Returns the wrapper already recorded for this entity, or null while its wrapping is
			// still in progress. This keeps recursion through a cyclic object graph finite.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPermissionEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPermissionEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'UserEntity'.</summary>
		public virtual UserEntity User { get; set; }
		/// <summary>
		/// User is a plain auto-property, not a field read through GetValue, and this explicit
		/// interface member exposes it as IUserEntity.
		/// </summary>
		EntityInterfaces.IUserEntity EntityInterfaces.IPermissionEntity.User => User;
	}
}
