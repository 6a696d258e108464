using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FilterSequence'.</summary>
	[Serializable]
	public partial class FilterSequenceEntity : CommonEntityBase
	{
		public FilterSequenceEntity() : base("FilterSequenceEntity") { InitClassEmpty(null, null); }
		public FilterSequenceEntity(IEntityFields2 fields) : base("FilterSequenceEntity") { InitClassEmpty(null, fields); }
		public FilterSequenceEntity(IValidator validator) : base("FilterSequenceEntity") { InitClassEmpty(validator, null); }
		public FilterSequenceEntity(long filterSequenceID) : this(filterSequenceID, null) { }
		public FilterSequenceEntity(long filterSequenceID, IValidator validator) : base("FilterSequenceEntity") { InitClassEmpty(validator, null); this.FilterSequenceID = filterSequenceID; }

		/// <summary>Deserialization constructor.</summary>
		protected FilterSequenceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'FilterEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilter { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<FilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), FilterSequenceEntity.Relations.FilterEntityUsingFilterID, (int)RenvaTia.Data.Model.EntityType.FilterSequenceEntity, (int)RenvaTia.Data.Model.EntityType.FilterEntity, 0, null, null, null, null, "Filter", RelationType.ManyToOne); } }

		/// <summary>The related entity of type 'FilterEntity'; setting it copies its key into FilterID on save.</summary>
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set { _filter = value; PerformSetupSyncRelatedEntity(value, null, "Filter", Relations.FilterEntityUsingFilterID, true, null); value?.UsedBySequences.Add(this); }
		}
		FilterEntity _filter;

		/// <summary>The parent filter (the folder the sequence stands in); setting it copies its key into ParentFilterID on save.</summary>
		public virtual FilterEntity Parent
		{
			get { return _parent; }
			set { _parent = value; PerformSetupSyncRelatedEntity(value, null, "Parent", Relations.FilterEntityUsingParentFilterID, true, null); }
		}
		FilterEntity _parent;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.FilterSequenceRelations Relations
		{
			get { return new RelationClasses.FilterSequenceRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FilterSequenceRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterSequenceEntityFactory));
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
			get { return (int)EntityType.FilterSequenceEntity; }
		}

		/// <summary>The FilterSequenceID property of the entity FilterSequence.</summary>
		public virtual long FilterSequenceID
		{
			get { return (long)GetValue((int)FilterSequenceFieldIndex.FilterSequenceID, true); } set { SetValue((int)FilterSequenceFieldIndex.FilterSequenceID, value); }
		}

		/// <summary>The RowVersion property of the entity FilterSequence.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)FilterSequenceFieldIndex.RowVersion, true); }
		}

		/// <summary>The ParentFilterID property of the entity FilterSequence.</summary>
		public virtual long? ParentFilterID
		{
			get { return (long?)GetValue((int)FilterSequenceFieldIndex.ParentFilterID, true); } set { SetValue((int)FilterSequenceFieldIndex.ParentFilterID, value); }
		}

		/// <summary>The FilterID property of the entity FilterSequence.</summary>
		public virtual long FilterID
		{
			get { return (long)GetValue((int)FilterSequenceFieldIndex.FilterID, true); } set { SetValue((int)FilterSequenceFieldIndex.FilterID, value); }
		}

		/// <summary>The Position property of the entity FilterSequence.</summary>
		public virtual int Position
		{
			get { return (int)GetValue((int)FilterSequenceFieldIndex.Position, true); } set { SetValue((int)FilterSequenceFieldIndex.Position, value); }
		}

	}
}
