/*
 * Holds one UpsLocalRatingZone row, keyed by ZoneID. It carries a long ZoneFileID, integer origin
 * and destination ZIP floors and ceilings, an integer Service and a string Zone. Constructors all
 * call InitClassEmpty so the field set exists before any ID is written. The properties then read
 * and write their slots through GetValue and SetValue using UpsLocalRatingZoneFieldIndex. The
 * remaining overrides give the framework the factory, relation set and entity type, and declare
 * that the entity takes part in no inheritance hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsLocalRatingZone'.</summary>
	[Serializable]
	public partial class UpsLocalRatingZoneEntity : CommonEntityBase
	{
		public UpsLocalRatingZoneEntity() : base("UpsLocalRatingZoneEntity") { InitClassEmpty(null, null); }
		public UpsLocalRatingZoneEntity(IEntityFields2 fields) : base("UpsLocalRatingZoneEntity") { InitClassEmpty(null, fields); }
		public UpsLocalRatingZoneEntity(IValidator validator) : base("UpsLocalRatingZoneEntity") { InitClassEmpty(validator, null); }
		public UpsLocalRatingZoneEntity(long zoneID) : this(zoneID, null) { }
		/// <summary>
		/// InitClassEmpty runs before ZoneID is set, because SetValue needs the field set that
		/// InitClassEmpty assigns. For example, new UpsLocalRatingZoneEntity(7) creates the fields,
		/// then writes 7 into the ZoneID slot.
		/// </summary>
		public UpsLocalRatingZoneEntity(long zoneID, IValidator validator) : base("UpsLocalRatingZoneEntity") { InitClassEmpty(validator, null); this.ZoneID = zoneID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsLocalRatingZoneEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// ?? keeps a supplied field set and only calls CreateFields when fields is null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UpsLocalRatingZoneRelations Relations
		{
			get { return new RelationClasses.UpsLocalRatingZoneRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsLocalRatingZoneRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsLocalRatingZoneEntityFactory));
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
			get { return (int)EntityType.UpsLocalRatingZoneEntity; }
		}

		/// <summary>The ZoneID property of the entity UpsLocalRatingZone.</summary>
		public virtual long ZoneID
		{
			get { return (long)GetValue((int)UpsLocalRatingZoneFieldIndex.ZoneID, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.ZoneID, value); }
		}

		/// <summary>The ZoneFileID property of the entity UpsLocalRatingZone.</summary>
		public virtual long ZoneFileID
		{
			// ZoneFileID is a long here, matching UpsLocalRatingZoneFileEntity.ZoneFileID.
			get { return (long)GetValue((int)UpsLocalRatingZoneFieldIndex.ZoneFileID, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.ZoneFileID, value); }
		}

		/// <summary>The OriginZipFloor property of the entity UpsLocalRatingZone.</summary>
		public virtual int OriginZipFloor
		{
			// The ZIP floors and ceilings are ints, so a value written as 01234 is held as 1234
			// and leading zeros are lost. Comparing them with string ZIPs needs a conversion
			// first.
			get { return (int)GetValue((int)UpsLocalRatingZoneFieldIndex.OriginZipFloor, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.OriginZipFloor, value); }
		}

		/// <summary>The OriginZipCeiling property of the entity UpsLocalRatingZone.</summary>
		public virtual int OriginZipCeiling
		{
			get { return (int)GetValue((int)UpsLocalRatingZoneFieldIndex.OriginZipCeiling, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.OriginZipCeiling, value); }
		}

		/// <summary>The DestinationZipFloor property of the entity UpsLocalRatingZone.</summary>
		public virtual int DestinationZipFloor
		{
			get { return (int)GetValue((int)UpsLocalRatingZoneFieldIndex.DestinationZipFloor, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.DestinationZipFloor, value); }
		}

		/// <summary>The DestinationZipCeiling property of the entity UpsLocalRatingZone.</summary>
		public virtual int DestinationZipCeiling
		{
			get { return (int)GetValue((int)UpsLocalRatingZoneFieldIndex.DestinationZipCeiling, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.DestinationZipCeiling, value); }
		}

		/// <summary>The Service property of the entity UpsLocalRatingZone.</summary>
		public virtual int Service
		{
			// Service is an int here, while UpsLetterRateEntity stores its Service as a string.
			// This cast needs a boxed int in the slot, otherwise it throws InvalidCastException.
			get { return (int)GetValue((int)UpsLocalRatingZoneFieldIndex.Service, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.Service, value); }
		}

		/// <summary>The Zone property of the entity UpsLocalRatingZone.</summary>
		public virtual string Zone
		{
			// Zone stays a string, so it can be compared directly with the string Zone of the rate
			// entities.
			get { return (string)GetValue((int)UpsLocalRatingZoneFieldIndex.Zone, true); } set { SetValue((int)UpsLocalRatingZoneFieldIndex.Zone, value); }
		}

	}
}
