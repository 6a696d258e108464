using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LabelSheet'.</summary>
	[Serializable]
	public partial class LabelSheetEntity : CommonEntityBase
	{
		public LabelSheetEntity() : base("LabelSheetEntity") { InitClassEmpty(null, null); }
		public LabelSheetEntity(IEntityFields2 fields) : base("LabelSheetEntity") { InitClassEmpty(null, fields); }
		public LabelSheetEntity(IValidator validator) : base("LabelSheetEntity") { InitClassEmpty(validator, null); }
		public LabelSheetEntity(long labelSheetID) : this(labelSheetID, null) { }
		public LabelSheetEntity(long labelSheetID, IValidator validator) : base("LabelSheetEntity") { InitClassEmpty(validator, null); this.LabelSheetID = labelSheetID; }

		/// <summary>Deserialization constructor.</summary>
		protected LabelSheetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.LabelSheetRelations Relations
		{
			get { return new RelationClasses.LabelSheetRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LabelSheetRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LabelSheetEntityFactory));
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
			get { return (int)EntityType.LabelSheetEntity; }
		}

		/// <summary>The LabelSheetID property of the entity LabelSheet.</summary>
		public virtual long LabelSheetID
		{
			get { return (long)GetValue((int)LabelSheetFieldIndex.LabelSheetID, true); } set { SetValue((int)LabelSheetFieldIndex.LabelSheetID, value); }
		}

		/// <summary>The RowVersion property of the entity LabelSheet.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)LabelSheetFieldIndex.RowVersion, true); }
		}

		/// <summary>The Name property of the entity LabelSheet.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)LabelSheetFieldIndex.Name, true); } set { SetValue((int)LabelSheetFieldIndex.Name, value); }
		}

		/// <summary>The PaperSizeHeight property of the entity LabelSheet.</summary>
		public virtual double PaperSizeHeight
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.PaperSizeHeight, true); } set { SetValue((int)LabelSheetFieldIndex.PaperSizeHeight, value); }
		}

		/// <summary>The PaperSizeWidth property of the entity LabelSheet.</summary>
		public virtual double PaperSizeWidth
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.PaperSizeWidth, true); } set { SetValue((int)LabelSheetFieldIndex.PaperSizeWidth, value); }
		}

		/// <summary>The MarginTop property of the entity LabelSheet.</summary>
		public virtual double MarginTop
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.MarginTop, true); } set { SetValue((int)LabelSheetFieldIndex.MarginTop, value); }
		}

		/// <summary>The MarginLeft property of the entity LabelSheet.</summary>
		public virtual double MarginLeft
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.MarginLeft, true); } set { SetValue((int)LabelSheetFieldIndex.MarginLeft, value); }
		}

		/// <summary>The LabelHeight property of the entity LabelSheet.</summary>
		public virtual double LabelHeight
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.LabelHeight, true); } set { SetValue((int)LabelSheetFieldIndex.LabelHeight, value); }
		}

		/// <summary>The LabelWidth property of the entity LabelSheet.</summary>
		public virtual double LabelWidth
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.LabelWidth, true); } set { SetValue((int)LabelSheetFieldIndex.LabelWidth, value); }
		}

		/// <summary>The VerticalSpacing property of the entity LabelSheet.</summary>
		public virtual double VerticalSpacing
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.VerticalSpacing, true); } set { SetValue((int)LabelSheetFieldIndex.VerticalSpacing, value); }
		}

		/// <summary>The HorizontalSpacing property of the entity LabelSheet.</summary>
		public virtual double HorizontalSpacing
		{
			get { return (double)GetValue((int)LabelSheetFieldIndex.HorizontalSpacing, true); } set { SetValue((int)LabelSheetFieldIndex.HorizontalSpacing, value); }
		}

		/// <summary>The Rows property of the entity LabelSheet.</summary>
		public virtual int Rows
		{
			get { return (int)GetValue((int)LabelSheetFieldIndex.Rows, true); } set { SetValue((int)LabelSheetFieldIndex.Rows, value); }
		}

		/// <summary>The Columns property of the entity LabelSheet.</summary>
		public virtual int Columns
		{
			get { return (int)GetValue((int)LabelSheetFieldIndex.Columns, true); } set { SetValue((int)LabelSheetFieldIndex.Columns, value); }
		}

	}
}
