/*
 * Links a long OrderID to two string order identifiers, ThreeDCartOrderID and OriginalOrderID, as
 * one LLBLGen Pro entity keyed by ThreeDCartOrderSearchID. All constructors route through
 * InitClassEmpty before any property is touched. Each property then reads or writes its own slot
 * in the field set at its ThreeDCartOrderSearchFieldIndex position. The factory, relation and type
 * members only report fixed framework metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ThreeDCartOrderSearch'.</summary>
	[Serializable]
	public partial class ThreeDCartOrderSearchEntity : CommonEntityBase
	{
		public ThreeDCartOrderSearchEntity() : base("ThreeDCartOrderSearchEntity") { InitClassEmpty(null, null); }
		public ThreeDCartOrderSearchEntity(IEntityFields2 fields) : base("ThreeDCartOrderSearchEntity") { InitClassEmpty(null, fields); }
		public ThreeDCartOrderSearchEntity(IValidator validator) : base("ThreeDCartOrderSearchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Forwards to the two-argument constructor with a null validator.
		/// </summary>
		public ThreeDCartOrderSearchEntity(long threeDCartOrderSearchID) : this(threeDCartOrderSearchID, null) { }
		public ThreeDCartOrderSearchEntity(long threeDCartOrderSearchID, IValidator validator) : base("ThreeDCartOrderSearchEntity") { InitClassEmpty(validator, null); this.ThreeDCartOrderSearchID = threeDCartOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected ThreeDCartOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Keeps a caller-supplied field set; only null triggers CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ThreeDCartOrderSearchRelations Relations
		{
			get { return new RelationClasses.ThreeDCartOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ThreeDCartOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ThreeDCartOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, marks the entity as outside
			// any inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// The EntityType enum member is converted to int here, because the framework property
			// is typed as int.
			get { return (int)EntityType.ThreeDCartOrderSearchEntity; }
		}

		/// <summary>The ThreeDCartOrderSearchID property of the entity ThreeDCartOrderSearch.</summary>
		public virtual long ThreeDCartOrderSearchID
		{
			get { return (long)GetValue((int)ThreeDCartOrderSearchFieldIndex.ThreeDCartOrderSearchID, true); } set { SetValue((int)ThreeDCartOrderSearchFieldIndex.ThreeDCartOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity ThreeDCartOrderSearch.</summary>
		public virtual long OrderID
		{
			// OrderID is a long while the two other order identifiers are strings. Each getter
			// casts to its own type, so the stored values must match those types exactly.
			get { return (long)GetValue((int)ThreeDCartOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)ThreeDCartOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The ThreeDCartOrderID property of the entity ThreeDCartOrderSearch.</summary>
		public virtual string ThreeDCartOrderID
		{
			// A null value passes the string cast unchanged, so readers of this and
			// OriginalOrderID must allow for null.
			get { return (string)GetValue((int)ThreeDCartOrderSearchFieldIndex.ThreeDCartOrderID, true); } set { SetValue((int)ThreeDCartOrderSearchFieldIndex.ThreeDCartOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity ThreeDCartOrderSearch.</summary>
		public virtual string OriginalOrderID
		{
			get { return (string)GetValue((int)ThreeDCartOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)ThreeDCartOrderSearchFieldIndex.OriginalOrderID, value); }
		}

	}
}
