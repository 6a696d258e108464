using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'User'.</summary>
	[Serializable]
	public partial class UserEntity : CommonEntityBase, EntityInterfaces.IUserEntity
	{
		public UserEntity() : base("UserEntity") { InitClassEmpty(null, null); }
		public UserEntity(IEntityFields2 fields) : base("UserEntity") { InitClassEmpty(null, fields); }
		public UserEntity(IValidator validator) : base("UserEntity") { InitClassEmpty(validator, null); }
		public UserEntity(long userID) : this(userID, null) { }
		public UserEntity(long userID, IValidator validator) : base("UserEntity") { InitClassEmpty(validator, null); this.UserID = userID; }

		/// <summary>Deserialization constructor.</summary>
		protected UserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.UserRelations Relations
		{
			get { return new RelationClasses.UserRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UserRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory));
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
			get { return (int)EntityType.UserEntity; }
		}

		/// <summary>The UserID property of the entity User.</summary>
		public virtual long UserID
		{
			get { return (long)GetValue((int)UserFieldIndex.UserID, true); } set { SetValue((int)UserFieldIndex.UserID, value); }
		}

		/// <summary>The RowVersion property of the entity User.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)UserFieldIndex.RowVersion, true); }
		}

		/// <summary>The Username property of the entity User.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)UserFieldIndex.Username, true); } set { SetValue((int)UserFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity User.</summary>
		public virtual byte[] Password
		{
			get { return (byte[])GetValue((int)UserFieldIndex.Password, true); } set { SetValue((int)UserFieldIndex.Password, value); }
		}

		/// <summary>The Email property of the entity User.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)UserFieldIndex.Email, true); } set { SetValue((int)UserFieldIndex.Email, value); }
		}

		/// <summary>The IsAdmin property of the entity User.</summary>
		public virtual bool IsAdmin
		{
			get { return (bool)GetValue((int)UserFieldIndex.IsAdmin, true); } set { SetValue((int)UserFieldIndex.IsAdmin, value); }
		}

		/// <summary>The IsDeleted property of the entity User.</summary>
		public virtual bool IsDeleted
		{
			get { return (bool)GetValue((int)UserFieldIndex.IsDeleted, true); } set { SetValue((int)UserFieldIndex.IsDeleted, value); }
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'UserSettingsEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSettings { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<UserSettingsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserSettingsEntityFactory))), UserEntity.Relations.UserSettingsEntityUsingUserID, (int)RenvaTia.Data.Model.EntityType.UserEntity, (int)RenvaTia.Data.Model.EntityType.UserSettingsEntity, 0, null, null, null, null, "Settings", RelationType.OneToOne); } }

		/// <summary>The related entity of type 'UserSettingsEntity'.</summary>
		public virtual UserSettingsEntity Settings { get; set; }

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUserEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUserEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUserEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUserEntity(this, objectMap);
		}
	}
}
