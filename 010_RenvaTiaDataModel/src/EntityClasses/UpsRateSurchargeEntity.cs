/*
 * Represents a surcharge row tied to a rate table as an LLBLGen adapter entity: a long key, the
 * rate table ID, a surcharge type string and a double amount. Constructors run InitClassEmpty
 * before any property is touched. The framework overrides report no inheritance and supply this
 * type's relations, factory and type number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsRateSurcharge'.</summary>
	[Serializable]
	public partial class UpsRateSurchargeEntity : CommonEntityBase
	{
		public UpsRateSurchargeEntity() : base("UpsRateSurchargeEntity") { InitClassEmpty(null, null); }
		public UpsRateSurchargeEntity(IEntityFields2 fields) : base("UpsRateSurchargeEntity") { InitClassEmpty(null, fields); }
		public UpsRateSurchargeEntity(IValidator validator) : base("UpsRateSurchargeEntity") { InitClassEmpty(validator, null); }
		public UpsRateSurchargeEntity(long upsRateSurchargeID) : this(upsRateSurchargeID, null) { }
		/// <summary>
		/// The ID is assigned only after InitClassEmpty, because the setter needs the field set
		/// that call installs. Called with 7, the object ends up with fields created, no validator
		/// and UpsRateSurchargeID 7.
		/// </summary>
		public UpsRateSurchargeEntity(long upsRateSurchargeID, IValidator validator) : base("UpsRateSurchargeEntity") { InitClassEmpty(validator, null); this.UpsRateSurchargeID = upsRateSurchargeID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsRateSurchargeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A field set passed in by the caller is taken as is; only null triggers CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UpsRateSurchargeRelations Relations
		{
			// Each read builds a new relations object; none is cached.
			get { return new RelationClasses.UpsRateSurchargeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsRateSurchargeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsRateSurchargeEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None here and false below tell the framework this entity has no supertype and no
			// subtypes.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.UpsRateSurchargeEntity; }
		}

		/// <summary>The UpsRateSurchargeID property of the entity UpsRateSurcharge.</summary>
		public virtual long UpsRateSurchargeID
		{
			get { return (long)GetValue((int)UpsRateSurchargeFieldIndex.UpsRateSurchargeID, true); } set { SetValue((int)UpsRateSurchargeFieldIndex.UpsRateSurchargeID, value); }
		}

		/// <summary>The UpsRateTableID property of the entity UpsRateSurcharge.</summary>
		public virtual long UpsRateTableID
		{
			// Like the key, this getter unboxes to long, so a null stored value throws rather than
			// returning zero.
			get { return (long)GetValue((int)UpsRateSurchargeFieldIndex.UpsRateTableID, true); } set { SetValue((int)UpsRateSurchargeFieldIndex.UpsRateTableID, value); }
		}

		/// <summary>The SurchargeType property of the entity UpsRateSurcharge.</summary>
		public virtual string SurchargeType
		{
			get { return (string)GetValue((int)UpsRateSurchargeFieldIndex.SurchargeType, true); } set { SetValue((int)UpsRateSurchargeFieldIndex.SurchargeType, value); }
		}

		/// <summary>The Amount property of the entity UpsRateSurcharge.</summary>
		public virtual double Amount
		{
			// Amount is held as a double. The cast needs a boxed double, so a decimal value stored
			// in the field would fail to unbox.
			get { return (double)GetValue((int)UpsRateSurchargeFieldIndex.Amount, true); } set { SetValue((int)UpsRateSurchargeFieldIndex.Amount, value); }
		}

	}
}
