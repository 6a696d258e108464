using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProcessedShipment'.</summary>
	[Serializable]
	public partial class ProcessedShipmentEntity : CommonEntityBase
	{
		public ProcessedShipmentEntity() : base("ProcessedShipmentEntity") { InitClassEmpty(null, null); }
		public ProcessedShipmentEntity(IEntityFields2 fields) : base("ProcessedShipmentEntity") { InitClassEmpty(null, fields); }
		public ProcessedShipmentEntity(IValidator validator) : base("ProcessedShipmentEntity") { InitClassEmpty(validator, null); }
		public ProcessedShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public ProcessedShipmentEntity(long shipmentID, IValidator validator) : base("ProcessedShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProcessedShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ProcessedShipmentRelations Relations
		{
			get { return new RelationClasses.ProcessedShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProcessedShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProcessedShipmentEntityFactory));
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
			get { return (int)EntityType.ProcessedShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity ProcessedShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)ProcessedShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The ShipmentType property of the entity ProcessedShipment.</summary>
		public virtual RenvaTia.Shipping.ShipmentTypeCode ShipmentType
		{
			get { return (RenvaTia.Shipping.ShipmentTypeCode)GetValue((int)ProcessedShipmentFieldIndex.ShipmentType, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipmentType, value); }
		}

		/// <summary>The ShipDate property of the entity ProcessedShipment.</summary>
		public virtual DateTime ShipDate
		{
			get { return (DateTime)GetValue((int)ProcessedShipmentFieldIndex.ShipDate, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipDate, value); }
		}

		/// <summary>The Insurance property of the entity ProcessedShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)ProcessedShipmentFieldIndex.Insurance, true); } set { SetValue((int)ProcessedShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The InsuranceProvider property of the entity ProcessedShipment.</summary>
		public virtual int InsuranceProvider
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.InsuranceProvider, true); } set { SetValue((int)ProcessedShipmentFieldIndex.InsuranceProvider, value); }
		}

		/// <summary>The ProcessedDate property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<DateTime> ProcessedDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ProcessedShipmentFieldIndex.ProcessedDate, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ProcessedDate, value); }
		}

		/// <summary>The ProcessedUserID property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<long> ProcessedUserID
		{
			get { return (System.Nullable<long>)GetValue((int)ProcessedShipmentFieldIndex.ProcessedUserID, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ProcessedUserID, value); }
		}

		/// <summary>The ProcessedComputerID property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<long> ProcessedComputerID
		{
			get { return (System.Nullable<long>)GetValue((int)ProcessedShipmentFieldIndex.ProcessedComputerID, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ProcessedComputerID, value); }
		}

		/// <summary>The Voided property of the entity ProcessedShipment.</summary>
		public virtual bool Voided
		{
			get { return (bool)GetValue((int)ProcessedShipmentFieldIndex.Voided, true); } set { SetValue((int)ProcessedShipmentFieldIndex.Voided, value); }
		}

		/// <summary>The VoidedDate property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<DateTime> VoidedDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ProcessedShipmentFieldIndex.VoidedDate, true); } set { SetValue((int)ProcessedShipmentFieldIndex.VoidedDate, value); }
		}

		/// <summary>The VoidedUserID property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<long> VoidedUserID
		{
			get { return (System.Nullable<long>)GetValue((int)ProcessedShipmentFieldIndex.VoidedUserID, true); } set { SetValue((int)ProcessedShipmentFieldIndex.VoidedUserID, value); }
		}

		/// <summary>The VoidedComputerID property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<long> VoidedComputerID
		{
			get { return (System.Nullable<long>)GetValue((int)ProcessedShipmentFieldIndex.VoidedComputerID, true); } set { SetValue((int)ProcessedShipmentFieldIndex.VoidedComputerID, value); }
		}

		/// <summary>The TotalWeight property of the entity ProcessedShipment.</summary>
		public virtual double TotalWeight
		{
			get { return (double)GetValue((int)ProcessedShipmentFieldIndex.TotalWeight, true); } set { SetValue((int)ProcessedShipmentFieldIndex.TotalWeight, value); }
		}

		/// <summary>The TrackingNumber property of the entity ProcessedShipment.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)ProcessedShipmentFieldIndex.TrackingNumber, true); } set { SetValue((int)ProcessedShipmentFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The ShipmentCost property of the entity ProcessedShipment.</summary>
		public virtual decimal ShipmentCost
		{
			get { return (decimal)GetValue((int)ProcessedShipmentFieldIndex.ShipmentCost, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipmentCost, value); }
		}

		/// <summary>The ShipSenseStatus property of the entity ProcessedShipment.</summary>
		public virtual int ShipSenseStatus
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.ShipSenseStatus, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipSenseStatus, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity ProcessedShipment.</summary>
		public virtual int ShipAddressValidationStatus
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity ProcessedShipment.</summary>
		public virtual int ShipResidentialStatus
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity ProcessedShipment.</summary>
		public virtual int ShipPOBox
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.ShipPOBox, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity ProcessedShipment.</summary>
		public virtual int ShipMilitaryAddress
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity ProcessedShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)ProcessedShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The ActualLabelFormat property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<int> ActualLabelFormat
		{
			get { return (System.Nullable<int>)GetValue((int)ProcessedShipmentFieldIndex.ActualLabelFormat, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ActualLabelFormat, value); }
		}

		/// <summary>The OrderID property of the entity ProcessedShipment.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)ProcessedShipmentFieldIndex.OrderID, true); } set { SetValue((int)ProcessedShipmentFieldIndex.OrderID, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity ProcessedShipment.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)ProcessedShipmentFieldIndex.OrderNumberComplete, true); } set { SetValue((int)ProcessedShipmentFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The Service property of the entity ProcessedShipment.</summary>
		public virtual string Service
		{
			get { return (string)GetValue((int)ProcessedShipmentFieldIndex.Service, true); } set { SetValue((int)ProcessedShipmentFieldIndex.Service, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity ProcessedShipment.</summary>
		public virtual int ShipUSTerritory
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.ShipUSTerritory, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ProcessedWithUiMode property of the entity ProcessedShipment.</summary>
		public virtual System.Nullable<int> ProcessedWithUiMode
		{
			get { return (System.Nullable<int>)GetValue((int)ProcessedShipmentFieldIndex.ProcessedWithUiMode, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ProcessedWithUiMode, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity ProcessedShipment.</summary>
		public virtual int CombineSplitStatus
		{
			get { return (int)GetValue((int)ProcessedShipmentFieldIndex.CombineSplitStatus, true); } set { SetValue((int)ProcessedShipmentFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ReturnShipment property of the entity ProcessedShipment.</summary>
		public virtual bool ReturnShipment
		{
			get { return (bool)GetValue((int)ProcessedShipmentFieldIndex.ReturnShipment, true); } set { SetValue((int)ProcessedShipmentFieldIndex.ReturnShipment, value); }
		}

		/// <summary>The Verified property of the entity ProcessedShipment.</summary>
		public virtual bool Verified
		{
			get { return (bool)GetValue((int)ProcessedShipmentFieldIndex.Verified, true); } set { SetValue((int)ProcessedShipmentFieldIndex.Verified, value); }
		}

		/// <summary>The TrackingStatus property of the entity ProcessedShipment.</summary>
		public virtual Selteza.Shared.Enums.ServiceClassification TrackingStatus
		{
			get { return (Selteza.Shared.Enums.ServiceClassification)GetValue((int)ProcessedShipmentFieldIndex.TrackingStatus, true); } set { SetValue((int)ProcessedShipmentFieldIndex.TrackingStatus, value); }
		}

	}
}
