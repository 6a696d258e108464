using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DownloadDetail'.</summary>
	[Serializable]
	public partial class DownloadDetailEntity : CommonEntityBase
	{
		public DownloadDetailEntity() : base("DownloadDetailEntity") { InitClassEmpty(null, null); }
		public DownloadDetailEntity(IEntityFields2 fields) : base("DownloadDetailEntity") { InitClassEmpty(null, fields); }
		public DownloadDetailEntity(IValidator validator) : base("DownloadDetailEntity") { InitClassEmpty(validator, null); }
		public DownloadDetailEntity(long downloadDetailID) : this(downloadDetailID, null) { }
		public DownloadDetailEntity(long downloadDetailID, IValidator validator) : base("DownloadDetailEntity") { InitClassEmpty(validator, null); this.DownloadDetailID = downloadDetailID; }

		/// <summary>Deserialization constructor.</summary>
		protected DownloadDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DownloadDetailRelations Relations
		{
			get { return new RelationClasses.DownloadDetailRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DownloadDetailRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DownloadDetailEntityFactory));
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
			get { return (int)EntityType.DownloadDetailEntity; }
		}

		/// <summary>The DownloadedDetailID property of the entity DownloadDetail.</summary>
		public virtual string DownloadedDetailID
		{
			get { return (string)GetValue((int)DownloadDetailFieldIndex.DownloadedDetailID, true); } set { SetValue((int)DownloadDetailFieldIndex.DownloadedDetailID, value); }
		}

		/// <summary>The DownloadID property of the entity DownloadDetail.</summary>
		public virtual long DownloadID
		{
			get { return (long)GetValue((int)DownloadDetailFieldIndex.DownloadID, true); } set { SetValue((int)DownloadDetailFieldIndex.DownloadID, value); }
		}

		/// <summary>The OrderID property of the entity DownloadDetail.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)DownloadDetailFieldIndex.OrderID, true); } set { SetValue((int)DownloadDetailFieldIndex.OrderID, value); }
		}

		/// <summary>The InitialDownload property of the entity DownloadDetail.</summary>
		public virtual bool InitialDownload
		{
			get { return (bool)GetValue((int)DownloadDetailFieldIndex.InitialDownload, true); } set { SetValue((int)DownloadDetailFieldIndex.InitialDownload, value); }
		}

		/// <summary>The OrderNumber property of the entity DownloadDetail.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)DownloadDetailFieldIndex.OrderNumber, true); } set { SetValue((int)DownloadDetailFieldIndex.OrderNumber, value); }
		}

		/// <summary>The ExtraBigIntData1 property of the entity DownloadDetail.</summary>
		public virtual long? ExtraBigIntData1
		{
			get { return (long?)GetValue((int)DownloadDetailFieldIndex.ExtraBigIntData1, true); } set { SetValue((int)DownloadDetailFieldIndex.ExtraBigIntData1, value); }
		}

		/// <summary>The ExtraBigIntData2 property of the entity DownloadDetail.</summary>
		public virtual long? ExtraBigIntData2
		{
			get { return (long?)GetValue((int)DownloadDetailFieldIndex.ExtraBigIntData2, true); } set { SetValue((int)DownloadDetailFieldIndex.ExtraBigIntData2, value); }
		}

		/// <summary>The ExtraBigIntData3 property of the entity DownloadDetail.</summary>
		public virtual long? ExtraBigIntData3
		{
			get { return (long?)GetValue((int)DownloadDetailFieldIndex.ExtraBigIntData3, true); } set { SetValue((int)DownloadDetailFieldIndex.ExtraBigIntData3, value); }
		}

		/// <summary>The ExtraStringData1 property of the entity DownloadDetail.</summary>
		public virtual string ExtraStringData1
		{
			get { return (string)GetValue((int)DownloadDetailFieldIndex.ExtraStringData1, true); } set { SetValue((int)DownloadDetailFieldIndex.ExtraStringData1, value); }
		}

		/// <summary>The DownloadDetailID property of the entity DownloadDetail.</summary>
		public virtual long DownloadDetailID
		{
			get { return (long)GetValue((int)DownloadDetailFieldIndex.DownloadDetailID, true); } set { SetValue((int)DownloadDetailFieldIndex.DownloadDetailID, value); }
		}

		/// <summary>The Processed property of the entity DownloadDetail.</summary>
		public virtual bool Processed
		{
			get { return (bool)GetValue((int)DownloadDetailFieldIndex.Processed, true); } set { SetValue((int)DownloadDetailFieldIndex.Processed, value); }
		}

		/// <summary>The TransactionID property of the entity DownloadDetail.</summary>
		public virtual System.Nullable<long> TransactionID
		{
			get { return (System.Nullable<long>)GetValue((int)DownloadDetailFieldIndex.TransactionID, true); } set { SetValue((int)DownloadDetailFieldIndex.TransactionID, value); }
		}

		/// <summary>The InvoiceNumber property of the entity DownloadDetail.</summary>
		public virtual System.Nullable<long> InvoiceNumber
		{
			get { return (System.Nullable<long>)GetValue((int)DownloadDetailFieldIndex.InvoiceNumber, true); } set { SetValue((int)DownloadDetailFieldIndex.InvoiceNumber, value); }
		}

		/// <summary>The ShipmentID property of the entity DownloadDetail.</summary>
		public virtual System.Nullable<long> ShipmentID
		{
			get { return (System.Nullable<long>)GetValue((int)DownloadDetailFieldIndex.ShipmentID, true); } set { SetValue((int)DownloadDetailFieldIndex.ShipmentID, value); }
		}

		/// <summary>The ExternalID property of the entity DownloadDetail.</summary>
		public virtual System.Nullable<long> ExternalID
		{
			get { return (System.Nullable<long>)GetValue((int)DownloadDetailFieldIndex.ExternalID, true); } set { SetValue((int)DownloadDetailFieldIndex.ExternalID, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity DownloadDetail.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)DownloadDetailFieldIndex.OrderNumberComplete, true); } set { SetValue((int)DownloadDetailFieldIndex.OrderNumberComplete, value); }
		}

	}
}
