/*
 * Represents one FilterNodeColumnSettings row in an LLBLGen Pro adapter model: a long key and four
 * string columns, with no related-entity references and no read-only view. Constructors other than
 * the deserialization one call InitClassEmpty so that the field set and validator exist before
 * use. The key constructors then set FilterNodeColumnSettingsID. Every property goes through the
 * field set by index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FilterNodeColumnSettings'.</summary>
	[Serializable]
	public partial class FilterNodeColumnSettingsEntity : CommonEntityBase
	{
		/// <summary>
		/// The first three constructors differ only in forwarding a validator or a field set, with
		/// null for the other.
		/// </summary>
		public FilterNodeColumnSettingsEntity() : base("FilterNodeColumnSettingsEntity") { InitClassEmpty(null, null); }
		public FilterNodeColumnSettingsEntity(IEntityFields2 fields) : base("FilterNodeColumnSettingsEntity") { InitClassEmpty(null, fields); }
		public FilterNodeColumnSettingsEntity(IValidator validator) : base("FilterNodeColumnSettingsEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 11, the entity is initialized and then the key is
		/// set to 11.
		/// </summary>
		public FilterNodeColumnSettingsEntity(long filterNodeColumnSettingsID) : this(filterNodeColumnSettingsID, null) { }
		public FilterNodeColumnSettingsEntity(long filterNodeColumnSettingsID, IValidator validator) : base("FilterNodeColumnSettingsEntity") { InitClassEmpty(validator, null); this.FilterNodeColumnSettingsID = filterNodeColumnSettingsID; }

		/// <summary>Deserialization constructor.</summary>
		protected FilterNodeColumnSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Runs OnInitializing before Fields exists. It takes the given field set or CreateFields,
		/// sets the validator, then injects dependencies, and fires the completion hooks last.
		/// </summary>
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
		public static RelationClasses.FilterNodeColumnSettingsRelations Relations
		{
			// Every access creates a new relations object.
			get { return new RelationClasses.FilterNodeColumnSettingsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// The list comes from a freshly built relations object on each call.
			return new RelationClasses.FilterNodeColumnSettingsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Looked up in EntityFactoryCache2 by type rather than constructed here.
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterNodeColumnSettingsEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// With LLBLGenProIsSubType false, the entity belongs to no inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.FilterNodeColumnSettingsEntity; }
		}

		/// <summary>The FilterNodeColumnSettingsID property of the entity FilterNodeColumnSettings.</summary>
		public virtual long FilterNodeColumnSettingsID
		{
			// Unboxes the key as long; another boxed numeric type throws InvalidCastException.
			get { return (long)GetValue((int)FilterNodeColumnSettingsFieldIndex.FilterNodeColumnSettingsID, true); } set { SetValue((int)FilterNodeColumnSettingsFieldIndex.FilterNodeColumnSettingsID, value); }
		}

		/// <summary>The UserID property of the entity FilterNodeColumnSettings.</summary>
		public virtual string UserID
		{
			// UserID, FilterNodeID and GridColumnLayoutID are strings, unlike the long key.
			get { return (string)GetValue((int)FilterNodeColumnSettingsFieldIndex.UserID, true); } set { SetValue((int)FilterNodeColumnSettingsFieldIndex.UserID, value); }
		}

		/// <summary>The FilterNodeID property of the entity FilterNodeColumnSettings.</summary>
		public virtual string FilterNodeID
		{
			get { return (string)GetValue((int)FilterNodeColumnSettingsFieldIndex.FilterNodeID, true); } set { SetValue((int)FilterNodeColumnSettingsFieldIndex.FilterNodeID, value); }
		}

		/// <summary>The Inherit property of the entity FilterNodeColumnSettings.</summary>
		public virtual string Inherit
		{
			// Inherit is stored as a string, not a bool; no parsing happens here.
			get { return (string)GetValue((int)FilterNodeColumnSettingsFieldIndex.Inherit, true); } set { SetValue((int)FilterNodeColumnSettingsFieldIndex.Inherit, value); }
		}

		/// <summary>The GridColumnLayoutID property of the entity FilterNodeColumnSettings.</summary>
		public virtual string GridColumnLayoutID
		{
			get { return (string)GetValue((int)FilterNodeColumnSettingsFieldIndex.GridColumnLayoutID, true); } set { SetValue((int)FilterNodeColumnSettingsFieldIndex.GridColumnLayoutID, value); }
		}

	}
}
