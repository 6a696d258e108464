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

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'FilterSequenceEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilterSequence { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<FilterSequenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterSequenceEntityFactory))), FilterNodeEntity.Relations.FilterSequenceEntityUsingFilterSequenceID, (int)RenvaTia.Data.Model.EntityType.FilterNodeEntity, (int)RenvaTia.Data.Model.EntityType.FilterSequenceEntity, 0, null, null, null, null, "FilterSequence", RelationType.ManyToOne); } }

		/// <summary>The related entity of type 'FilterSequenceEntity'; setting it copies its key into FilterSequenceID on save.</summary>
		public virtual FilterSequenceEntity FilterSequence
		{
			get { return _filterSequence; }
			set { _filterSequence = value; PerformSetupSyncRelatedEntity(value, null, "FilterSequence", Relations.FilterSequenceEntityUsingFilterSequenceID, true, null); value?.NodesUsingSequence.Add(this); }
		}
		FilterSequenceEntity _filterSequence;

		/// <summary>The parent node; setting it copies its key into ParentFilterNodeID on save.</summary>
		public virtual FilterNodeEntity ParentNode
		{
			get { return _parentNode; }
			set { _parentNode = value; PerformSetupSyncRelatedEntity(value, null, "ParentNode", Relations.FilterNodeEntityUsingFilterNodeIDParentFilterNodeID, true, null); value?.ChildNodes.Add(this); }
		}
		FilterNodeEntity _parentNode;

		/// <summary>The related entity of type 'FilterNodeContentEntity'; setting it copies its key into FilterNodeContentID on save.</summary>
		public virtual FilterNodeContentEntity FilterNodeContent
		{
			get { return _filterNodeContent; }
			set { _filterNodeContent = value; PerformSetupSyncRelatedEntity(value, null, "FilterNodeContent", Relations.FilterNodeContentEntityUsingFilterNodeContentID, true, null); }
		}
		FilterNodeContentEntity _filterNodeContent;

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
