/*
 * Maps one stored TemplateStoreSettings record onto typed properties on LLBLGen Pro's
 * CommonEntityBase: template and optional store ids, an email account id, a use-default flag and
 * the recipient and subject strings. Every public constructor funnels into InitClassEmpty, which
 * builds or adopts the field set before any property is read or written. Each property then reads
 * and writes one slot of that set through GetValue and SetValue, keyed by
 * TemplateStoreSettingsFieldIndex. The factory, relation and entity-type members tell the
 * framework how to recognise and recreate the entity, and they keep no per-instance state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateStoreSettings'.</summary>
	[Serializable]
	public partial class TemplateStoreSettingsEntity : CommonEntityBase
	{
		/// <summary>
		/// With both arguments null, InitClassEmpty falls back to CreateFields for a new field set
		/// and leaves Validator null.
		/// </summary>
		public TemplateStoreSettingsEntity() : base("TemplateStoreSettingsEntity") { InitClassEmpty(null, null); }
		public TemplateStoreSettingsEntity(IEntityFields2 fields) : base("TemplateStoreSettingsEntity") { InitClassEmpty(null, fields); }
		public TemplateStoreSettingsEntity(IValidator validator) : base("TemplateStoreSettingsEntity") { InitClassEmpty(validator, null); }
		public TemplateStoreSettingsEntity(long templateStoreSettingsID) : this(templateStoreSettingsID, null) { }
		/// <summary>
		/// The ID is written only after InitClassEmpty returns, because the setter goes through
		/// SetValue into the Fields that InitClassEmpty assigns. For example, new
		/// TemplateStoreSettingsEntity(42) first builds the empty field set, then stores 42 in the
		/// TemplateStoreSettingsID slot.
		/// </summary>
		public TemplateStoreSettingsEntity(long templateStoreSettingsID, IValidator validator) : base("TemplateStoreSettingsEntity") { InitClassEmpty(validator, null); this.TemplateStoreSettingsID = templateStoreSettingsID; }

		/// <summary>Deserialization constructor.</summary>
		protected TemplateStoreSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The order matters. OnInitializing runs before any field set is assigned, and fields and
		/// validator are in place before PerformDependencyInjection. OnInitClassMembersComplete and
		/// OnInitialized fire last, so hooks there already have Fields to work with.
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
		public static RelationClasses.TemplateStoreSettingsRelations Relations
		{
			// A new relations object is created on every read, so nothing is shared between calls
			// or instances.
			get { return new RelationClasses.TemplateStoreSettingsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.TemplateStoreSettingsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2 by its type rather than being constructed
			// per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateStoreSettingsEntityFactory));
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
			get { return (int)EntityType.TemplateStoreSettingsEntity; }
		}

		/// <summary>The TemplateStoreSettingsID property of the entity TemplateStoreSettings.</summary>
		public virtual long TemplateStoreSettingsID
		{
			get { return (long)GetValue((int)TemplateStoreSettingsFieldIndex.TemplateStoreSettingsID, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.TemplateStoreSettingsID, value); }
		}

		/// <summary>The TemplateID property of the entity TemplateStoreSettings.</summary>
		public virtual long TemplateID
		{
			get { return (long)GetValue((int)TemplateStoreSettingsFieldIndex.TemplateID, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.TemplateID, value); }
		}

		/// <summary>The StoreID property of the entity TemplateStoreSettings.</summary>
		public virtual System.Nullable<long> StoreID
		{
			// Unlike TemplateID, StoreID is nullable, so a null slot survives this cast. The
			// non-nullable getters need the stored value to be of their exact type, since unboxing
			// to a different type throws InvalidCastException.
			get { return (System.Nullable<long>)GetValue((int)TemplateStoreSettingsFieldIndex.StoreID, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.StoreID, value); }
		}

		/// <summary>The EmailUseDefault property of the entity TemplateStoreSettings.</summary>
		public virtual bool EmailUseDefault
		{
			get { return (bool)GetValue((int)TemplateStoreSettingsFieldIndex.EmailUseDefault, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.EmailUseDefault, value); }
		}

		/// <summary>The EmailAccountID property of the entity TemplateStoreSettings.</summary>
		public virtual long EmailAccountID
		{
			get { return (long)GetValue((int)TemplateStoreSettingsFieldIndex.EmailAccountID, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.EmailAccountID, value); }
		}

		/// <summary>The EmailTo property of the entity TemplateStoreSettings.</summary>
		public virtual string EmailTo
		{
			get { return (string)GetValue((int)TemplateStoreSettingsFieldIndex.EmailTo, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.EmailTo, value); }
		}

		/// <summary>The EmailCc property of the entity TemplateStoreSettings.</summary>
		public virtual string EmailCc
		{
			get { return (string)GetValue((int)TemplateStoreSettingsFieldIndex.EmailCc, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.EmailCc, value); }
		}

		/// <summary>The EmailBcc property of the entity TemplateStoreSettings.</summary>
		public virtual string EmailBcc
		{
			get { return (string)GetValue((int)TemplateStoreSettingsFieldIndex.EmailBcc, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.EmailBcc, value); }
		}

		/// <summary>The EmailSubject property of the entity TemplateStoreSettings.</summary>
		public virtual string EmailSubject
		{
			get { return (string)GetValue((int)TemplateStoreSettingsFieldIndex.EmailSubject, true); } set { SetValue((int)TemplateStoreSettingsFieldIndex.EmailSubject, value); }
		}

	}
}
