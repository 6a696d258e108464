using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Audit'.</summary>
	[Serializable]
	public partial class AuditEntity : CommonEntityBase, EntityInterfaces.IAuditEntity
	{
		public AuditEntity() : base("AuditEntity") { InitClassEmpty(null, null); }
		public AuditEntity(IEntityFields2 fields) : base("AuditEntity") { InitClassEmpty(null, fields); }
		public AuditEntity(IValidator validator) : base("AuditEntity") { InitClassEmpty(validator, null); }
		public AuditEntity(long auditID) : this(auditID, null) { }
		public AuditEntity(long auditID, IValidator validator) : base("AuditEntity") { InitClassEmpty(validator, null); this.AuditID = auditID; }

		/// <summary>Deserialization constructor.</summary>
		protected AuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AuditRelations Relations
		{
			get { return new RelationClasses.AuditRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AuditRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditEntityFactory));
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
			get { return (int)EntityType.AuditEntity; }
		}

		/// <summary>The AuditID property of the entity Audit.</summary>
		public virtual long AuditID
		{
			get { return (long)GetValue((int)AuditFieldIndex.AuditID, true); } set { SetValue((int)AuditFieldIndex.AuditID, value); }
		}

		/// <summary>The RowVersion property of the entity Audit.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)AuditFieldIndex.RowVersion, true); }
		}

		/// <summary>The TransactionID property of the entity Audit.</summary>
		public virtual long TransactionID
		{
			get { return (long)GetValue((int)AuditFieldIndex.TransactionID, true); } set { SetValue((int)AuditFieldIndex.TransactionID, value); }
		}

		/// <summary>The UserID property of the entity Audit.</summary>
		public virtual long UserID
		{
			get { return (long)GetValue((int)AuditFieldIndex.UserID, true); } set { SetValue((int)AuditFieldIndex.UserID, value); }
		}

		/// <summary>The ComputerID property of the entity Audit.</summary>
		public virtual long ComputerID
		{
			get { return (long)GetValue((int)AuditFieldIndex.ComputerID, true); } set { SetValue((int)AuditFieldIndex.ComputerID, value); }
		}

		/// <summary>The Reason property of the entity Audit.</summary>
		public virtual int Reason
		{
			get { return (int)GetValue((int)AuditFieldIndex.Reason, true); } set { SetValue((int)AuditFieldIndex.Reason, value); }
		}

		/// <summary>The ReasonDetail property of the entity Audit.</summary>
		public virtual string ReasonDetail
		{
			get { return (string)GetValue((int)AuditFieldIndex.ReasonDetail, true); } set { SetValue((int)AuditFieldIndex.ReasonDetail, value); }
		}

		/// <summary>The Date property of the entity Audit.</summary>
		public virtual DateTime Date
		{
			get { return (DateTime)GetValue((int)AuditFieldIndex.Date, true); } set { SetValue((int)AuditFieldIndex.Date, value); }
		}

		/// <summary>The Action property of the entity Audit.</summary>
		public virtual int Action
		{
			get { return (int)GetValue((int)AuditFieldIndex.Action, true); } set { SetValue((int)AuditFieldIndex.Action, value); }
		}

		/// <summary>The EntityID property of the entity Audit.</summary>
		public virtual System.Nullable<long> EntityID
		{
			get { return (System.Nullable<long>)GetValue((int)AuditFieldIndex.EntityID, true); } set { SetValue((int)AuditFieldIndex.EntityID, value); }
		}

		/// <summary>The HasEvents property of the entity Audit.</summary>
		public virtual bool HasEvents
		{
			get { return (bool)GetValue((int)AuditFieldIndex.HasEvents, true); } set { SetValue((int)AuditFieldIndex.HasEvents, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAuditEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAuditEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAuditEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAuditEntity(this, objectMap);
		}
	}
}
