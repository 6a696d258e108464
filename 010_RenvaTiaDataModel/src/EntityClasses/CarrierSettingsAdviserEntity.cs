/*
 * Defines the CarrierSettingsAdviser entity, a field-backed LLBLGen Pro object that links a
 * shipping profile to a carrier type and account. All constructors go through InitClassEmpty,
 * which creates or adopts the field set before any property touches it. The typed properties read
 * and write slots by CarrierSettingsAdviserFieldIndex position. The overrides give the framework
 * this class's relations, factory and type number, and declare that it takes part in no
 * inheritance hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CarrierSettingsAdviser'.</summary>
	[Serializable]
	public partial class CarrierSettingsAdviserEntity : CommonEntityBase
	{
		/// <summary>
		/// Each of these forwards one optional argument to InitClassEmpty; whatever it does not
		/// receive is passed as null.
		/// </summary>
		public CarrierSettingsAdviserEntity() : base("CarrierSettingsAdviserEntity") { InitClassEmpty(null, null); }
		public CarrierSettingsAdviserEntity(IEntityFields2 fields) : base("CarrierSettingsAdviserEntity") { InitClassEmpty(null, fields); }
		public CarrierSettingsAdviserEntity(IValidator validator) : base("CarrierSettingsAdviserEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// The single-key form delegates with a null validator, so both key constructors share one
		/// code path.
		/// </summary>
		public CarrierSettingsAdviserEntity(long carrierSettingsAdviserID) : this(carrierSettingsAdviserID, null) { }
		/// <summary>
		/// InitClassEmpty must run first because the key setter stores its value in the Fields
		/// collection that it creates.
		/// </summary>
		public CarrierSettingsAdviserEntity(long carrierSettingsAdviserID, IValidator validator) : base("CarrierSettingsAdviserEntity") { InitClassEmpty(validator, null); this.CarrierSettingsAdviserID = carrierSettingsAdviserID; }

		/// <summary>Deserialization constructor.</summary>
		protected CarrierSettingsAdviserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hook order is fixed: OnInitializing fires before Fields exists, and
			// OnInitialized fires only after fields, validator and dependency injection are all in
			// place.
			OnInitializing();
			// A null fields argument falls back to CreateFields; a supplied set is used without
			// being copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.CarrierSettingsAdviserRelations Relations
		{
			// Each read of this static property returns a newly built relations object.
			get { return new RelationClasses.CarrierSettingsAdviserRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CarrierSettingsAdviserRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up in the shared cache by its type.
			return EntityFactoryCache2.GetEntityFactory(typeof(CarrierSettingsAdviserEntityFactory));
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
			// The returned number identifies this entity type to the framework and must match the
			// EntityType enumeration.
			get { return (int)EntityType.CarrierSettingsAdviserEntity; }
		}

		/// <summary>The CarrierSettingsAdviserID property of the entity CarrierSettingsAdviser.</summary>
		public virtual long CarrierSettingsAdviserID
		{
			get { return (long)GetValue((int)CarrierSettingsAdviserFieldIndex.CarrierSettingsAdviserID, true); } set { SetValue((int)CarrierSettingsAdviserFieldIndex.CarrierSettingsAdviserID, value); }
		}

		/// <summary>The ShippingProfileID property of the entity CarrierSettingsAdviser.</summary>
		public virtual string ShippingProfileID
		{
			// ShippingProfileID, CarrierType and CarrierAccountID are all stored as strings, while
			// the entity's own key is a long.
			get { return (string)GetValue((int)CarrierSettingsAdviserFieldIndex.ShippingProfileID, true); } set { SetValue((int)CarrierSettingsAdviserFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The CarrierType property of the entity CarrierSettingsAdviser.</summary>
		public virtual string CarrierType
		{
			get { return (string)GetValue((int)CarrierSettingsAdviserFieldIndex.CarrierType, true); } set { SetValue((int)CarrierSettingsAdviserFieldIndex.CarrierType, value); }
		}

		/// <summary>The CarrierAccountID property of the entity CarrierSettingsAdviser.</summary>
		public virtual string CarrierAccountID
		{
			get { return (string)GetValue((int)CarrierSettingsAdviserFieldIndex.CarrierAccountID, true); } set { SetValue((int)CarrierSettingsAdviserFieldIndex.CarrierAccountID, value); }
		}

	}
}
