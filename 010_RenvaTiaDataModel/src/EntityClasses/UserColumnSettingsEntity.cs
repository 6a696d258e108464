/*
 * Holds a per-user column settings row as an LLBLGen adapter entity: a long key, a settings key
 * string, the user ID, an initial sort type string and a grid column layout ID. Every constructor
 * except the deserialization one goes through InitClassEmpty, which installs the field set that
 * the properties read and write by index. The overrides give the framework this type's relations,
 * a cached factory and its type number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserColumnSettings'.</summary>
	[Serializable]
	public partial class UserColumnSettingsEntity : CommonEntityBase
	{
		public UserColumnSettingsEntity() : base("UserColumnSettingsEntity") { InitClassEmpty(null, null); }
		public UserColumnSettingsEntity(IEntityFields2 fields) : base("UserColumnSettingsEntity") { InitClassEmpty(null, fields); }
		public UserColumnSettingsEntity(IValidator validator) : base("UserColumnSettingsEntity") { InitClassEmpty(validator, null); }
		public UserColumnSettingsEntity(long userColumnSettingsID) : this(userColumnSettingsID, null) { }
		/// <summary>
		/// Example: called with 5, this constructor creates the fields first with a null validator,
		/// and UserColumnSettingsID then becomes 5.
		/// </summary>
		public UserColumnSettingsEntity(long userColumnSettingsID, IValidator validator) : base("UserColumnSettingsEntity") { InitClassEmpty(validator, null); this.UserColumnSettingsID = userColumnSettingsID; }

		/// <summary>Deserialization constructor.</summary>
		protected UserColumnSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// This runs before Fields is assigned, so the hook sees no field set yet.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection runs after the fields and validator are set, and the completion hooks
			// follow it.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UserColumnSettingsRelations Relations
		{
			// A new relations object is built on each read, so callers share no instance.
			get { return new RelationClasses.UserColumnSettingsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UserColumnSettingsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserColumnSettingsEntityFactory));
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
			// The EntityType enum value, cast to int, is how the framework tells this type apart.
			get { return (int)EntityType.UserColumnSettingsEntity; }
		}

		/// <summary>The UserColumnSettingsID property of the entity UserColumnSettings.</summary>
		public virtual long UserColumnSettingsID
		{
			get { return (long)GetValue((int)UserColumnSettingsFieldIndex.UserColumnSettingsID, true); } set { SetValue((int)UserColumnSettingsFieldIndex.UserColumnSettingsID, value); }
		}

		/// <summary>The SettingsKey property of the entity UserColumnSettings.</summary>
		public virtual string SettingsKey
		{
			// A string cast lets a null stored value come back as null instead of throwing.
			get { return (string)GetValue((int)UserColumnSettingsFieldIndex.SettingsKey, true); } set { SetValue((int)UserColumnSettingsFieldIndex.SettingsKey, value); }
		}

		/// <summary>The UserID property of the entity UserColumnSettings.</summary>
		public virtual long UserID
		{
			// UserID and GridColumnLayoutID are non-nullable longs, so a null stored value makes
			// their getters throw on unboxing.
			get { return (long)GetValue((int)UserColumnSettingsFieldIndex.UserID, true); } set { SetValue((int)UserColumnSettingsFieldIndex.UserID, value); }
		}

		/// <summary>The InitialSortType property of the entity UserColumnSettings.</summary>
		public virtual string InitialSortType
		{
			get { return (string)GetValue((int)UserColumnSettingsFieldIndex.InitialSortType, true); } set { SetValue((int)UserColumnSettingsFieldIndex.InitialSortType, value); }
		}

		/// <summary>The GridColumnLayoutID property of the entity UserColumnSettings.</summary>
		public virtual long GridColumnLayoutID
		{
			get { return (long)GetValue((int)UserColumnSettingsFieldIndex.GridColumnLayoutID, true); } set { SetValue((int)UserColumnSettingsFieldIndex.GridColumnLayoutID, value); }
		}

	}
}
