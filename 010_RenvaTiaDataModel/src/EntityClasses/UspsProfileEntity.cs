/*
 * Holds shipping settings for a shipping profile as an LLBLGen adapter entity, keyed by
 * ShippingProfileID rather than by an ID of its own. Apart from that key, every field is nullable:
 * an account ID and three flags, each of which can read back null. Constructors run InitClassEmpty
 * before any property is written. AsReadOnly wraps the entity read-only, using an identity map
 * that is shared across a graph.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UspsProfile'.</summary>
	[Serializable]
	public partial class UspsProfileEntity : CommonEntityBase, EntityInterfaces.IUspsProfileEntity
	{
		public UspsProfileEntity() : base("UspsProfileEntity") { InitClassEmpty(null, null); }
		public UspsProfileEntity(IEntityFields2 fields) : base("UspsProfileEntity") { InitClassEmpty(null, fields); }
		public UspsProfileEntity(IValidator validator) : base("UspsProfileEntity") { InitClassEmpty(validator, null); }
		public UspsProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		/// <summary>
		/// The key parameter is ShippingProfileID, and it is assigned only after InitClassEmpty has
		/// installed the field set the setter writes into.
		/// </summary>
		public UspsProfileEntity(long shippingProfileID, IValidator validator) : base("UspsProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected UspsProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the caller's field set unchanged, or a fresh one from CreateFields when null is
			// passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UspsProfileRelations Relations
		{
			get { return new RelationClasses.UspsProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UspsProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UspsProfileEntityFactory));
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
			get { return (int)EntityType.UspsProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity UspsProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)UspsProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)UspsProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The UspsAccountID property of the entity UspsProfile.</summary>
		public virtual System.Nullable<long> UspsAccountID
		{
			// The cast to a nullable long lets a null stored value come back as null, unlike the
			// non-nullable key above.
			get { return (System.Nullable<long>)GetValue((int)UspsProfileFieldIndex.UspsAccountID, true); } set { SetValue((int)UspsProfileFieldIndex.UspsAccountID, value); }
		}

		/// <summary>The HidePostage property of the entity UspsProfile.</summary>
		public virtual System.Nullable<bool> HidePostage
		{
			// The three flags are nullable bools, so reads can return true, false or null, and
			// callers must handle all three.
			get { return (System.Nullable<bool>)GetValue((int)UspsProfileFieldIndex.HidePostage, true); } set { SetValue((int)UspsProfileFieldIndex.HidePostage, value); }
		}

		/// <summary>The RequireFullAddressValidation property of the entity UspsProfile.</summary>
		public virtual System.Nullable<bool> RequireFullAddressValidation
		{
			get { return (System.Nullable<bool>)GetValue((int)UspsProfileFieldIndex.RequireFullAddressValidation, true); } set { SetValue((int)UspsProfileFieldIndex.RequireFullAddressValidation, value); }
		}

		/// <summary>The RateShop property of the entity UspsProfile.</summary>
		public virtual System.Nullable<bool> RateShop
		{
			get { return (System.Nullable<bool>)GetValue((int)UspsProfileFieldIndex.RateShop, true); } set { SetValue((int)UspsProfileFieldIndex.RateShop, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUspsProfileEntity AsReadOnly()
		{
			// A fresh map is created for each call, so separate calls never share wrappers.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUspsProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// Example: with map M, the first call for entity P adds P mapped to null and builds a
			// wrapper; a later call for P with M returns M's entry for P instead of building
			// another.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUspsProfileEntity)objectMap[this];
			}
			// The placeholder goes in before construction, so a re-entrant call for this entity
			// during the build returns early rather than recursing. A null map throws at
			// ContainsKey.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUspsProfileEntity(this, objectMap);
		}
	}
}
