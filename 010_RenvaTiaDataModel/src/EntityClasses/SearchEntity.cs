using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Search'.</summary>
	[Serializable]
	public partial class SearchEntity : CommonEntityBase, EntityInterfaces.ISearchEntity
	{
		public SearchEntity() : base("SearchEntity") { InitClassEmpty(null, null); }
		public SearchEntity(IEntityFields2 fields) : base("SearchEntity") { InitClassEmpty(null, fields); }
		public SearchEntity(IValidator validator) : base("SearchEntity") { InitClassEmpty(validator, null); }
		public SearchEntity(long searchID) : this(searchID, null) { }
		public SearchEntity(long searchID, IValidator validator) : base("SearchEntity") { InitClassEmpty(validator, null); this.SearchID = searchID; }

		/// <summary>Deserialization constructor.</summary>
		protected SearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.SearchRelations Relations
		{
			get { return new RelationClasses.SearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.SearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SearchEntityFactory));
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
			get { return (int)EntityType.SearchEntity; }
		}

		/// <summary>The SearchID property of the entity Search.</summary>
		public virtual long SearchID
		{
			get { return (long)GetValue((int)SearchFieldIndex.SearchID, true); } set { SetValue((int)SearchFieldIndex.SearchID, value); }
		}

		/// <summary>The Started property of the entity Search.</summary>
		public virtual DateTime Started
		{
			get { return (DateTime)GetValue((int)SearchFieldIndex.Started, true); } set { SetValue((int)SearchFieldIndex.Started, value); }
		}

		/// <summary>The Pinged property of the entity Search.</summary>
		public virtual DateTime Pinged
		{
			get { return (DateTime)GetValue((int)SearchFieldIndex.Pinged, true); } set { SetValue((int)SearchFieldIndex.Pinged, value); }
		}

		/// <summary>The FilterNodeID property of the entity Search.</summary>
		public virtual long FilterNodeID
		{
			get { return (long)GetValue((int)SearchFieldIndex.FilterNodeID, true); } set { SetValue((int)SearchFieldIndex.FilterNodeID, value); }
		}

		/// <summary>The UserID property of the entity Search.</summary>
		public virtual long UserID
		{
			get { return (long)GetValue((int)SearchFieldIndex.UserID, true); } set { SetValue((int)SearchFieldIndex.UserID, value); }
		}

		/// <summary>The ComputerID property of the entity Search.</summary>
		public virtual long ComputerID
		{
			get { return (long)GetValue((int)SearchFieldIndex.ComputerID, true); } set { SetValue((int)SearchFieldIndex.ComputerID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ISearchEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ISearchEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ISearchEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlySearchEntity(this, objectMap);
		}
	}
}
