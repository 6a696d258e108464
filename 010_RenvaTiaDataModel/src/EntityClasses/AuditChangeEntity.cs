using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AuditChange'.</summary>
	[Serializable]
	public partial class AuditChangeEntity : CommonEntityBase, EntityInterfaces.IAuditChangeEntity
	{
		public AuditChangeEntity() : base("AuditChangeEntity") { InitClassEmpty(null, null); }
		public AuditChangeEntity(IEntityFields2 fields) : base("AuditChangeEntity") { InitClassEmpty(null, fields); }
		public AuditChangeEntity(IValidator validator) : base("AuditChangeEntity") { InitClassEmpty(validator, null); }
		public AuditChangeEntity(long auditChangeID) : this(auditChangeID, null) { }
		public AuditChangeEntity(long auditChangeID, IValidator validator) : base("AuditChangeEntity") { InitClassEmpty(validator, null); this.AuditChangeID = auditChangeID; }

		/// <summary>Deserialization constructor.</summary>
		protected AuditChangeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.AuditChangeRelations Relations
		{
			get { return new RelationClasses.AuditChangeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AuditChangeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditChangeEntityFactory));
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
			get { return (int)EntityType.AuditChangeEntity; }
		}

		/// <summary>The AuditChangeID property of the entity AuditChange.</summary>
		public virtual long AuditChangeID
		{
			get { return (long)GetValue((int)AuditChangeFieldIndex.AuditChangeID, true); } set { SetValue((int)AuditChangeFieldIndex.AuditChangeID, value); }
		}

		/// <summary>The AuditID property of the entity AuditChange.</summary>
		public virtual long AuditID
		{
			get { return (long)GetValue((int)AuditChangeFieldIndex.AuditID, true); } set { SetValue((int)AuditChangeFieldIndex.AuditID, value); }
		}

		/// <summary>The ChangeType property of the entity AuditChange.</summary>
		public virtual int ChangeType
		{
			get { return (int)GetValue((int)AuditChangeFieldIndex.ChangeType, true); } set { SetValue((int)AuditChangeFieldIndex.ChangeType, value); }
		}

		/// <summary>The EntityID property of the entity AuditChange.</summary>
		public virtual long EntityID
		{
			get { return (long)GetValue((int)AuditChangeFieldIndex.EntityID, true); } set { SetValue((int)AuditChangeFieldIndex.EntityID, value); }
		}

		/// <summary>The EntityName property of the entity AuditChange.</summary>
		public virtual string EntityName
		{
			get { return (string)GetValue((int)AuditChangeFieldIndex.EntityName, true); } set { SetValue((int)AuditChangeFieldIndex.EntityName, value); }
		}

		/// <summary>The FieldName property of the entity AuditChange.</summary>
		public virtual string FieldName
		{
			get { return (string)GetValue((int)AuditChangeFieldIndex.FieldName, true); } set { SetValue((int)AuditChangeFieldIndex.FieldName, value); }
		}

		/// <summary>The OldValue property of the entity AuditChange.</summary>
		public virtual string OldValue
		{
			get { return (string)GetValue((int)AuditChangeFieldIndex.OldValue, true); } set { SetValue((int)AuditChangeFieldIndex.OldValue, value); }
		}

		/// <summary>The NewValue property of the entity AuditChange.</summary>
		public virtual string NewValue
		{
			get { return (string)GetValue((int)AuditChangeFieldIndex.NewValue, true); } set { SetValue((int)AuditChangeFieldIndex.NewValue, value); }
		}

		/// <summary>The ValueType property of the entity AuditChange.</summary>
		public virtual string ValueType
		{
			get { return (string)GetValue((int)AuditChangeFieldIndex.ValueType, true); } set { SetValue((int)AuditChangeFieldIndex.ValueType, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAuditChangeEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAuditChangeEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAuditChangeEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAuditChangeEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'AuditEntity'.</summary>
		public virtual AuditEntity Audit { get; set; }
		EntityInterfaces.IAuditEntity EntityInterfaces.IAuditChangeEntity.Audit => Audit;

		/// <summary>The related entities of type 'AuditChangeDetailEntity'.</summary>
		public virtual HelperClasses.EntityCollection<AuditChangeDetailEntity> AuditChangeDetails { get; } = new HelperClasses.EntityCollection<AuditChangeDetailEntity>();
		IEnumerable<EntityInterfaces.IAuditChangeDetailEntity> EntityInterfaces.IAuditChangeEntity.AuditChangeDetails => AuditChangeDetails;
	}
}
