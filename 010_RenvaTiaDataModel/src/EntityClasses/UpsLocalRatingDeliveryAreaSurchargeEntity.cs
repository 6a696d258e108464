/*
 * Stores one UpsLocalRatingDeliveryAreaSurcharge record: ZoneFileID, DestinationZip and
 * DeliveryAreaType strings, keyed by the long DeliveryAreaSurchargeID. Every public constructor
 * ends up in InitClassEmpty, which assigns the field set and validator and runs the framework
 * hooks in order. Every property maps to one slot of that field set by its
 * UpsLocalRatingDeliveryAreaSurchargeFieldIndex value. Relations and the factory come from
 * separate relation and factory classes, created or looked up on demand.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsLocalRatingDeliveryAreaSurcharge'.</summary>
	[Serializable]
	public partial class UpsLocalRatingDeliveryAreaSurchargeEntity : CommonEntityBase
	{
		public UpsLocalRatingDeliveryAreaSurchargeEntity() : base("UpsLocalRatingDeliveryAreaSurchargeEntity") { InitClassEmpty(null, null); }
		public UpsLocalRatingDeliveryAreaSurchargeEntity(IEntityFields2 fields) : base("UpsLocalRatingDeliveryAreaSurchargeEntity") { InitClassEmpty(null, fields); }
		public UpsLocalRatingDeliveryAreaSurchargeEntity(IValidator validator) : base("UpsLocalRatingDeliveryAreaSurchargeEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Forwards with a null validator; the ID is then written by the two-argument constructor.
		/// </summary>
		public UpsLocalRatingDeliveryAreaSurchargeEntity(long deliveryAreaSurchargeID) : this(deliveryAreaSurchargeID, null) { }
		public UpsLocalRatingDeliveryAreaSurchargeEntity(long deliveryAreaSurchargeID, IValidator validator) : base("UpsLocalRatingDeliveryAreaSurchargeEntity") { InitClassEmpty(validator, null); this.DeliveryAreaSurchargeID = deliveryAreaSurchargeID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsLocalRatingDeliveryAreaSurchargeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// If fields is null, CreateFields supplies a new set; otherwise the caller's set is
			// kept.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UpsLocalRatingDeliveryAreaSurchargeRelations Relations
		{
			// Builds a new UpsLocalRatingDeliveryAreaSurchargeRelations on every access; no
			// instance is cached.
			get { return new RelationClasses.UpsLocalRatingDeliveryAreaSurchargeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsLocalRatingDeliveryAreaSurchargeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Resolved through EntityFactoryCache2 by the factory's type, so repeated calls don't
			// construct a factory here.
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsLocalRatingDeliveryAreaSurchargeEntityFactory));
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
			get { return (int)EntityType.UpsLocalRatingDeliveryAreaSurchargeEntity; }
		}

		/// <summary>The DeliveryAreaSurchargeID property of the entity UpsLocalRatingDeliveryAreaSurcharge.</summary>
		public virtual long DeliveryAreaSurchargeID
		{
			get { return (long)GetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DeliveryAreaSurchargeID, true); } set { SetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DeliveryAreaSurchargeID, value); }
		}

		/// <summary>The ZoneFileID property of the entity UpsLocalRatingDeliveryAreaSurcharge.</summary>
		public virtual string ZoneFileID
		{
			// ZoneFileID is a string here but a long on UpsLocalRatingZoneEntity and
			// UpsLocalRatingZoneFileEntity, so values moved between them need converting.
			get { return (string)GetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.ZoneFileID, true); } set { SetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.ZoneFileID, value); }
		}

		/// <summary>The DestinationZip property of the entity UpsLocalRatingDeliveryAreaSurcharge.</summary>
		public virtual string DestinationZip
		{
			// DestinationZip is a string, so leading zeros and any formatting are kept exactly as
			// stored.
			get { return (string)GetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DestinationZip, true); } set { SetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DestinationZip, value); }
		}

		/// <summary>The DeliveryAreaType property of the entity UpsLocalRatingDeliveryAreaSurcharge.</summary>
		public virtual string DeliveryAreaType
		{
			// A null stored value passes the string cast, so DeliveryAreaType can read back as
			// null.
			get { return (string)GetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DeliveryAreaType, true); } set { SetValue((int)UpsLocalRatingDeliveryAreaSurchargeFieldIndex.DeliveryAreaType, value); }
		}

	}
}
