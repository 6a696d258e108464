using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EndiciaShipment'.</summary>
	[Serializable]
	public partial class EndiciaShipmentEntity : CommonEntityBase
	{
		public EndiciaShipmentEntity() : base("EndiciaShipmentEntity") { InitClassEmpty(null, null); }
		public EndiciaShipmentEntity(IEntityFields2 fields) : base("EndiciaShipmentEntity") { InitClassEmpty(null, fields); }
		public EndiciaShipmentEntity(IValidator validator) : base("EndiciaShipmentEntity") { InitClassEmpty(validator, null); }
		public EndiciaShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public EndiciaShipmentEntity(long shipmentID, IValidator validator) : base("EndiciaShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected EndiciaShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.EndiciaShipmentRelations Relations
		{
			get { return new RelationClasses.EndiciaShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EndiciaShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EndiciaShipmentEntityFactory));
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
			get { return (int)EntityType.EndiciaShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity EndiciaShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)EndiciaShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The EndiciaAccountID property of the entity EndiciaShipment.</summary>
		public virtual long EndiciaAccountID
		{
			get { return (long)GetValue((int)EndiciaShipmentFieldIndex.EndiciaAccountID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.EndiciaAccountID, value); }
		}

		/// <summary>The OriginalEndiciaAccountID property of the entity EndiciaShipment.</summary>
		public virtual System.Nullable<long> OriginalEndiciaAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)EndiciaShipmentFieldIndex.OriginalEndiciaAccountID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.OriginalEndiciaAccountID, value); }
		}

		/// <summary>The StealthPostage property of the entity EndiciaShipment.</summary>
		public virtual bool StealthPostage
		{
			get { return (bool)GetValue((int)EndiciaShipmentFieldIndex.StealthPostage, true); } set { SetValue((int)EndiciaShipmentFieldIndex.StealthPostage, value); }
		}

		/// <summary>The ReferenceID property of the entity EndiciaShipment.</summary>
		public virtual string ReferenceID
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.ReferenceID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ReferenceID, value); }
		}

		/// <summary>The TransactionID property of the entity EndiciaShipment.</summary>
		public virtual string TransactionID
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.TransactionID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.TransactionID, value); }
		}

		/// <summary>The RefundFormID property of the entity EndiciaShipment.</summary>
		public virtual string RefundFormID
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.RefundFormID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.RefundFormID, value); }
		}

		/// <summary>The ScanFormBatchID property of the entity EndiciaShipment.</summary>
		public virtual string ScanFormBatchID
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.ScanFormBatchID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ScanFormBatchID, value); }
		}

		/// <summary>The ScanBasedReturn property of the entity EndiciaShipment.</summary>
		public virtual bool ScanBasedReturn
		{
			get { return (bool)GetValue((int)EndiciaShipmentFieldIndex.ScanBasedReturn, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ScanBasedReturn, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity EndiciaShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)EndiciaShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)EndiciaShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The Insurance property of the entity EndiciaShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)EndiciaShipmentFieldIndex.Insurance, true); } set { SetValue((int)EndiciaShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The ReferenceID2 property of the entity EndiciaShipment.</summary>
		public virtual string ReferenceID2
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.ReferenceID2, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ReferenceID2, value); }
		}

		/// <summary>The ReferenceID3 property of the entity EndiciaShipment.</summary>
		public virtual string ReferenceID3
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.ReferenceID3, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ReferenceID3, value); }
		}

		/// <summary>The ReferenceID4 property of the entity EndiciaShipment.</summary>
		public virtual string ReferenceID4
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.ReferenceID4, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ReferenceID4, value); }
		}

		/// <summary>The GroupCode property of the entity EndiciaShipment.</summary>
		public virtual string GroupCode
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.GroupCode, true); } set { SetValue((int)EndiciaShipmentFieldIndex.GroupCode, value); }
		}

		/// <summary>The EndiciaReferenceID property of the entity EndiciaShipment.</summary>
		public virtual System.Nullable<long> EndiciaReferenceID
		{
			get { return (System.Nullable<long>)GetValue((int)EndiciaShipmentFieldIndex.EndiciaReferenceID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.EndiciaReferenceID, value); }
		}

		/// <summary>The ExpressReturn property of the entity EndiciaShipment.</summary>
		public virtual bool ExpressReturn
		{
			get { return (bool)GetValue((int)EndiciaShipmentFieldIndex.ExpressReturn, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ExpressReturn, value); }
		}

		/// <summary>The Cost property of the entity EndiciaShipment.</summary>
		public virtual string Cost
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.Cost, true); } set { SetValue((int)EndiciaShipmentFieldIndex.Cost, value); }
		}

		/// <summary>The SenderCountryCode property of the entity EndiciaShipment.</summary>
		public virtual System.Nullable<int> SenderCountryCode
		{
			get { return (System.Nullable<int>)GetValue((int)EndiciaShipmentFieldIndex.SenderCountryCode, true); } set { SetValue((int)EndiciaShipmentFieldIndex.SenderCountryCode, value); }
		}

		/// <summary>The RecipientCountryCode property of the entity EndiciaShipment.</summary>
		public virtual System.Nullable<int> RecipientCountryCode
		{
			get { return (System.Nullable<int>)GetValue((int)EndiciaShipmentFieldIndex.RecipientCountryCode, true); } set { SetValue((int)EndiciaShipmentFieldIndex.RecipientCountryCode, value); }
		}

		/// <summary>The ParentShipmentID property of the entity EndiciaShipment.</summary>
		public virtual System.Nullable<long> ParentShipmentID
		{
			get { return (System.Nullable<long>)GetValue((int)EndiciaShipmentFieldIndex.ParentShipmentID, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ParentShipmentID, value); }
		}

		/// <summary>The NoPostage property of the entity EndiciaShipment.</summary>
		public virtual bool NoPostage
		{
			get { return (bool)GetValue((int)EndiciaShipmentFieldIndex.NoPostage, true); } set { SetValue((int)EndiciaShipmentFieldIndex.NoPostage, value); }
		}

		/// <summary>The WeightInPounds property of the entity EndiciaShipment.</summary>
		public virtual int WeightInPounds
		{
			get { return (int)GetValue((int)EndiciaShipmentFieldIndex.WeightInPounds, true); } set { SetValue((int)EndiciaShipmentFieldIndex.WeightInPounds, value); }
		}

		/// <summary>The ConsolidatorGenerated property of the entity EndiciaShipment.</summary>
		public virtual bool ConsolidatorGenerated
		{
			get { return (bool)GetValue((int)EndiciaShipmentFieldIndex.ConsolidatorGenerated, true); } set { SetValue((int)EndiciaShipmentFieldIndex.ConsolidatorGenerated, value); }
		}

		/// <summary>The SenderEmail property of the entity EndiciaShipment.</summary>
		public virtual string SenderEmail
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.SenderEmail, true); } set { SetValue((int)EndiciaShipmentFieldIndex.SenderEmail, value); }
		}

		/// <summary>The SenderPhone property of the entity EndiciaShipment.</summary>
		public virtual string SenderPhone
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.SenderPhone, true); } set { SetValue((int)EndiciaShipmentFieldIndex.SenderPhone, value); }
		}

		/// <summary>The RecipientEmail property of the entity EndiciaShipment.</summary>
		public virtual string RecipientEmail
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.RecipientEmail, true); } set { SetValue((int)EndiciaShipmentFieldIndex.RecipientEmail, value); }
		}

		/// <summary>The RecipientPhone property of the entity EndiciaShipment.</summary>
		public virtual string RecipientPhone
		{
			get { return (string)GetValue((int)EndiciaShipmentFieldIndex.RecipientPhone, true); } set { SetValue((int)EndiciaShipmentFieldIndex.RecipientPhone, value); }
		}

	}
}
