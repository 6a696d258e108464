/*
 * Maps one CarrierAccount row onto an LLBLGen Pro entity with a long CarrierAccountID key, an int
 * CarrierTypeCode, a NickName and a string DalvaVelCarrierAccountId. Constructors run
 * InitClassEmpty to create or adopt the field set before the key is written. The override members
 * give the library this type's relations, factory and entity-type number. It implements no entity
 * interface and has no read-only copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CarrierAccount'.</summary>
	[Serializable]
	public partial class CarrierAccountEntity : CommonEntityBase
	{
		public CarrierAccountEntity() : base("CarrierAccountEntity") { InitClassEmpty(null, null); }
		public CarrierAccountEntity(IEntityFields2 fields) : base("CarrierAccountEntity") { InitClassEmpty(null, fields); }
		public CarrierAccountEntity(IValidator validator) : base("CarrierAccountEntity") { InitClassEmpty(validator, null); }
		public CarrierAccountEntity(long carrierAccountID) : this(carrierAccountID, null) { }
		/// <summary>
		/// new CarrierAccountEntity(21) initializes and then sets CarrierAccountID to 21. Any
		/// validator is attached inside InitClassEmpty, before that write.
		/// </summary>
		public CarrierAccountEntity(long carrierAccountID, IValidator validator) : base("CarrierAccountEntity") { InitClassEmpty(validator, null); this.CarrierAccountID = carrierAccountID; }

		/// <summary>Deserialization constructor.</summary>
		protected CarrierAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// CreateFields runs only when no field set is supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.CarrierAccountRelations Relations
		{
			get { return new RelationClasses.CarrierAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CarrierAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is obtained by type from the library's factory cache, not constructed
			// here.
			return EntityFactoryCache2.GetEntityFactory(typeof(CarrierAccountEntityFactory));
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
			// The EntityType value, cast to int, identifies this class to the library.
			get { return (int)EntityType.CarrierAccountEntity; }
		}

		/// <summary>The CarrierAccountID property of the entity CarrierAccount.</summary>
		public virtual long CarrierAccountID
		{
			get { return (long)GetValue((int)CarrierAccountFieldIndex.CarrierAccountID, true); } set { SetValue((int)CarrierAccountFieldIndex.CarrierAccountID, value); }
		}

		/// <summary>The CarrierTypeCode property of the entity CarrierAccount.</summary>
		public virtual int CarrierTypeCode
		{
			get { return (int)GetValue((int)CarrierAccountFieldIndex.CarrierTypeCode, true); } set { SetValue((int)CarrierAccountFieldIndex.CarrierTypeCode, value); }
		}

		/// <summary>The NickName property of the entity CarrierAccount.</summary>
		public virtual string NickName
		{
			get { return (string)GetValue((int)CarrierAccountFieldIndex.NickName, true); } set { SetValue((int)CarrierAccountFieldIndex.NickName, value); }
		}

		/// <summary>The DalvaVelCarrierAccountId property of the entity CarrierAccount.</summary>
		public virtual string DalvaVelCarrierAccountId
		{
			// Besides the long CarrierAccountID key, the account carries a separate string
			// identifier here; the two are independent columns.
			get { return (string)GetValue((int)CarrierAccountFieldIndex.DalvaVelCarrierAccountId, true); } set { SetValue((int)CarrierAccountFieldIndex.DalvaVelCarrierAccountId, value); }
		}

	}
}
