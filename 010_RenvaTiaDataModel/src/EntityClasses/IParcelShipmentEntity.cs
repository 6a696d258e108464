using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IParcelShipment'.</summary>
	[Serializable]
	public partial class IParcelShipmentEntity : CommonEntityBase, EntityInterfaces.IIParcelShipmentEntity
	{
		public IParcelShipmentEntity() : base("IParcelShipmentEntity") { InitClassEmpty(null, null); }
		public IParcelShipmentEntity(IEntityFields2 fields) : base("IParcelShipmentEntity") { InitClassEmpty(null, fields); }
		public IParcelShipmentEntity(IValidator validator) : base("IParcelShipmentEntity") { InitClassEmpty(validator, null); }
		public IParcelShipmentEntity(long parcelShipmentID) : this(parcelShipmentID, null) { }
		public IParcelShipmentEntity(long parcelShipmentID, IValidator validator) : base("IParcelShipmentEntity") { InitClassEmpty(validator, null); this.ParcelShipmentID = parcelShipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected IParcelShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.IParcelShipmentRelations Relations
		{
			get { return new RelationClasses.IParcelShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.IParcelShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IParcelShipmentEntityFactory));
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
			get { return (int)EntityType.IParcelShipmentEntity; }
		}

		/// <summary>The ParcelShipmentID property of the entity IParcelShipment.</summary>
		public virtual long ParcelShipmentID
		{
			get { return (long)GetValue((int)IParcelShipmentFieldIndex.ParcelShipmentID, true); } set { SetValue((int)IParcelShipmentFieldIndex.ParcelShipmentID, value); }
		}

		/// <summary>The ShipmentID property of the entity IParcelShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)IParcelShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)IParcelShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The SortIndex property of the entity IParcelShipment.</summary>
		public virtual int SortIndex
		{
			get { return (int)GetValue((int)IParcelShipmentFieldIndex.SortIndex, true); } set { SetValue((int)IParcelShipmentFieldIndex.SortIndex, value); }
		}

		/// <summary>The TrackingNumber property of the entity IParcelShipment.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)IParcelShipmentFieldIndex.TrackingNumber, true); } set { SetValue((int)IParcelShipmentFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The UpsDeliveryConfirmation property of the entity IParcelShipment.</summary>
		public virtual bool UpsDeliveryConfirmation
		{
			get { return (bool)GetValue((int)IParcelShipmentFieldIndex.UpsDeliveryConfirmation, true); } set { SetValue((int)IParcelShipmentFieldIndex.UpsDeliveryConfirmation, value); }
		}

		/// <summary>The UpsVerbalConfirmation property of the entity IParcelShipment.</summary>
		public virtual bool UpsVerbalConfirmation
		{
			get { return (bool)GetValue((int)IParcelShipmentFieldIndex.UpsVerbalConfirmation, true); } set { SetValue((int)IParcelShipmentFieldIndex.UpsVerbalConfirmation, value); }
		}

		/// <summary>The UpsAdditionalHandling property of the entity IParcelShipment.</summary>
		public virtual bool UpsAdditionalHandling
		{
			get { return (bool)GetValue((int)IParcelShipmentFieldIndex.UpsAdditionalHandling, true); } set { SetValue((int)IParcelShipmentFieldIndex.UpsAdditionalHandling, value); }
		}

		/// <summary>The UpsM141Authorization property of the entity IParcelShipment.</summary>
		public virtual int UpsM141Authorization
		{
			get { return (int)GetValue((int)IParcelShipmentFieldIndex.UpsM141Authorization, true); } set { SetValue((int)IParcelShipmentFieldIndex.UpsM141Authorization, value); }
		}

		/// <summary>The IParcelAccountID property of the entity IParcelShipment.</summary>
		public virtual long IParcelAccountID
		{
			get { return (long)GetValue((int)IParcelShipmentFieldIndex.IParcelAccountID, true); } set { SetValue((int)IParcelShipmentFieldIndex.IParcelAccountID, value); }
		}

		/// <summary>The Service property of the entity IParcelShipment.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)IParcelShipmentFieldIndex.Service, true); } set { SetValue((int)IParcelShipmentFieldIndex.Service, value); }
		}

		/// <summary>The Reference property of the entity IParcelShipment.</summary>
		public virtual string Reference
		{
			get { return (string)GetValue((int)IParcelShipmentFieldIndex.Reference, true); } set { SetValue((int)IParcelShipmentFieldIndex.Reference, value); }
		}

		/// <summary>The TrackByEmail property of the entity IParcelShipment.</summary>
		public virtual bool TrackByEmail
		{
			get { return (bool)GetValue((int)IParcelShipmentFieldIndex.TrackByEmail, true); } set { SetValue((int)IParcelShipmentFieldIndex.TrackByEmail, value); }
		}

		/// <summary>The TrackBySMS property of the entity IParcelShipment.</summary>
		public virtual bool TrackBySMS
		{
			get { return (bool)GetValue((int)IParcelShipmentFieldIndex.TrackBySMS, true); } set { SetValue((int)IParcelShipmentFieldIndex.TrackBySMS, value); }
		}

		/// <summary>The IsDeliveryDutyPaid property of the entity IParcelShipment.</summary>
		public virtual bool IsDeliveryDutyPaid
		{
			get { return (bool)GetValue((int)IParcelShipmentFieldIndex.IsDeliveryDutyPaid, true); } set { SetValue((int)IParcelShipmentFieldIndex.IsDeliveryDutyPaid, value); }
		}

		/// <summary>The related entities of type 'IParcelPackageEntity'.</summary>
		public virtual HelperClasses.EntityCollection<IParcelPackageEntity> Packages { get; } = new HelperClasses.EntityCollection<IParcelPackageEntity>();


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IIParcelShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IIParcelShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IIParcelShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyIParcelShipmentEntity(this, objectMap);
		}
	}
}
