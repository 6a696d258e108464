using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Filter'.</summary>
	[Serializable]
	public partial class FilterEntity : CommonEntityBase
	{
		public FilterEntity() : base("FilterEntity") { InitClassEmpty(null, null); }
		public FilterEntity(IEntityFields2 fields) : base("FilterEntity") { InitClassEmpty(null, fields); }
		public FilterEntity(IValidator validator) : base("FilterEntity") { InitClassEmpty(validator, null); }
		public FilterEntity(long filterID) : this(filterID, null) { }
		public FilterEntity(long filterID, IValidator validator) : base("FilterEntity") { InitClassEmpty(validator, null); this.FilterID = filterID; }

		/// <summary>Deserialization constructor.</summary>
		protected FilterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.FilterRelations Relations
		{
			get { return new RelationClasses.FilterRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FilterRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory));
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
			get { return (int)EntityType.FilterEntity; }
		}

		/// <summary>The FilterID property of the entity Filter.</summary>
		public virtual long FilterID
		{
			get { return (long)GetValue((int)FilterFieldIndex.FilterID, true); } set { SetValue((int)FilterFieldIndex.FilterID, value); }
		}

		/// <summary>The RowVersion property of the entity Filter.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)FilterFieldIndex.RowVersion, true); }
		}

		/// <summary>The Name property of the entity Filter.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)FilterFieldIndex.Name, true); } set { SetValue((int)FilterFieldIndex.Name, value); }
		}

		/// <summary>The FilterTarget property of the entity Filter.</summary>
		public virtual int FilterTarget
		{
			get { return (int)GetValue((int)FilterFieldIndex.FilterTarget, true); } set { SetValue((int)FilterFieldIndex.FilterTarget, value); }
		}

		/// <summary>The IsFolder property of the entity Filter.</summary>
		public virtual bool IsFolder
		{
			get { return (bool)GetValue((int)FilterFieldIndex.IsFolder, true); } set { SetValue((int)FilterFieldIndex.IsFolder, value); }
		}

		/// <summary>The Definition property of the entity Filter.</summary>
		public virtual string Definition
		{
			get { return (string)GetValue((int)FilterFieldIndex.Definition, true); } set { SetValue((int)FilterFieldIndex.Definition, value); }
		}

		/// <summary>The State property of the entity Filter.</summary>
		public virtual byte State
		{
			get { return (byte)GetValue((int)FilterFieldIndex.State, true); } set { SetValue((int)FilterFieldIndex.State, value); }
		}

		/// <summary>The IsSavedSearch property of the entity Filter.</summary>
		public virtual bool IsSavedSearch
		{
			get { return (bool)GetValue((int)FilterFieldIndex.IsSavedSearch, true); } set { SetValue((int)FilterFieldIndex.IsSavedSearch, value); }
		}

	}
}
