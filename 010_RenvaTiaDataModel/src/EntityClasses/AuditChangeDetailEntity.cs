using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using System;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AuditChangeDetail'.</summary>
	[Serializable]
	public partial class AuditChangeDetailEntity : CommonEntityBase, EntityInterfaces.IAuditChangeDetailEntity
	{
		public AuditChangeDetailEntity() : base("AuditChangeDetailEntity") { InitClassEmpty(null, null); }
		public AuditChangeDetailEntity(IEntityFields2 fields) : base("AuditChangeDetailEntity") { InitClassEmpty(null, fields); }
		public AuditChangeDetailEntity(IValidator validator) : base("AuditChangeDetailEntity") { InitClassEmpty(validator, null); }
		public AuditChangeDetailEntity(long auditChangeDetailID) : this(auditChangeDetailID, null) { }
		public AuditChangeDetailEntity(long auditChangeDetailID, IValidator validator) : base("AuditChangeDetailEntity") { InitClassEmpty(validator, null); this.AuditChangeDetailID = auditChangeDetailID; }

		/// <summary>Deserialization constructor.</summary>
		protected AuditChangeDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AuditChangeDetailRelations Relations
		{
			get { return new RelationClasses.AuditChangeDetailRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AuditChangeDetailRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditChangeDetailEntityFactory));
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
			get { return (int)EntityType.AuditChangeDetailEntity; }
		}

		/// <summary>The AuditChangeDetailID property of the entity AuditChangeDetail.</summary>
		public virtual long AuditChangeDetailID
		{
			get { return (long)GetValue((int)AuditChangeDetailFieldIndex.AuditChangeDetailID, true); } set { SetValue((int)AuditChangeDetailFieldIndex.AuditChangeDetailID, value); }
		}

		/// <summary>The AuditChangeID property of the entity AuditChangeDetail.</summary>
		public virtual long AuditChangeID
		{
			get { return (long)GetValue((int)AuditChangeDetailFieldIndex.AuditChangeID, true); } set { SetValue((int)AuditChangeDetailFieldIndex.AuditChangeID, value); }
		}

		/// <summary>The AuditID property of the entity AuditChangeDetail.</summary>
		public virtual long AuditID
		{
			get { return (long)GetValue((int)AuditChangeDetailFieldIndex.AuditID, true); } set { SetValue((int)AuditChangeDetailFieldIndex.AuditID, value); }
		}

		/// <summary>The DisplayName property of the entity AuditChangeDetail.</summary>
		public virtual string DisplayName
		{
			get { return (string)GetValue((int)AuditChangeDetailFieldIndex.DisplayName, true); } set { SetValue((int)AuditChangeDetailFieldIndex.DisplayName, value); }
		}

		/// <summary>The DisplayFormat property of the entity AuditChangeDetail.</summary>
		public virtual byte DisplayFormat
		{
			get { return (byte)GetValue((int)AuditChangeDetailFieldIndex.DisplayFormat, true); } set { SetValue((int)AuditChangeDetailFieldIndex.DisplayFormat, value); }
		}

		/// <summary>The DataType property of the entity AuditChangeDetail.</summary>
		public virtual byte DataType
		{
			get { return (byte)GetValue((int)AuditChangeDetailFieldIndex.DataType, true); } set { SetValue((int)AuditChangeDetailFieldIndex.DataType, value); }
		}

		/// <summary>The TextOld property of the entity AuditChangeDetail.</summary>
		public virtual string TextOld
		{
			get { return (string)GetValue((int)AuditChangeDetailFieldIndex.TextOld, true); } set { SetValue((int)AuditChangeDetailFieldIndex.TextOld, value); }
		}

		/// <summary>The TextNew property of the entity AuditChangeDetail.</summary>
		public virtual string TextNew
		{
			get { return (string)GetValue((int)AuditChangeDetailFieldIndex.TextNew, true); } set { SetValue((int)AuditChangeDetailFieldIndex.TextNew, value); }
		}

		/// <summary>The VariantOld property of the entity AuditChangeDetail.</summary>
		public virtual object VariantOld
		{
			get { return (object)GetValue((int)AuditChangeDetailFieldIndex.VariantOld, true); } set { SetValue((int)AuditChangeDetailFieldIndex.VariantOld, value); }
		}

		/// <summary>The VariantNew property of the entity AuditChangeDetail.</summary>
		public virtual object VariantNew
		{
			get { return (object)GetValue((int)AuditChangeDetailFieldIndex.VariantNew, true); } set { SetValue((int)AuditChangeDetailFieldIndex.VariantNew, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAuditChangeDetailEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAuditChangeDetailEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAuditChangeDetailEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAuditChangeDetailEntity(this, objectMap);
		}
	}
}
