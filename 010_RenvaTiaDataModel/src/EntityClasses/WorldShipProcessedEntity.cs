using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorldShipProcessed'.</summary>
	[Serializable]
	public partial class WorldShipProcessedEntity : CommonEntityBase, EntityInterfaces.IWorldShipProcessedEntity
	{
		public WorldShipProcessedEntity() : base("WorldShipProcessedEntity") { InitClassEmpty(null, null); }
		public WorldShipProcessedEntity(IEntityFields2 fields) : base("WorldShipProcessedEntity") { InitClassEmpty(null, fields); }
		public WorldShipProcessedEntity(IValidator validator) : base("WorldShipProcessedEntity") { InitClassEmpty(validator, null); }
		public WorldShipProcessedEntity(long worldShipProcessedID) : this(worldShipProcessedID, null) { }
		public WorldShipProcessedEntity(long worldShipProcessedID, IValidator validator) : base("WorldShipProcessedEntity") { InitClassEmpty(validator, null); this.WorldShipProcessedID = worldShipProcessedID; }

		/// <summary>Deserialization constructor.</summary>
		protected WorldShipProcessedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.WorldShipProcessedRelations Relations
		{
			get { return new RelationClasses.WorldShipProcessedRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WorldShipProcessedRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorldShipProcessedEntityFactory));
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
			get { return (int)EntityType.WorldShipProcessedEntity; }
		}

		/// <summary>The WorldShipProcessedID property of the entity WorldShipProcessed.</summary>
		public virtual long WorldShipProcessedID
		{
			get { return (long)GetValue((int)WorldShipProcessedFieldIndex.WorldShipProcessedID, true); } set { SetValue((int)WorldShipProcessedFieldIndex.WorldShipProcessedID, value); }
		}

		/// <summary>The ShipmentID property of the entity WorldShipProcessed.</summary>
		public virtual string ShipmentID
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.ShipmentID, true); } set { SetValue((int)WorldShipProcessedFieldIndex.ShipmentID, value); }
		}

		/// <summary>The RowVersion property of the entity WorldShipProcessed.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)WorldShipProcessedFieldIndex.RowVersion, true); } set { SetValue((int)WorldShipProcessedFieldIndex.RowVersion, value); }
		}

		/// <summary>The PublishedCharges property of the entity WorldShipProcessed.</summary>
		public virtual double PublishedCharges
		{
			get { return (double)GetValue((int)WorldShipProcessedFieldIndex.PublishedCharges, true); } set { SetValue((int)WorldShipProcessedFieldIndex.PublishedCharges, value); }
		}

		/// <summary>The NegotiatedCharges property of the entity WorldShipProcessed.</summary>
		public virtual double NegotiatedCharges
		{
			get { return (double)GetValue((int)WorldShipProcessedFieldIndex.NegotiatedCharges, true); } set { SetValue((int)WorldShipProcessedFieldIndex.NegotiatedCharges, value); }
		}

		/// <summary>The TrackingNumber property of the entity WorldShipProcessed.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.TrackingNumber, true); } set { SetValue((int)WorldShipProcessedFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The UspsTrackingNumber property of the entity WorldShipProcessed.</summary>
		public virtual string UspsTrackingNumber
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.UspsTrackingNumber, true); } set { SetValue((int)WorldShipProcessedFieldIndex.UspsTrackingNumber, value); }
		}

		/// <summary>The ServiceType property of the entity WorldShipProcessed.</summary>
		public virtual string ServiceType
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.ServiceType, true); } set { SetValue((int)WorldShipProcessedFieldIndex.ServiceType, value); }
		}

		/// <summary>The PackageType property of the entity WorldShipProcessed.</summary>
		public virtual string PackageType
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.PackageType, true); } set { SetValue((int)WorldShipProcessedFieldIndex.PackageType, value); }
		}

		/// <summary>The UpsPackageID property of the entity WorldShipProcessed.</summary>
		public virtual string UpsPackageID
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.UpsPackageID, true); } set { SetValue((int)WorldShipProcessedFieldIndex.UpsPackageID, value); }
		}

		/// <summary>The DeclaredValueAmount property of the entity WorldShipProcessed.</summary>
		public virtual System.Nullable<double> DeclaredValueAmount
		{
			get { return (System.Nullable<double>)GetValue((int)WorldShipProcessedFieldIndex.DeclaredValueAmount, true); } set { SetValue((int)WorldShipProcessedFieldIndex.DeclaredValueAmount, value); }
		}

		/// <summary>The DeclaredValueOption property of the entity WorldShipProcessed.</summary>
		public virtual string DeclaredValueOption
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.DeclaredValueOption, true); } set { SetValue((int)WorldShipProcessedFieldIndex.DeclaredValueOption, value); }
		}

		/// <summary>The WorldShipShipmentID property of the entity WorldShipProcessed.</summary>
		public virtual string WorldShipShipmentID
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.WorldShipShipmentID, true); } set { SetValue((int)WorldShipProcessedFieldIndex.WorldShipShipmentID, value); }
		}

		/// <summary>The VoidIndicator property of the entity WorldShipProcessed.</summary>
		public virtual string VoidIndicator
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.VoidIndicator, true); } set { SetValue((int)WorldShipProcessedFieldIndex.VoidIndicator, value); }
		}

		/// <summary>The NumberOfPackages property of the entity WorldShipProcessed.</summary>
		public virtual string NumberOfPackages
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.NumberOfPackages, true); } set { SetValue((int)WorldShipProcessedFieldIndex.NumberOfPackages, value); }
		}

		/// <summary>The LeadTrackingNumber property of the entity WorldShipProcessed.</summary>
		public virtual string LeadTrackingNumber
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.LeadTrackingNumber, true); } set { SetValue((int)WorldShipProcessedFieldIndex.LeadTrackingNumber, value); }
		}

		/// <summary>The ShipmentIdCalculated property of the entity WorldShipProcessed.</summary>
		public virtual System.Nullable<long> ShipmentIdCalculated
		{
			get { return (System.Nullable<long>)GetValue((int)WorldShipProcessedFieldIndex.ShipmentIdCalculated, true); } set { SetValue((int)WorldShipProcessedFieldIndex.ShipmentIdCalculated, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IWorldShipProcessedEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IWorldShipProcessedEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IWorldShipProcessedEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyWorldShipProcessedEntity(this, objectMap);
		}
	}
}
