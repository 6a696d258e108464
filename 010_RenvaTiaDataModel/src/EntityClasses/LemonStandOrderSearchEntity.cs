/*
 * Maps a standalone order-search entity that exposes no typed properties of its own and has no
 * constructor that takes a key. Its constructors run InitClassEmpty to build the field collection
 * and fire the initialization hooks. The overrides report its relations, factory and type code to
 * the mapping framework.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LemonStandOrderSearch'.</summary>
	[Serializable]
	public partial class LemonStandOrderSearchEntity : CommonEntityBase
	{
		/// <summary>
		/// Each constructor passes the entity name to the base and then runs InitClassEmpty with
		/// whichever of validator or fields it received, and null for the other.
		/// </summary>
		public LemonStandOrderSearchEntity() : base("LemonStandOrderSearchEntity") { InitClassEmpty(null, null); }
		public LemonStandOrderSearchEntity(IEntityFields2 fields) : base("LemonStandOrderSearchEntity") { InitClassEmpty(null, fields); }
		public LemonStandOrderSearchEntity(IValidator validator) : base("LemonStandOrderSearchEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected LemonStandOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null field argument, as from the parameterless and validator constructors, gets a
			// newly created field collection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.LemonStandOrderSearchRelations Relations
		{
			// Returns a new relations object on every read, so callers get no shared instance.
			get { return new RelationClasses.LemonStandOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LemonStandOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LemonStandOrderSearchEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, tells the framework this
			// entity has no super or sub types.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// The EntityType enum value cast to int is how the framework identifies this concrete
			// type.
			get { return (int)EntityType.LemonStandOrderSearchEntity; }
		}

	}
}
