using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FilterLayout'.</summary>
	[Serializable]
	public partial class FilterLayoutEntity : CommonEntityBase
	{
		public FilterLayoutEntity() : base("FilterLayoutEntity") { InitClassEmpty(null, null); }
		public FilterLayoutEntity(IEntityFields2 fields) : base("FilterLayoutEntity") { InitClassEmpty(null, fields); }
		public FilterLayoutEntity(IValidator validator) : base("FilterLayoutEntity") { InitClassEmpty(validator, null); }
		public FilterLayoutEntity(long filterLayoutID) : this(filterLayoutID, null) { }
		public FilterLayoutEntity(long filterLayoutID, IValidator validator) : base("FilterLayoutEntity") { InitClassEmpty(validator, null); this.FilterLayoutID = filterLayoutID; }

		/// <summary>Deserialization constructor.</summary>
		protected FilterLayoutEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>The user the layout belongs to; setting it copies its key into UserID on save.</summary>
		public virtual UserEntity User
		{
			get { return _user; }
			set { _user = value; PerformSetupSyncRelatedEntity(value, null, "User", Relations.UserEntityUsingUserID, true, null); }
		}
		UserEntity _user;

		/// <summary>The layout's top filter node; setting it copies its key into FilterNodeID on save.</summary>
		public virtual FilterNodeEntity FilterNode
		{
			get { return _filterNode; }
			set { _filterNode = value; PerformSetupSyncRelatedEntity(value, null, "FilterNode", Relations.FilterNodeEntityUsingFilterNodeID, true, null); }
		}
		FilterNodeEntity _filterNode;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.FilterLayoutRelations Relations
		{
			get { return new RelationClasses.FilterLayoutRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FilterLayoutRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterLayoutEntityFactory));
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
			get { return (int)EntityType.FilterLayoutEntity; }
		}

		/// <summary>The FilterLayoutID property of the entity FilterLayout.</summary>
		public virtual long FilterLayoutID
		{
			get { return (long)GetValue((int)FilterLayoutFieldIndex.FilterLayoutID, true); } set { SetValue((int)FilterLayoutFieldIndex.FilterLayoutID, value); }
		}

		/// <summary>The RowVersion property of the entity FilterLayout.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)FilterLayoutFieldIndex.RowVersion, true); }
		}

		/// <summary>The UserID property of the entity FilterLayout.</summary>
		public virtual System.Nullable<long> UserID
		{
			get { return (System.Nullable<long>)GetValue((int)FilterLayoutFieldIndex.UserID, true); } set { SetValue((int)FilterLayoutFieldIndex.UserID, value); }
		}

		/// <summary>The FilterTarget property of the entity FilterLayout.</summary>
		public virtual int FilterTarget
		{
			get { return (int)GetValue((int)FilterLayoutFieldIndex.FilterTarget, true); } set { SetValue((int)FilterLayoutFieldIndex.FilterTarget, value); }
		}

		/// <summary>The FilterNodeID property of the entity FilterLayout.</summary>
		public virtual long FilterNodeID
		{
			get { return (long)GetValue((int)FilterLayoutFieldIndex.FilterNodeID, true); } set { SetValue((int)FilterLayoutFieldIndex.FilterNodeID, value); }
		}

	}
}
