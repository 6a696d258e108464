/*
 * Defines the ClickCartProOrderSearch entity, a field-backed LLBLGen Pro object holding lookup
 * values for one order: its own ID, the order ID, the original order ID and a ClickCartPro order
 * ID string. Constructors all pass through InitClassEmpty, so Fields exists before any property is
 * written. AsReadOnly wraps the entity in a ReadOnlyClickCartProOrderSearchEntity and threads an
 * object map through so that shared or cyclic references are copied once. The parent
 * ClickCartProOrder is a plain auto-property that the interface exposes under its interface type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ClickCartProOrderSearch'.</summary>
	[Serializable]
	public partial class ClickCartProOrderSearchEntity : CommonEntityBase, EntityInterfaces.IClickCartProOrderSearchEntity
	{
		/// <summary>
		/// These pass an optional field set or validator through to InitClassEmpty, with null for
		/// whatever is missing.
		/// </summary>
		public ClickCartProOrderSearchEntity() : base("ClickCartProOrderSearchEntity") { InitClassEmpty(null, null); }
		public ClickCartProOrderSearchEntity(IEntityFields2 fields) : base("ClickCartProOrderSearchEntity") { InitClassEmpty(null, fields); }
		public ClickCartProOrderSearchEntity(IValidator validator) : base("ClickCartProOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Delegates with a null validator so that both key constructors set the key the same way.
		/// </summary>
		public ClickCartProOrderSearchEntity(long clickCartProOrderSearchID) : this(clickCartProOrderSearchID, null) { }
		/// <summary>
		/// Unlike ChannelAdvisorOrderSearchEntity, this constructor stores its argument in the
		/// entity's own search ID. It does so only after InitClassEmpty has built the fields.
		/// </summary>
		public ClickCartProOrderSearchEntity(long clickCartProOrderSearchID, IValidator validator) : base("ClickCartProOrderSearchEntity") { InitClassEmpty(validator, null); this.ClickCartProOrderSearchID = clickCartProOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected ClickCartProOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hooks run in order from OnInitializing, before fields exist, to OnInitialized,
			// after fields, validator and dependency injection are in place.
			OnInitializing();
			// CreateFields is used only when the caller supplies no field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ClickCartProOrderSearchRelations Relations
		{
			// A new relations instance is returned on each read.
			get { return new RelationClasses.ClickCartProOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ClickCartProOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is resolved from the shared cache by type.
			return EntityFactoryCache2.GetEntityFactory(typeof(ClickCartProOrderSearchEntityFactory));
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
			// This number must correspond to the EntityType enumeration for the framework to
			// identify the class.
			get { return (int)EntityType.ClickCartProOrderSearchEntity; }
		}

		/// <summary>The ClickCartProOrderSearchID property of the entity ClickCartProOrderSearch.</summary>
		public virtual long ClickCartProOrderSearchID
		{
			get { return (long)GetValue((int)ClickCartProOrderSearchFieldIndex.ClickCartProOrderSearchID, true); } set { SetValue((int)ClickCartProOrderSearchFieldIndex.ClickCartProOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity ClickCartProOrderSearch.</summary>
		public virtual long OrderID
		{
			// OrderID is a long, matching the OrderID of ClickCartProOrderEntity.
			get { return (long)GetValue((int)ClickCartProOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)ClickCartProOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The ClickCartProOrderID property of the entity ClickCartProOrderSearch.</summary>
		public virtual string ClickCartProOrderID
		{
			// The string ClickCartProOrderID here has the same type as the property of that name
			// on ClickCartProOrderEntity.
			get { return (string)GetValue((int)ClickCartProOrderSearchFieldIndex.ClickCartProOrderID, true); } set { SetValue((int)ClickCartProOrderSearchFieldIndex.ClickCartProOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity ClickCartProOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)ClickCartProOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)ClickCartProOrderSearchFieldIndex.OriginalOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IClickCartProOrderSearchEntity AsReadOnly()
		{
			// Each top-level call starts with a new empty map.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IClickCartProOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A hit in the map returns the stored entry, so an entity reached twice in one copy is
			// not copied again.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IClickCartProOrderSearchEntity)objectMap[this];
			}
			// The entity is registered with a null value before the copy is built, which lets a
			// recursive visit to it stop at the check above.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyClickCartProOrderSearchEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ClickCartProOrderEntity'.</summary>
		public virtual ClickCartProOrderEntity ClickCartProOrder { get; set; }
		/// <summary>
		/// Exposes the same ClickCartProOrder object through the interface, typed as the read-only
		/// interface, without its setter.
		/// </summary>
		EntityInterfaces.IClickCartProOrderEntity EntityInterfaces.IClickCartProOrderSearchEntity.ClickCartProOrder => ClickCartProOrder;
	}
}
