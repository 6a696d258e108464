/*
 * Defines the CarrierSettingsAdviserExclusion entity, a field-backed LLBLGen Pro object that ties
 * a block of serialized exclusion text to an adviser ID. Construction always passes through
 * InitClassEmpty, so the Fields collection exists before the key or any other property is set.
 * Each property reads or writes a slot by its CarrierSettingsAdviserExclusionFieldIndex position.
 * The overrides give the framework this class's relations, factory and type number, with no
 * inheritance hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CarrierSettingsAdviserExclusion'.</summary>
	[Serializable]
	public partial class CarrierSettingsAdviserExclusionEntity : CommonEntityBase
	{
		/// <summary>
		/// These constructors differ only in whether a validator or a prepared field set reaches
		/// InitClassEmpty; a missing argument is passed on as null.
		/// </summary>
		public CarrierSettingsAdviserExclusionEntity() : base("CarrierSettingsAdviserExclusionEntity") { InitClassEmpty(null, null); }
		public CarrierSettingsAdviserExclusionEntity(IEntityFields2 fields) : base("CarrierSettingsAdviserExclusionEntity") { InitClassEmpty(null, fields); }
		public CarrierSettingsAdviserExclusionEntity(IValidator validator) : base("CarrierSettingsAdviserExclusionEntity") { InitClassEmpty(validator, null); }
		public CarrierSettingsAdviserExclusionEntity(long carrierSettingsAdviserExclusionID) : this(carrierSettingsAdviserExclusionID, null) { }
		/// <summary>
		/// The key is set after InitClassEmpty because SetValue needs the field set that
		/// InitClassEmpty creates.
		/// </summary>
		public CarrierSettingsAdviserExclusionEntity(long carrierSettingsAdviserExclusionID, IValidator validator) : base("CarrierSettingsAdviserExclusionEntity") { InitClassEmpty(validator, null); this.CarrierSettingsAdviserExclusionID = carrierSettingsAdviserExclusionID; }

		/// <summary>Deserialization constructor.</summary>
		protected CarrierSettingsAdviserExclusionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Hooks fire in a set order, with OnInitializing before Fields is assigned and
			// OnInitialized last. Partial-class code that needs fields should therefore hook the
			// later steps.
			OnInitializing();
			// CreateFields is called only when no field set was supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.CarrierSettingsAdviserExclusionRelations Relations
		{
			// A new relations object is returned on each access rather than a shared one.
			get { return new RelationClasses.CarrierSettingsAdviserExclusionRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CarrierSettingsAdviserExclusionRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The entity factory is resolved through EntityFactoryCache2 by factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(CarrierSettingsAdviserExclusionEntityFactory));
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
			// The type number must agree with the EntityType enumeration for the framework to
			// recognise this class.
			get { return (int)EntityType.CarrierSettingsAdviserExclusionEntity; }
		}

		/// <summary>The CarrierSettingsAdviserExclusionID property of the entity CarrierSettingsAdviserExclusion.</summary>
		public virtual long CarrierSettingsAdviserExclusionID
		{
			get { return (long)GetValue((int)CarrierSettingsAdviserExclusionFieldIndex.CarrierSettingsAdviserExclusionID, true); } set { SetValue((int)CarrierSettingsAdviserExclusionFieldIndex.CarrierSettingsAdviserExclusionID, value); }
		}

		/// <summary>The CarrierSettingsAdviserID property of the entity CarrierSettingsAdviserExclusion.</summary>
		public virtual string CarrierSettingsAdviserID
		{
			// This ID is typed as a string here, whereas the CarrierSettingsAdviserEntity key of
			// the same name is a long, so matching the two requires a conversion.
			get { return (string)GetValue((int)CarrierSettingsAdviserExclusionFieldIndex.CarrierSettingsAdviserID, true); } set { SetValue((int)CarrierSettingsAdviserExclusionFieldIndex.CarrierSettingsAdviserID, value); }
		}

		/// <summary>The ExclusionsSerialized property of the entity CarrierSettingsAdviserExclusion.</summary>
		public virtual string ExclusionsSerialized
		{
			// The exclusions are held as one string column; this class neither parses nor checks
			// its contents.
			get { return (string)GetValue((int)CarrierSettingsAdviserExclusionFieldIndex.ExclusionsSerialized, true); } set { SetValue((int)CarrierSettingsAdviserExclusionFieldIndex.ExclusionsSerialized, value); }
		}

	}
}
