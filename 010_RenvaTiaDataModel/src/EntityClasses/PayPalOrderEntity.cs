using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayPalOrder'.</summary>
	[Serializable]
	public partial class PayPalOrderEntity : CommonEntityBase, EntityInterfaces.IPayPalOrderEntity
	{
		public PayPalOrderEntity() : base("PayPalOrderEntity") { InitClassEmpty(null, null); }
		public PayPalOrderEntity(IEntityFields2 fields) : base("PayPalOrderEntity") { InitClassEmpty(null, fields); }
		public PayPalOrderEntity(IValidator validator) : base("PayPalOrderEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected PayPalOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.PayPalOrderRelations Relations
		{
			get { return new RelationClasses.PayPalOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PayPalOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayPalOrderEntityFactory));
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
			get { return (int)EntityType.PayPalOrderEntity; }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPayPalOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPayPalOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPayPalOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPayPalOrderEntity(this, objectMap);
		}

		/// <summary>The related entities of type 'PayPalOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<PayPalOrderSearchEntity> PayPalOrderSearch { get; } = new HelperClasses.EntityCollection<PayPalOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IPayPalOrderSearchEntity> EntityInterfaces.IPayPalOrderEntity.PayPalOrderSearch => PayPalOrderSearch;
	}
}
