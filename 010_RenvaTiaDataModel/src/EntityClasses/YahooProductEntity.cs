/*
 * Maps one YahooProduct row, keyed by the string YahooProductID, onto an LLBLGen Pro entity whose
 * StoreID, key and Weight columns sit in the base field store by index. All constructors run
 * InitClassEmpty first, which sets fields and validator before the base hooks fire; the key
 * constructors write YahooProductID after it. The static Relations property and GetAllRelations
 * each build a fresh YahooProductRelations. The factory comes from the shared EntityFactoryCache2.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'YahooProduct'.</summary>
	[Serializable]
	public partial class YahooProductEntity : CommonEntityBase
	{
		public YahooProductEntity() : base("YahooProductEntity") { InitClassEmpty(null, null); }
		public YahooProductEntity(IEntityFields2 fields) : base("YahooProductEntity") { InitClassEmpty(null, fields); }
		public YahooProductEntity(IValidator validator) : base("YahooProductEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Passes a null validator, so the entity starts with only the key set and Validator null.
		/// </summary>
		public YahooProductEntity(string yahooProductID) : this(yahooProductID, null) { }
		public YahooProductEntity(string yahooProductID, IValidator validator) : base("YahooProductEntity") { InitClassEmpty(validator, null); this.YahooProductID = yahooProductID; }

		/// <summary>Deserialization constructor.</summary>
		protected YahooProductEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null field set is replaced by CreateFields(), so every entity ends up with one
			// before any property is touched.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.YahooProductRelations Relations
		{
			get { return new RelationClasses.YahooProductRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.YahooProductRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(YahooProductEntityFactory));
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
			get { return (int)EntityType.YahooProductEntity; }
		}

		/// <summary>The StoreID property of the entity YahooProduct.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)YahooProductFieldIndex.StoreID, true); } set { SetValue((int)YahooProductFieldIndex.StoreID, value); }
		}

		/// <summary>The YahooProductID property of the entity YahooProduct.</summary>
		public virtual string YahooProductID
		{
			// The string cast lets null through, while the other two properties unbox value types.
			get { return (string)GetValue((int)YahooProductFieldIndex.YahooProductID, true); } set { SetValue((int)YahooProductFieldIndex.YahooProductID, value); }
		}

		/// <summary>The Weight property of the entity YahooProduct.</summary>
		public virtual double Weight
		{
			// Unboxing to double demands a stored double; a boxed int or float, or null, makes the
			// cast throw.
			get { return (double)GetValue((int)YahooProductFieldIndex.Weight, true); } set { SetValue((int)YahooProductFieldIndex.Weight, value); }
		}

	}
}
