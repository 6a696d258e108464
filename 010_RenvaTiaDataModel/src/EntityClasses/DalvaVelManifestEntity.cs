/*
 * Represents one DalvaVelManifest row in an LLBLGen Pro adapter model: twelve stored columns with
 * no related-entity references and no read-only view. Every constructor except the deserialization
 * one runs InitClassEmpty, which prepares fields and validator before any property is used. The
 * key constructors set DalvaVelManifestID only after that step. Each property reads and writes the
 * entity's field set by index rather than a backing field, so the field set is the single source
 * of each value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DalvaVelManifest'.</summary>
	[Serializable]
	public partial class DalvaVelManifestEntity : CommonEntityBase
	{
		/// <summary>
		/// All five public constructors pass the entity name to the base. The first three differ
		/// only in whether a validator or a field set is forwarded, with null for the one not
		/// given.
		/// </summary>
		public DalvaVelManifestEntity() : base("DalvaVelManifestEntity") { InitClassEmpty(null, null); }
		public DalvaVelManifestEntity(IEntityFields2 fields) : base("DalvaVelManifestEntity") { InitClassEmpty(null, fields); }
		public DalvaVelManifestEntity(IValidator validator) : base("DalvaVelManifestEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 7, InitClassEmpty builds a new field set, then
		/// DalvaVelManifestID is written as 7 through its setter.
		/// </summary>
		public DalvaVelManifestEntity(long dalvaVelManifestID) : this(dalvaVelManifestID, null) { }
		public DalvaVelManifestEntity(long dalvaVelManifestID, IValidator validator) : base("DalvaVelManifestEntity") { InitClassEmpty(validator, null); this.DalvaVelManifestID = dalvaVelManifestID; }

		/// <summary>Deserialization constructor.</summary>
		protected DalvaVelManifestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Runs hooks and setup in a fixed sequence: OnInitializing, field set, validator,
		/// dependency injection, then the two completion hooks. This way the later hooks see an
		/// entity that already has its fields and validator.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is used as is; only a null argument leads to CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, so anything it sets up sees both.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.DalvaVelManifestRelations Relations
		{
			// A new relations object is built on every read of this static property.
			get { return new RelationClasses.DalvaVelManifestRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Also builds a fresh relations object per call and returns its list.
			return new RelationClasses.DalvaVelManifestRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Looked up in EntityFactoryCache2 by the factory type instead of constructed inline.
			return EntityFactoryCache2.GetEntityFactory(typeof(DalvaVelManifestEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// No inheritance hierarchy and, below, not a subtype: the entity maps on its own.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// Exposes the EntityType enum member as its int value.
			get { return (int)EntityType.DalvaVelManifestEntity; }
		}

		/// <summary>The DalvaVelManifestID property of the entity DalvaVelManifest.</summary>
		public virtual long DalvaVelManifestID
		{
			// Unboxes the stored object as long. A value boxed as another numeric type would throw
			// InvalidCastException rather than convert.
			get { return (long)GetValue((int)DalvaVelManifestFieldIndex.DalvaVelManifestID, true); } set { SetValue((int)DalvaVelManifestFieldIndex.DalvaVelManifestID, value); }
		}

		/// <summary>The CarrierAccountID property of the entity DalvaVelManifest.</summary>
		public virtual long CarrierAccountID
		{
			get { return (long)GetValue((int)DalvaVelManifestFieldIndex.CarrierAccountID, true); } set { SetValue((int)DalvaVelManifestFieldIndex.CarrierAccountID, value); }
		}

		/// <summary>The ShipmentTypeCode property of the entity DalvaVelManifest.</summary>
		public virtual int ShipmentTypeCode
		{
			// ShipmentTypeCode is held as a plain int code; no enum conversion happens here.
			get { return (int)GetValue((int)DalvaVelManifestFieldIndex.ShipmentTypeCode, true); } set { SetValue((int)DalvaVelManifestFieldIndex.ShipmentTypeCode, value); }
		}

		/// <summary>The ManifestID property of the entity DalvaVelManifest.</summary>
		public virtual string ManifestID
		{
			// ManifestID, FormID, SubmissionID, CarrierID and PlatformWarehouseID are all strings,
			// unlike the long DalvaVelManifestID key and CarrierAccountID.
			get { return (string)GetValue((int)DalvaVelManifestFieldIndex.ManifestID, true); } set { SetValue((int)DalvaVelManifestFieldIndex.ManifestID, value); }
		}

		/// <summary>The FormID property of the entity DalvaVelManifest.</summary>
		public virtual string FormID
		{
			get { return (string)GetValue((int)DalvaVelManifestFieldIndex.FormID, true); } set { SetValue((int)DalvaVelManifestFieldIndex.FormID, value); }
		}

		/// <summary>The CreatedAt property of the entity DalvaVelManifest.</summary>
		public virtual DateTime CreatedAt
		{
			// CreatedAt and ShipDate are unboxed as DateTime. This file applies no time-zone
			// conversion on read or write.
			get { return (DateTime)GetValue((int)DalvaVelManifestFieldIndex.CreatedAt, true); } set { SetValue((int)DalvaVelManifestFieldIndex.CreatedAt, value); }
		}

		/// <summary>The ShipDate property of the entity DalvaVelManifest.</summary>
		public virtual DateTime ShipDate
		{
			get { return (DateTime)GetValue((int)DalvaVelManifestFieldIndex.ShipDate, true); } set { SetValue((int)DalvaVelManifestFieldIndex.ShipDate, value); }
		}

		/// <summary>The ShipmentCount property of the entity DalvaVelManifest.</summary>
		public virtual int ShipmentCount
		{
			// ShipmentCount is stored and returned as is; nothing here checks it against any other
			// value.
			get { return (int)GetValue((int)DalvaVelManifestFieldIndex.ShipmentCount, true); } set { SetValue((int)DalvaVelManifestFieldIndex.ShipmentCount, value); }
		}

		/// <summary>The PlatformWarehouseID property of the entity DalvaVelManifest.</summary>
		public virtual string PlatformWarehouseID
		{
			get { return (string)GetValue((int)DalvaVelManifestFieldIndex.PlatformWarehouseID, true); } set { SetValue((int)DalvaVelManifestFieldIndex.PlatformWarehouseID, value); }
		}

		/// <summary>The SubmissionID property of the entity DalvaVelManifest.</summary>
		public virtual string SubmissionID
		{
			get { return (string)GetValue((int)DalvaVelManifestFieldIndex.SubmissionID, true); } set { SetValue((int)DalvaVelManifestFieldIndex.SubmissionID, value); }
		}

		/// <summary>The CarrierID property of the entity DalvaVelManifest.</summary>
		public virtual string CarrierID
		{
			get { return (string)GetValue((int)DalvaVelManifestFieldIndex.CarrierID, true); } set { SetValue((int)DalvaVelManifestFieldIndex.CarrierID, value); }
		}

		/// <summary>The ManifestUrl property of the entity DalvaVelManifest.</summary>
		public virtual string ManifestUrl
		{
			// Stored as a plain string; no URL parsing or validation happens on set.
			get { return (string)GetValue((int)DalvaVelManifestFieldIndex.ManifestUrl, true); } set { SetValue((int)DalvaVelManifestFieldIndex.ManifestUrl, value); }
		}

	}
}
