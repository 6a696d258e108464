/*
 * Maps one BestRateExcludedAccount row, which holds only a long AccountID key, onto an LLBLGen Pro
 * entity. Constructors run InitClassEmpty to create or adopt the field set before AccountID is
 * written. The override members give the library the relations, factory and entity-type number,
 * and AsReadOnly produces a read-only copy through a shared object map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BestRateExcludedAccount'.</summary>
	[Serializable]
	public partial class BestRateExcludedAccountEntity : CommonEntityBase, EntityInterfaces.IBestRateExcludedAccountEntity
	{
		public BestRateExcludedAccountEntity() : base("BestRateExcludedAccountEntity") { InitClassEmpty(null, null); }
		public BestRateExcludedAccountEntity(IEntityFields2 fields) : base("BestRateExcludedAccountEntity") { InitClassEmpty(null, fields); }
		public BestRateExcludedAccountEntity(IValidator validator) : base("BestRateExcludedAccountEntity") { InitClassEmpty(validator, null); }
		public BestRateExcludedAccountEntity(long accountID) : this(accountID, null) { }
		/// <summary>
		/// new BestRateExcludedAccountEntity(12) initializes first and then sets AccountID to 12;
		/// the one-argument form forwards a null validator to this overload.
		/// </summary>
		public BestRateExcludedAccountEntity(long accountID, IValidator validator) : base("BestRateExcludedAccountEntity") { InitClassEmpty(validator, null); this.AccountID = accountID; }

		/// <summary>Deserialization constructor.</summary>
		protected BestRateExcludedAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A given field set is adopted unchanged; only a null argument triggers CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.BestRateExcludedAccountRelations Relations
		{
			// A new relations object is returned on every read.
			get { return new RelationClasses.BestRateExcludedAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.BestRateExcludedAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BestRateExcludedAccountEntityFactory));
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
			get { return (int)EntityType.BestRateExcludedAccountEntity; }
		}

		/// <summary>The AccountID property of the entity BestRateExcludedAccount.</summary>
		public virtual long AccountID
		{
			get { return (long)GetValue((int)BestRateExcludedAccountFieldIndex.AccountID, true); } set { SetValue((int)BestRateExcludedAccountFieldIndex.AccountID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IBestRateExcludedAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IBestRateExcludedAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// An entry already in the map means a copy of this entity was begun, so that entry is
			// returned instead of building a second one.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IBestRateExcludedAccountEntity)objectMap[this];
			}
			// The null placeholder goes in before construction, so a reference back to this entity
			// during the build finds the entry and stops instead of recursing.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyBestRateExcludedAccountEntity(this, objectMap);
		}
	}
}
