using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FilterNode'.</summary>
	[Serializable]
	public partial class FilterNodeEntity : CommonEntityBase
	{
		public FilterNodeEntity() : base("FilterNodeEntity") { InitClassEmpty(null, null); }
		public FilterNodeEntity(IEntityFields2 fields) : base("FilterNodeEntity") { InitClassEmpty(null, fields); }
		public FilterNodeEntity(IValidator validator) : base("FilterNodeEntity") { InitClassEmpty(validator, null); }
		public FilterNodeEntity(long filterNodeID) : this(filterNodeID, null) { }
		public FilterNodeEntity(long filterNodeID, IValidator validator) : base("FilterNodeEntity") { InitClassEmpty(validator, null); this.FilterNodeID = filterNodeID; }

		/// <summary>Deserialization constructor.</summary>
		protected FilterNodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.FilterNodeRelations Relations
		{
			get { return new RelationClasses.FilterNodeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FilterNodeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterNodeEntityFactory));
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
			get { return (int)EntityType.FilterNodeEntity; }
		}

		/// <summary>The FilterNodeID property of the entity FilterNode.</summary>
		public virtual long FilterNodeID
		{
			get { return (long)GetValue((int)FilterNodeFieldIndex.FilterNodeID, true); } set { SetValue((int)FilterNodeFieldIndex.FilterNodeID, value); }
		}

		/// <summary>The RowVersion property of the entity FilterNode.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)FilterNodeFieldIndex.RowVersion, true); }
		}

		/// <summary>The ParentFilterNodeID property of the entity FilterNode.</summary>
		public virtual long? ParentFilterNodeID
		{
			get { return (long?)GetValue((int)FilterNodeFieldIndex.ParentFilterNodeID, true); } set { SetValue((int)FilterNodeFieldIndex.ParentFilterNodeID, value); }
		}

		/// <summary>The FilterSequenceID property of the entity FilterNode.</summary>
		public virtual long FilterSequenceID
		{
			get { return (long)GetValue((int)FilterNodeFieldIndex.FilterSequenceID, true); } set { SetValue((int)FilterNodeFieldIndex.FilterSequenceID, value); }
		}

		/// <summary>The FilterNodeContentID property of the entity FilterNode.</summary>
		public virtual long FilterNodeContentID
		{
			get { return (long)GetValue((int)FilterNodeFieldIndex.FilterNodeContentID, true); } set { SetValue((int)FilterNodeFieldIndex.FilterNodeContentID, value); }
		}

		/// <summary>The Created property of the entity FilterNode.</summary>
		public virtual DateTime Created
		{
			get { return (DateTime)GetValue((int)FilterNodeFieldIndex.Created, true); } set { SetValue((int)FilterNodeFieldIndex.Created, value); }
		}

		/// <summary>The Purpose property of the entity FilterNode.</summary>
		public virtual int Purpose
		{
			get { return (int)GetValue((int)FilterNodeFieldIndex.Purpose, true); } set { SetValue((int)FilterNodeFieldIndex.Purpose, value); }
		}

	}
}
