/*
 * Wraps one YahooOrderSearch row as an LLBLGen Pro entity whose four columns live in the base
 * class's field store and are reached by field index. Every public constructor funnels into
 * InitClassEmpty, which installs the field set and validator and then fires the base-class hooks
 * in a fixed order. The id constructors assign YahooOrderSearchID only after that. Relations,
 * CreateEntityFactory and the type overrides let the framework join, build and identify this
 * entity as a plain type outside any inheritance hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'YahooOrderSearch'.</summary>
	[Serializable]
	public partial class YahooOrderSearchEntity : CommonEntityBase
	{
		public YahooOrderSearchEntity() : base("YahooOrderSearchEntity") { InitClassEmpty(null, null); }
		/// <summary>
		/// A supplied field set is adopted as is; passing null gives the same result as the
		/// parameterless constructor.
		/// </summary>
		public YahooOrderSearchEntity(IEntityFields2 fields) : base("YahooOrderSearchEntity") { InitClassEmpty(null, fields); }
		public YahooOrderSearchEntity(IValidator validator) : base("YahooOrderSearchEntity") { InitClassEmpty(validator, null); }
		public YahooOrderSearchEntity(long yahooOrderSearchID) : this(yahooOrderSearchID, null) { }
		/// <summary>
		/// The key is assigned after InitClassEmpty because InitClassEmpty replaces Fields, which
		/// would discard a value set earlier.
		/// </summary>
		public YahooOrderSearchEntity(long yahooOrderSearchID, IValidator validator) : base("YahooOrderSearchEntity") { InitClassEmpty(validator, null); this.YahooOrderSearchID = yahooOrderSearchID; }

		/// <summary>Deserialization constructor.</summary>
		protected YahooOrderSearchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection and the two completion hooks run only once Fields and Validator are in
			// place, so they see a usable entity.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.YahooOrderSearchRelations Relations
		{
			// Each read builds a new relations object.
			get { return new RelationClasses.YahooOrderSearchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.YahooOrderSearchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(YahooOrderSearchEntityFactory));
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
			get { return (int)EntityType.YahooOrderSearchEntity; }
		}

		/// <summary>The YahooOrderSearchID property of the entity YahooOrderSearch.</summary>
		public virtual long YahooOrderSearchID
		{
			// Unboxes straight to long, so the cast throws if the stored value is null or not a
			// long; YahooOrderID's string cast passes null through instead.
			get { return (long)GetValue((int)YahooOrderSearchFieldIndex.YahooOrderSearchID, true); } set { SetValue((int)YahooOrderSearchFieldIndex.YahooOrderSearchID, value); }
		}

		/// <summary>The OrderID property of the entity YahooOrderSearch.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)YahooOrderSearchFieldIndex.OrderID, true); } set { SetValue((int)YahooOrderSearchFieldIndex.OrderID, value); }
		}

		/// <summary>The YahooOrderID property of the entity YahooOrderSearch.</summary>
		public virtual string YahooOrderID
		{
			get { return (string)GetValue((int)YahooOrderSearchFieldIndex.YahooOrderID, true); } set { SetValue((int)YahooOrderSearchFieldIndex.YahooOrderID, value); }
		}

		/// <summary>The OriginalOrderID property of the entity YahooOrderSearch.</summary>
		public virtual long OriginalOrderID
		{
			get { return (long)GetValue((int)YahooOrderSearchFieldIndex.OriginalOrderID, true); } set { SetValue((int)YahooOrderSearchFieldIndex.OriginalOrderID, value); }
		}

	}
}
