/*
 * Defines the Carrier entity as an LLBLGen Pro adapter object whose data lives in a Fields
 * collection rather than in C# fields. Every constructor funnels into InitClassEmpty, so the field
 * set exists before any typed property is read or written. Each property reads or writes one slot
 * by its CarrierFieldIndex position. The protected overrides tell the framework which relations,
 * factory and type number belong to this class, and mark it as standing outside any inheritance
 * hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Carrier'.</summary>
	[Serializable]
	public partial class CarrierEntity : CommonEntityBase
	{
		/// <summary>
		/// These three constructors differ only in what they pass on. A null fields argument makes
		/// InitClassEmpty build a new field set, and a null validator leaves the entity without
		/// one.
		/// </summary>
		public CarrierEntity() : base("CarrierEntity") { InitClassEmpty(null, null); }
		public CarrierEntity(IEntityFields2 fields) : base("CarrierEntity") { InitClassEmpty(null, fields); }
		public CarrierEntity(IValidator validator) : base("CarrierEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains to the two-argument form with a null validator, so the key is stored by the same
		/// path.
		/// </summary>
		public CarrierEntity(long carrierID) : this(carrierID, null) { }
		/// <summary>
		/// The key is assigned only after InitClassEmpty has run, because SetValue writes into the
		/// Fields collection that InitClassEmpty creates; with the order reversed there would be no
		/// field slots to write.
		/// </summary>
		public CarrierEntity(long carrierID, IValidator validator) : base("CarrierEntity") { InitClassEmpty(validator, null); this.CarrierID = carrierID; }

		/// <summary>Deserialization constructor.</summary>
		protected CarrierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hooks run in a fixed sequence: OnInitializing before any fields exist, then
			// fields and validator, dependency injection, OnInitClassMembersComplete and
			// OnInitialized. Code hooked into a later step can therefore rely on Fields and
			// Validator already being set.
			OnInitializing();
			// Fields passed in are used as given; CreateFields runs only when the argument is
			// null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.CarrierRelations Relations
		{
			// A new relations object is built on every read, so callers never share one instance.
			get { return new RelationClasses.CarrierRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CarrierRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched from the shared EntityFactoryCache2 by its type rather than
			// being constructed here.
			return EntityFactoryCache2.GetEntityFactory(typeof(CarrierEntityFactory));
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
			// This type number must stay in step with the CarrierEntity member of the EntityType
			// enumeration that the framework uses to tell entity types apart.
			get { return (int)EntityType.CarrierEntity; }
		}

		/// <summary>The CarrierID property of the entity Carrier.</summary>
		public virtual long CarrierID
		{
			get { return (long)GetValue((int)CarrierFieldIndex.CarrierID, true); } set { SetValue((int)CarrierFieldIndex.CarrierID, value); }
		}

		/// <summary>The RowVersion property of the entity Carrier.</summary>
		public virtual byte[] RowVersion
		{
			// Only a getter is declared, so callers cannot assign RowVersion through this
			// property; its value reaches the entity only through the field set.
			get { return (byte[])GetValue((int)CarrierFieldIndex.RowVersion, true); }
		}

		/// <summary>The ShippingProfileRuleID property of the entity Carrier.</summary>
		public virtual string ShippingProfileRuleID
		{
			get { return (string)GetValue((int)CarrierFieldIndex.ShippingProfileRuleID, true); } set { SetValue((int)CarrierFieldIndex.ShippingProfileRuleID, value); }
		}

		/// <summary>The Description property of the entity Carrier.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)CarrierFieldIndex.Description, true); } set { SetValue((int)CarrierFieldIndex.Description, value); }
		}

		/// <summary>The AccountInformation property of the entity Carrier.</summary>
		public virtual string AccountInformation
		{
			get { return (string)GetValue((int)CarrierFieldIndex.AccountInformation, true); } set { SetValue((int)CarrierFieldIndex.AccountInformation, value); }
		}

		/// <summary>The Cost property of the entity Carrier.</summary>
		public virtual string Cost
		{
			get { return (string)GetValue((int)CarrierFieldIndex.Cost, true); } set { SetValue((int)CarrierFieldIndex.Cost, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity Carrier.</summary>
		public virtual string RequestedLabelFormat
		{
			get { return (string)GetValue((int)CarrierFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)CarrierFieldIndex.RequestedLabelFormat, value); }
		}

	}
}
