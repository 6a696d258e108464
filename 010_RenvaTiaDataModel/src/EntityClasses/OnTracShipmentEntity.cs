using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OnTracShipment'.</summary>
	[Serializable]
	public partial class OnTracShipmentEntity : CommonEntityBase, EntityInterfaces.IOnTracShipmentEntity
	{
		public OnTracShipmentEntity() : base("OnTracShipmentEntity") { InitClassEmpty(null, null); }
		public OnTracShipmentEntity(IEntityFields2 fields) : base("OnTracShipmentEntity") { InitClassEmpty(null, fields); }
		public OnTracShipmentEntity(IValidator validator) : base("OnTracShipmentEntity") { InitClassEmpty(validator, null); }
		public OnTracShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public OnTracShipmentEntity(long shipmentID, IValidator validator) : base("OnTracShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected OnTracShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OnTracShipmentRelations Relations
		{
			get { return new RelationClasses.OnTracShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OnTracShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OnTracShipmentEntityFactory));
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
			get { return (int)EntityType.OnTracShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity OnTracShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)OnTracShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)OnTracShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The OnTracAccountID property of the entity OnTracShipment.</summary>
		public virtual long OnTracAccountID
		{
			get { return (long)GetValue((int)OnTracShipmentFieldIndex.OnTracAccountID, true); } set { SetValue((int)OnTracShipmentFieldIndex.OnTracAccountID, value); }
		}

		/// <summary>The Service property of the entity OnTracShipment.</summary>
		public virtual string Service
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.Service, true); } set { SetValue((int)OnTracShipmentFieldIndex.Service, value); }
		}

		/// <summary>The IsCod property of the entity OnTracShipment.</summary>
		public virtual string IsCod
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.IsCod, true); } set { SetValue((int)OnTracShipmentFieldIndex.IsCod, value); }
		}

		/// <summary>The CodType property of the entity OnTracShipment.</summary>
		public virtual string CodType
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.CodType, true); } set { SetValue((int)OnTracShipmentFieldIndex.CodType, value); }
		}

		/// <summary>The CodAmount property of the entity OnTracShipment.</summary>
		public virtual string CodAmount
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.CodAmount, true); } set { SetValue((int)OnTracShipmentFieldIndex.CodAmount, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity OnTracShipment.</summary>
		public virtual bool SaturdayDelivery
		{
			get { return (bool)GetValue((int)OnTracShipmentFieldIndex.SaturdayDelivery, true); } set { SetValue((int)OnTracShipmentFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The SignatureRequired property of the entity OnTracShipment.</summary>
		public virtual int SignatureRequired
		{
			get { return (int)GetValue((int)OnTracShipmentFieldIndex.SignatureRequired, true); } set { SetValue((int)OnTracShipmentFieldIndex.SignatureRequired, value); }
		}

		/// <summary>The PackagingType property of the entity OnTracShipment.</summary>
		public virtual string PackagingType
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.PackagingType, true); } set { SetValue((int)OnTracShipmentFieldIndex.PackagingType, value); }
		}

		/// <summary>The Instructions property of the entity OnTracShipment.</summary>
		public virtual string Instructions
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.Instructions, true); } set { SetValue((int)OnTracShipmentFieldIndex.Instructions, value); }
		}

		/// <summary>The DimsProfileID property of the entity OnTracShipment.</summary>
		public virtual string DimsProfileID
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.DimsProfileID, true); } set { SetValue((int)OnTracShipmentFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity OnTracShipment.</summary>
		public virtual string DimsLength
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.DimsLength, true); } set { SetValue((int)OnTracShipmentFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity OnTracShipment.</summary>
		public virtual string DimsWidth
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.DimsWidth, true); } set { SetValue((int)OnTracShipmentFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity OnTracShipment.</summary>
		public virtual string DimsHeight
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.DimsHeight, true); } set { SetValue((int)OnTracShipmentFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity OnTracShipment.</summary>
		public virtual string DimsWeight
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.DimsWeight, true); } set { SetValue((int)OnTracShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity OnTracShipment.</summary>
		public virtual string DimsAddWeight
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.DimsAddWeight, true); } set { SetValue((int)OnTracShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The Reference1 property of the entity OnTracShipment.</summary>
		public virtual string Reference1
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.Reference1, true); } set { SetValue((int)OnTracShipmentFieldIndex.Reference1, value); }
		}

		/// <summary>The Reference2 property of the entity OnTracShipment.</summary>
		public virtual string Reference2
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.Reference2, true); } set { SetValue((int)OnTracShipmentFieldIndex.Reference2, value); }
		}

		/// <summary>The InsuranceValue property of the entity OnTracShipment.</summary>
		public virtual string InsuranceValue
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.InsuranceValue, true); } set { SetValue((int)OnTracShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The InsurancePennyOne property of the entity OnTracShipment.</summary>
		public virtual string InsurancePennyOne
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.InsurancePennyOne, true); } set { SetValue((int)OnTracShipmentFieldIndex.InsurancePennyOne, value); }
		}

		/// <summary>The DeclaredValue property of the entity OnTracShipment.</summary>
		public virtual double DeclaredValue
		{
			get { return (double)GetValue((int)OnTracShipmentFieldIndex.DeclaredValue, true); } set { SetValue((int)OnTracShipmentFieldIndex.DeclaredValue, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity OnTracShipment.</summary>
		public virtual string RequestedLabelFormat
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)OnTracShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The Insurance property of the entity OnTracShipment.</summary>
		public virtual string Insurance
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.Insurance, true); } set { SetValue((int)OnTracShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The RequestedShipper property of the entity OnTracShipment.</summary>
		public virtual long RequestedShipper
		{
			get { return (long)GetValue((int)OnTracShipmentFieldIndex.RequestedShipper, true); } set { SetValue((int)OnTracShipmentFieldIndex.RequestedShipper, value); }
		}

		/// <summary>The PackageCount property of the entity OnTracShipment.</summary>
		public virtual int PackageCount
		{
			get { return (int)GetValue((int)OnTracShipmentFieldIndex.PackageCount, true); } set { SetValue((int)OnTracShipmentFieldIndex.PackageCount, value); }
		}

		/// <summary>The GuaranteedDelivery property of the entity OnTracShipment.</summary>
		public virtual bool GuaranteedDelivery
		{
			get { return (bool)GetValue((int)OnTracShipmentFieldIndex.GuaranteedDelivery, true); } set { SetValue((int)OnTracShipmentFieldIndex.GuaranteedDelivery, value); }
		}

		/// <summary>The WeightInTenths property of the entity OnTracShipment.</summary>
		public virtual int WeightInTenths
		{
			get { return (int)GetValue((int)OnTracShipmentFieldIndex.WeightInTenths, true); } set { SetValue((int)OnTracShipmentFieldIndex.WeightInTenths, value); }
		}

		/// <summary>The ChargeAmount property of the entity OnTracShipment.</summary>
		public virtual decimal ChargeAmount
		{
			get { return (decimal)GetValue((int)OnTracShipmentFieldIndex.ChargeAmount, true); } set { SetValue((int)OnTracShipmentFieldIndex.ChargeAmount, value); }
		}

		/// <summary>The Void property of the entity OnTracShipment.</summary>
		public virtual bool Void
		{
			get { return (bool)GetValue((int)OnTracShipmentFieldIndex.Void, true); } set { SetValue((int)OnTracShipmentFieldIndex.Void, value); }
		}

		/// <summary>The ServiceType property of the entity OnTracShipment.</summary>
		public virtual bool ServiceType
		{
			get { return (bool)GetValue((int)OnTracShipmentFieldIndex.ServiceType, true); } set { SetValue((int)OnTracShipmentFieldIndex.ServiceType, value); }
		}

		/// <summary>The TrackingNumber property of the entity OnTracShipment.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)OnTracShipmentFieldIndex.TrackingNumber, true); } set { SetValue((int)OnTracShipmentFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The OriginalShipmentId property of the entity OnTracShipment.</summary>
		public virtual long OriginalShipmentId
		{
			get { return (long)GetValue((int)OnTracShipmentFieldIndex.OriginalShipmentId, true); } set { SetValue((int)OnTracShipmentFieldIndex.OriginalShipmentId, value); }
		}

		/// <summary>The Length property of the entity OnTracShipment.</summary>
		public virtual double Length
		{
			get { return (double)GetValue((int)OnTracShipmentFieldIndex.Length, true); } set { SetValue((int)OnTracShipmentFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity OnTracShipment.</summary>
		public virtual double Width
		{
			get { return (double)GetValue((int)OnTracShipmentFieldIndex.Width, true); } set { SetValue((int)OnTracShipmentFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the entity OnTracShipment.</summary>
		public virtual double Height
		{
			get { return (double)GetValue((int)OnTracShipmentFieldIndex.Height, true); } set { SetValue((int)OnTracShipmentFieldIndex.Height, value); }
		}

		/// <summary>The Residential property of the entity OnTracShipment.</summary>
		public virtual bool Residential
		{
			get { return (bool)GetValue((int)OnTracShipmentFieldIndex.Residential, true); } set { SetValue((int)OnTracShipmentFieldIndex.Residential, value); }
		}

		/// <summary>The Reference3 property of the entity OnTracShipment.</summary>
		public virtual decimal Reference3
		{
			get { return (decimal)GetValue((int)OnTracShipmentFieldIndex.Reference3, true); } set { SetValue((int)OnTracShipmentFieldIndex.Reference3, value); }
		}

		/// <summary>The Reference4 property of the entity OnTracShipment.</summary>
		public virtual bool Reference4
		{
			get { return (bool)GetValue((int)OnTracShipmentFieldIndex.Reference4, true); } set { SetValue((int)OnTracShipmentFieldIndex.Reference4, value); }
		}

		/// <summary>The Reference5 property of the entity OnTracShipment.</summary>
		public virtual decimal Reference5
		{
			get { return (decimal)GetValue((int)OnTracShipmentFieldIndex.Reference5, true); } set { SetValue((int)OnTracShipmentFieldIndex.Reference5, value); }
		}

		/// <summary>The PackageType property of the entity OnTracShipment.</summary>
		public virtual int PackageType
		{
			get { return (int)GetValue((int)OnTracShipmentFieldIndex.PackageType, true); } set { SetValue((int)OnTracShipmentFieldIndex.PackageType, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOnTracShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOnTracShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOnTracShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOnTracShipmentEntity(this, objectMap);
		}
	}
}
