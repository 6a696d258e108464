/*
 * Holds one TemplateUserSettings record as typed properties: the template and user it belongs to,
 * the preview source, count and zoom, and an optional preview filter node id. Construction always
 * passes through InitClassEmpty, which sets up the field set and validator and fires the framework
 * hooks in a fixed order. After that, each property is a typed view onto one slot of that set,
 * addressed through TemplateUserSettingsFieldIndex. The static Relations property, GetAllRelations
 * and CreateEntityFactory tie the entity into LLBLGen Pro's relation and factory machinery without
 * keeping state of their own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateUserSettings'.</summary>
	[Serializable]
	public partial class TemplateUserSettingsEntity : CommonEntityBase
	{
		public TemplateUserSettingsEntity() : base("TemplateUserSettingsEntity") { InitClassEmpty(null, null); }
		public TemplateUserSettingsEntity(IEntityFields2 fields) : base("TemplateUserSettingsEntity") { InitClassEmpty(null, fields); }
		/// <summary>
		/// Only a validator is given, so the field set still comes from CreateFields.
		/// </summary>
		public TemplateUserSettingsEntity(IValidator validator) : base("TemplateUserSettingsEntity") { InitClassEmpty(validator, null); }
		public TemplateUserSettingsEntity(long templateUserSettingsID) : this(templateUserSettingsID, null) { }
		/// <summary>
		/// The single-argument ID constructor forwards here with a null validator. InitClassEmpty
		/// must run first so the ID setter has a field set to write into.
		/// </summary>
		public TemplateUserSettingsEntity(long templateUserSettingsID, IValidator validator) : base("TemplateUserSettingsEntity") { InitClassEmpty(validator, null); this.TemplateUserSettingsID = templateUserSettingsID; }

		/// <summary>Deserialization constructor.</summary>
		protected TemplateUserSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null argument falls back to CreateFields, so every constructor path assigns a
			// field set before any property is touched.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are both assigned; the two hooks below then signal
			// that initialisation is complete.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.TemplateUserSettingsRelations Relations
		{
			get { return new RelationClasses.TemplateUserSettingsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.TemplateUserSettingsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateUserSettingsEntityFactory));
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
			get { return (int)EntityType.TemplateUserSettingsEntity; }
		}

		/// <summary>The TemplateUserSettingsID property of the entity TemplateUserSettings.</summary>
		public virtual long TemplateUserSettingsID
		{
			get { return (long)GetValue((int)TemplateUserSettingsFieldIndex.TemplateUserSettingsID, true); } set { SetValue((int)TemplateUserSettingsFieldIndex.TemplateUserSettingsID, value); }
		}

		/// <summary>The TemplateID property of the entity TemplateUserSettings.</summary>
		public virtual long TemplateID
		{
			get { return (long)GetValue((int)TemplateUserSettingsFieldIndex.TemplateID, true); } set { SetValue((int)TemplateUserSettingsFieldIndex.TemplateID, value); }
		}

		/// <summary>The UserID property of the entity TemplateUserSettings.</summary>
		public virtual long UserID
		{
			get { return (long)GetValue((int)TemplateUserSettingsFieldIndex.UserID, true); } set { SetValue((int)TemplateUserSettingsFieldIndex.UserID, value); }
		}

		/// <summary>The PreviewSource property of the entity TemplateUserSettings.</summary>
		public virtual int PreviewSource
		{
			// PreviewSource and PreviewCount are plain int, so these casts need the slot to hold a
			// boxed int. A boxed long would throw InvalidCastException.
			get { return (int)GetValue((int)TemplateUserSettingsFieldIndex.PreviewSource, true); } set { SetValue((int)TemplateUserSettingsFieldIndex.PreviewSource, value); }
		}

		/// <summary>The PreviewCount property of the entity TemplateUserSettings.</summary>
		public virtual int PreviewCount
		{
			get { return (int)GetValue((int)TemplateUserSettingsFieldIndex.PreviewCount, true); } set { SetValue((int)TemplateUserSettingsFieldIndex.PreviewCount, value); }
		}

		/// <summary>The PreviewFilterNodeID property of the entity TemplateUserSettings.</summary>
		public virtual System.Nullable<long> PreviewFilterNodeID
		{
			// This is the only nullable value in the entity, so a null in this slot reads back as
			// null rather than failing the cast.
			get { return (System.Nullable<long>)GetValue((int)TemplateUserSettingsFieldIndex.PreviewFilterNodeID, true); } set { SetValue((int)TemplateUserSettingsFieldIndex.PreviewFilterNodeID, value); }
		}

		/// <summary>The PreviewZoom property of the entity TemplateUserSettings.</summary>
		public virtual string PreviewZoom
		{
			// Zoom is held as a string, so nothing here checks or converts its format.
			get { return (string)GetValue((int)TemplateUserSettingsFieldIndex.PreviewZoom, true); } set { SetValue((int)TemplateUserSettingsFieldIndex.PreviewZoom, value); }
		}

	}
}
