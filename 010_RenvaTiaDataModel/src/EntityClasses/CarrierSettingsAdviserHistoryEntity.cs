/*
 * Defines the CarrierSettingsAdviserHistory entity, a field-backed LLBLGen Pro object that records
 * a message and a carrier code against an order. All constructors route through InitClassEmpty, so
 * Fields exists before the key or any property is written. The typed properties read and write
 * slots by CarrierSettingsAdviserHistoryFieldIndex position, and RowVersion can only be read. The
 * overrides supply this class's relations, factory and type number and mark it as outside any
 * inheritance hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CarrierSettingsAdviserHistory'.</summary>
	[Serializable]
	public partial class CarrierSettingsAdviserHistoryEntity : CommonEntityBase
	{
		/// <summary>
		/// These three constructors pass either a prepared field set or a validator to
		/// InitClassEmpty; a null field set there means CreateFields builds a new one.
		/// </summary>
		public CarrierSettingsAdviserHistoryEntity() : base("CarrierSettingsAdviserHistoryEntity") { InitClassEmpty(null, null); }
		public CarrierSettingsAdviserHistoryEntity(IEntityFields2 fields) : base("CarrierSettingsAdviserHistoryEntity") { InitClassEmpty(null, fields); }
		public CarrierSettingsAdviserHistoryEntity(IValidator validator) : base("CarrierSettingsAdviserHistoryEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Delegates with a null validator so the key is assigned by the same path as the
		/// two-argument form.
		/// </summary>
		public CarrierSettingsAdviserHistoryEntity(long carrierSettingsAdviserHistoryID) : this(carrierSettingsAdviserHistoryID, null) { }
		/// <summary>
		/// Setting the key before InitClassEmpty would fail, because there would be no field set
		/// for SetValue to write into.
		/// </summary>
		public CarrierSettingsAdviserHistoryEntity(long carrierSettingsAdviserHistoryID, IValidator validator) : base("CarrierSettingsAdviserHistoryEntity") { InitClassEmpty(validator, null); this.CarrierSettingsAdviserHistoryID = carrierSettingsAdviserHistoryID; }

		/// <summary>Deserialization constructor.</summary>
		protected CarrierSettingsAdviserHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields or Validator are assigned, and
			// OnInitClassMembersComplete and OnInitialized run after both, so hooked code sees a
			// different state at each step.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.CarrierSettingsAdviserHistoryRelations Relations
		{
			// Built anew on each read, so callers do not share a relations instance.
			get { return new RelationClasses.CarrierSettingsAdviserHistoryRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CarrierSettingsAdviserHistoryRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, looked up by its type.
			return EntityFactoryCache2.GetEntityFactory(typeof(CarrierSettingsAdviserHistoryEntityFactory));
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
			// This number must match the EntityType enumeration that the framework uses to
			// identify the type.
			get { return (int)EntityType.CarrierSettingsAdviserHistoryEntity; }
		}

		/// <summary>The CarrierSettingsAdviserHistoryID property of the entity CarrierSettingsAdviserHistory.</summary>
		public virtual long CarrierSettingsAdviserHistoryID
		{
			get { return (long)GetValue((int)CarrierSettingsAdviserHistoryFieldIndex.CarrierSettingsAdviserHistoryID, true); } set { SetValue((int)CarrierSettingsAdviserHistoryFieldIndex.CarrierSettingsAdviserHistoryID, value); }
		}

		/// <summary>The RowVersion property of the entity CarrierSettingsAdviserHistory.</summary>
		public virtual byte[] RowVersion
		{
			// With no setter, callers cannot change RowVersion through this property; it holds a
			// byte array that only the field set supplies.
			get { return (byte[])GetValue((int)CarrierSettingsAdviserHistoryFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity CarrierSettingsAdviserHistory.</summary>
		public virtual string OrderID
		{
			// OrderID is stored as a string here, unlike the long OrderID keys of the order
			// entities, so joining the two needs a conversion.
			get { return (string)GetValue((int)CarrierSettingsAdviserHistoryFieldIndex.OrderID, true); } set { SetValue((int)CarrierSettingsAdviserHistoryFieldIndex.OrderID, value); }
		}

		/// <summary>The CarrierCode property of the entity CarrierSettingsAdviserHistory.</summary>
		public virtual string CarrierCode
		{
			get { return (string)GetValue((int)CarrierSettingsAdviserHistoryFieldIndex.CarrierCode, true); } set { SetValue((int)CarrierSettingsAdviserHistoryFieldIndex.CarrierCode, value); }
		}

		/// <summary>The Message property of the entity CarrierSettingsAdviserHistory.</summary>
		public virtual string Message
		{
			get { return (string)GetValue((int)CarrierSettingsAdviserHistoryFieldIndex.Message, true); } set { SetValue((int)CarrierSettingsAdviserHistoryFieldIndex.Message, value); }
		}

	}
}
