using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrintResult'.</summary>
	[Serializable]
	public partial class PrintResultEntity : CommonEntityBase, EntityInterfaces.IPrintResultEntity
	{
		public PrintResultEntity() : base("PrintResultEntity") { InitClassEmpty(null, null); }
		public PrintResultEntity(IEntityFields2 fields) : base("PrintResultEntity") { InitClassEmpty(null, fields); }
		public PrintResultEntity(IValidator validator) : base("PrintResultEntity") { InitClassEmpty(validator, null); }
		public PrintResultEntity(long printResultID) : this(printResultID, null) { }
		public PrintResultEntity(long printResultID, IValidator validator) : base("PrintResultEntity") { InitClassEmpty(validator, null); this.PrintResultID = printResultID; }

		/// <summary>Deserialization constructor.</summary>
		protected PrintResultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.PrintResultRelations Relations
		{
			get { return new RelationClasses.PrintResultRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PrintResultRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrintResultEntityFactory));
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
			get { return (int)EntityType.PrintResultEntity; }
		}

		/// <summary>The PrintResultID property of the entity PrintResult.</summary>
		public virtual long PrintResultID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.PrintResultID, true); } set { SetValue((int)PrintResultFieldIndex.PrintResultID, value); }
		}

		/// <summary>The RowVersion property of the entity PrintResult.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)PrintResultFieldIndex.RowVersion, true); }
		}

		/// <summary>The JobIdentifier property of the entity PrintResult.</summary>
		public virtual Guid JobIdentifier
		{
			get { return (Guid)GetValue((int)PrintResultFieldIndex.JobIdentifier, true); } set { SetValue((int)PrintResultFieldIndex.JobIdentifier, value); }
		}

		/// <summary>The RelatedObjectID property of the entity PrintResult.</summary>
		public virtual long RelatedObjectID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.RelatedObjectID, true); } set { SetValue((int)PrintResultFieldIndex.RelatedObjectID, value); }
		}

		/// <summary>The ContextObjectID property of the entity PrintResult.</summary>
		public virtual long ContextObjectID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.ContextObjectID, true); } set { SetValue((int)PrintResultFieldIndex.ContextObjectID, value); }
		}

		/// <summary>The TemplateID property of the entity PrintResult.</summary>
		public virtual long TemplateID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.TemplateID, true); } set { SetValue((int)PrintResultFieldIndex.TemplateID, value); }
		}

		/// <summary>The TemplateType property of the entity PrintResult.</summary>
		public virtual int TemplateType
		{
			get { return (int)GetValue((int)PrintResultFieldIndex.TemplateType, true); } set { SetValue((int)PrintResultFieldIndex.TemplateType, value); }
		}

		/// <summary>The OutputFormat property of the entity PrintResult.</summary>
		public virtual int OutputFormat
		{
			get { return (int)GetValue((int)PrintResultFieldIndex.OutputFormat, true); } set { SetValue((int)PrintResultFieldIndex.OutputFormat, value); }
		}

		/// <summary>The LabelSheetID property of the entity PrintResult.</summary>
		public virtual System.Nullable<long> LabelSheetID
		{
			get { return (System.Nullable<long>)GetValue((int)PrintResultFieldIndex.LabelSheetID, true); } set { SetValue((int)PrintResultFieldIndex.LabelSheetID, value); }
		}

		/// <summary>The ComputerID property of the entity PrintResult.</summary>
		public virtual long ComputerID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.ComputerID, true); } set { SetValue((int)PrintResultFieldIndex.ComputerID, value); }
		}

		/// <summary>The ContentResourceID property of the entity PrintResult.</summary>
		public virtual long ContentResourceID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.ContentResourceID, true); } set { SetValue((int)PrintResultFieldIndex.ContentResourceID, value); }
		}

		/// <summary>The PrintDate property of the entity PrintResult.</summary>
		public virtual DateTime PrintDate
		{
			get { return (DateTime)GetValue((int)PrintResultFieldIndex.PrintDate, true); } set { SetValue((int)PrintResultFieldIndex.PrintDate, value); }
		}

		/// <summary>The PrinterName property of the entity PrintResult.</summary>
		public virtual string PrinterName
		{
			get { return (string)GetValue((int)PrintResultFieldIndex.PrinterName, true); } set { SetValue((int)PrintResultFieldIndex.PrinterName, value); }
		}

		/// <summary>The PaperSource property of the entity PrintResult.</summary>
		public virtual int PaperSource
		{
			get { return (int)GetValue((int)PrintResultFieldIndex.PaperSource, true); } set { SetValue((int)PrintResultFieldIndex.PaperSource, value); }
		}

		/// <summary>The PaperSourceName property of the entity PrintResult.</summary>
		public virtual string PaperSourceName
		{
			get { return (string)GetValue((int)PrintResultFieldIndex.PaperSourceName, true); } set { SetValue((int)PrintResultFieldIndex.PaperSourceName, value); }
		}

		/// <summary>The Copies property of the entity PrintResult.</summary>
		public virtual int Copies
		{
			get { return (int)GetValue((int)PrintResultFieldIndex.Copies, true); } set { SetValue((int)PrintResultFieldIndex.Copies, value); }
		}

		/// <summary>The Collated property of the entity PrintResult.</summary>
		public virtual bool Collated
		{
			get { return (bool)GetValue((int)PrintResultFieldIndex.Collated, true); } set { SetValue((int)PrintResultFieldIndex.Collated, value); }
		}

		/// <summary>The PageMarginLeft property of the entity PrintResult.</summary>
		public virtual double PageMarginLeft
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.PageMarginLeft, true); } set { SetValue((int)PrintResultFieldIndex.PageMarginLeft, value); }
		}

		/// <summary>The PageMarginRight property of the entity PrintResult.</summary>
		public virtual double PageMarginRight
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.PageMarginRight, true); } set { SetValue((int)PrintResultFieldIndex.PageMarginRight, value); }
		}

		/// <summary>The PageMarginBottom property of the entity PrintResult.</summary>
		public virtual double PageMarginBottom
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.PageMarginBottom, true); } set { SetValue((int)PrintResultFieldIndex.PageMarginBottom, value); }
		}

		/// <summary>The PageMarginTop property of the entity PrintResult.</summary>
		public virtual double PageMarginTop
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.PageMarginTop, true); } set { SetValue((int)PrintResultFieldIndex.PageMarginTop, value); }
		}

		/// <summary>The PageWidth property of the entity PrintResult.</summary>
		public virtual double PageWidth
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.PageWidth, true); } set { SetValue((int)PrintResultFieldIndex.PageWidth, value); }
		}

		/// <summary>The PageHeight property of the entity PrintResult.</summary>
		public virtual double PageHeight
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.PageHeight, true); } set { SetValue((int)PrintResultFieldIndex.PageHeight, value); }
		}

		/// <summary>The Data property of the entity PrintResult.</summary>
		public virtual byte[] Data
		{
			get { return (byte[])GetValue((int)PrintResultFieldIndex.Data, true); } set { SetValue((int)PrintResultFieldIndex.Data, value); }
		}

		/// <summary>The UniqueIdentifier property of the entity PrintResult.</summary>
		public virtual Guid UniqueIdentifier
		{
			get { return (Guid)GetValue((int)PrintResultFieldIndex.UniqueIdentifier, true); } set { SetValue((int)PrintResultFieldIndex.UniqueIdentifier, value); }
		}

		/// <summary>The ShipmentID property of the entity PrintResult.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.ShipmentID, true); } set { SetValue((int)PrintResultFieldIndex.ShipmentID, value); }
		}

		/// <summary>The OrderID property of the entity PrintResult.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.OrderID, true); } set { SetValue((int)PrintResultFieldIndex.OrderID, value); }
		}

		/// <summary>The PrinterID property of the entity PrintResult.</summary>
		public virtual System.Nullable<long> PrinterID
		{
			get { return (System.Nullable<long>)GetValue((int)PrintResultFieldIndex.PrinterID, true); } set { SetValue((int)PrintResultFieldIndex.PrinterID, value); }
		}

		/// <summary>The PaperSourceSourceID property of the entity PrintResult.</summary>
		public virtual System.Nullable<int> PaperSourceSourceID
		{
			get { return (System.Nullable<int>)GetValue((int)PrintResultFieldIndex.PaperSourceSourceID, true); } set { SetValue((int)PrintResultFieldIndex.PaperSourceSourceID, value); }
		}

		/// <summary>The PaperSourceSourceName property of the entity PrintResult.</summary>
		public virtual System.Nullable<int> PaperSourceSourceName
		{
			get { return (System.Nullable<int>)GetValue((int)PrintResultFieldIndex.PaperSourceSourceName, true); } set { SetValue((int)PrintResultFieldIndex.PaperSourceSourceName, value); }
		}

		/// <summary>The ActualRotationID property of the entity PrintResult.</summary>
		public virtual System.Nullable<long> ActualRotationID
		{
			get { return (System.Nullable<long>)GetValue((int)PrintResultFieldIndex.ActualRotationID, true); } set { SetValue((int)PrintResultFieldIndex.ActualRotationID, value); }
		}

		/// <summary>The PrintReadyAction property of the entity PrintResult.</summary>
		public virtual long PrintReadyAction
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.PrintReadyAction, true); } set { SetValue((int)PrintResultFieldIndex.PrintReadyAction, value); }
		}

		/// <summary>The PrintReadySetting property of the entity PrintResult.</summary>
		public virtual long PrintReadySetting
		{
			get { return (long)GetValue((int)PrintResultFieldIndex.PrintReadySetting, true); } set { SetValue((int)PrintResultFieldIndex.PrintReadySetting, value); }
		}

		/// <summary>The DateCreated property of the entity PrintResult.</summary>
		public virtual DateTime DateCreated
		{
			get { return (DateTime)GetValue((int)PrintResultFieldIndex.DateCreated, true); } set { SetValue((int)PrintResultFieldIndex.DateCreated, value); }
		}

		/// <summary>The TemplateName property of the entity PrintResult.</summary>
		public virtual string TemplateName
		{
			get { return (string)GetValue((int)PrintResultFieldIndex.TemplateName, true); } set { SetValue((int)PrintResultFieldIndex.TemplateName, value); }
		}

		/// <summary>The Printed property of the entity PrintResult.</summary>
		public virtual int Printed
		{
			get { return (int)GetValue((int)PrintResultFieldIndex.Printed, true); } set { SetValue((int)PrintResultFieldIndex.Printed, value); }
		}

		/// <summary>The TemplateResultID property of the entity PrintResult.</summary>
		public virtual int TemplateResultID
		{
			get { return (int)GetValue((int)PrintResultFieldIndex.TemplateResultID, true); } set { SetValue((int)PrintResultFieldIndex.TemplateResultID, value); }
		}

		/// <summary>The IsMultiFormat property of the entity PrintResult.</summary>
		public virtual bool IsMultiFormat
		{
			get { return (bool)GetValue((int)PrintResultFieldIndex.IsMultiFormat, true); } set { SetValue((int)PrintResultFieldIndex.IsMultiFormat, value); }
		}

		/// <summary>The LabelRotation property of the entity PrintResult.</summary>
		public virtual double LabelRotation
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.LabelRotation, true); } set { SetValue((int)PrintResultFieldIndex.LabelRotation, value); }
		}

		/// <summary>The LabelOffsetX property of the entity PrintResult.</summary>
		public virtual double LabelOffsetX
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.LabelOffsetX, true); } set { SetValue((int)PrintResultFieldIndex.LabelOffsetX, value); }
		}

		/// <summary>The LabelOffsetY property of the entity PrintResult.</summary>
		public virtual double LabelOffsetY
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.LabelOffsetY, true); } set { SetValue((int)PrintResultFieldIndex.LabelOffsetY, value); }
		}

		/// <summary>The LabelScale property of the entity PrintResult.</summary>
		public virtual double LabelScale
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.LabelScale, true); } set { SetValue((int)PrintResultFieldIndex.LabelScale, value); }
		}

		/// <summary>The LabelHorizontalAlignment property of the entity PrintResult.</summary>
		public virtual double LabelHorizontalAlignment
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.LabelHorizontalAlignment, true); } set { SetValue((int)PrintResultFieldIndex.LabelHorizontalAlignment, value); }
		}

		/// <summary>The LabelVerticalAlignment property of the entity PrintResult.</summary>
		public virtual double LabelVerticalAlignment
		{
			get { return (double)GetValue((int)PrintResultFieldIndex.LabelVerticalAlignment, true); } set { SetValue((int)PrintResultFieldIndex.LabelVerticalAlignment, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPrintResultEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPrintResultEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPrintResultEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPrintResultEntity(this, objectMap);
		}
	}
}
