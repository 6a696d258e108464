/*
 * Defines the OtherProfile entity, which holds carrier, service and display carrier text for a
 * shipping profile. Its constructors key it by ProfileID, and ShippingProfileID links it to the
 * profile. InitClassEmpty prepares fields, validator and hooks for every non-deserializing
 * constructor. AsReadOnly turns the entity into an immutable view with a shared object map, and
 * the ShippingProfile navigation is surfaced to the interface as IShippingProfileEntity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OtherProfile'.</summary>
	[Serializable]
	public partial class OtherProfileEntity : CommonEntityBase, EntityInterfaces.IOtherProfileEntity
	{
		public OtherProfileEntity() : base("OtherProfileEntity") { InitClassEmpty(null, null); }
		public OtherProfileEntity(IEntityFields2 fields) : base("OtherProfileEntity") { InitClassEmpty(null, fields); }
		public OtherProfileEntity(IValidator validator) : base("OtherProfileEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator.
		/// </summary>
		public OtherProfileEntity(long profileID) : this(profileID, null) { }
		/// <summary>
		/// ProfileID is written after InitClassEmpty, because SetValue needs the field set that
		/// method creates.
		/// </summary>
		public OtherProfileEntity(long profileID, IValidator validator) : base("OtherProfileEntity") { InitClassEmpty(validator, null); this.ProfileID = profileID; }

		/// <summary>Deserialization constructor.</summary>
		protected OtherProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Null fields are replaced by a new set. The validator is attached before
		/// PerformDependencyInjection, and the completion hooks fire last.
		/// </summary>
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
		public static RelationClasses.OtherProfileRelations Relations
		{
			// A new relations object on every access.
			get { return new RelationClasses.OtherProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OtherProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OtherProfileEntityFactory));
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
			get { return (int)EntityType.OtherProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity OtherProfile.</summary>
		public virtual long ShippingProfileID
		{
			// ShippingProfileID and ProfileID are separate fields; the constructors fill only
			// ProfileID.
			get { return (long)GetValue((int)OtherProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)OtherProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The Carrier property of the entity OtherProfile.</summary>
		public virtual string Carrier
		{
			get { return (string)GetValue((int)OtherProfileFieldIndex.Carrier, true); } set { SetValue((int)OtherProfileFieldIndex.Carrier, value); }
		}

		/// <summary>The Service property of the entity OtherProfile.</summary>
		public virtual string Service
		{
			get { return (string)GetValue((int)OtherProfileFieldIndex.Service, true); } set { SetValue((int)OtherProfileFieldIndex.Service, value); }
		}

		/// <summary>The ProfileID property of the entity OtherProfile.</summary>
		public virtual long ProfileID
		{
			get { return (long)GetValue((int)OtherProfileFieldIndex.ProfileID, true); } set { SetValue((int)OtherProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>The DisplayCarrier property of the entity OtherProfile.</summary>
		public virtual string DisplayCarrier
		{
			get { return (string)GetValue((int)OtherProfileFieldIndex.DisplayCarrier, true); } set { SetValue((int)OtherProfileFieldIndex.DisplayCarrier, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOtherProfileEntity AsReadOnly()
		{
			// Starts an empty map, so this call owns its whole read-only graph.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOtherProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A visited entity returns its mapped entry, keeping shared references to one copy.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOtherProfileEntity)objectMap[this];
			}
			// The placeholder is added before construction, so a cycle back to this entity is
			// stopped by the check above.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOtherProfileEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShippingProfileEntity'.</summary>
		public virtual ShippingProfileEntity ShippingProfile { get; set; }
		/// <summary>
		/// Exposes the same object as the interface type, or null when no profile is set; there is
		/// no setter through the interface.
		/// </summary>
		EntityInterfaces.IShippingProfileEntity EntityInterfaces.IOtherProfileEntity.ShippingProfile => ShippingProfile;
	}
}
