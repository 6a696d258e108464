/*
 * Maps the TemplateFolder entity onto LLBLGen Pro, with a key, a read-only row version, an
 * optional ParentFolderID and a Name. Public constructors share InitClassEmpty for field,
 * validator and hook setup, and properties use GetValue and SetValue by TemplateFolderFieldIndex.
 * Unlike its neighbours, it implements no entity interface and offers no AsReadOnly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateFolder'.</summary>
	[Serializable]
	public partial class TemplateFolderEntity : CommonEntityBase
	{
		public TemplateFolderEntity() : base("TemplateFolderEntity") { InitClassEmpty(null, null); }
		public TemplateFolderEntity(IEntityFields2 fields) : base("TemplateFolderEntity") { InitClassEmpty(null, fields); }
		public TemplateFolderEntity(IValidator validator) : base("TemplateFolderEntity") { InitClassEmpty(validator, null); }
		public TemplateFolderEntity(long templateFolderID) : this(templateFolderID, null) { }
		/// <summary>
		/// The key is written after InitClassEmpty has provided the Fields that SetValue needs.
		/// </summary>
		public TemplateFolderEntity(long templateFolderID, IValidator validator) : base("TemplateFolderEntity") { InitClassEmpty(validator, null); this.TemplateFolderID = templateFolderID; }

		/// <summary>Deserialization constructor.</summary>
		protected TemplateFolderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Used by every public constructor; deserialization goes straight to the base constructor
		/// instead.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Either the supplied field set or a new one from CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.TemplateFolderRelations Relations
		{
			// A new TemplateFolderRelations is made on each access.
			get { return new RelationClasses.TemplateFolderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.TemplateFolderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Fetched from EntityFactoryCache2 by factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateFolderEntityFactory));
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
			// The TemplateFolderEntity member of EntityType, as an int.
			get { return (int)EntityType.TemplateFolderEntity; }
		}

		/// <summary>The TemplateFolderID property of the entity TemplateFolder.</summary>
		public virtual long TemplateFolderID
		{
			get { return (long)GetValue((int)TemplateFolderFieldIndex.TemplateFolderID, true); } set { SetValue((int)TemplateFolderFieldIndex.TemplateFolderID, value); }
		}

		/// <summary>The RowVersion property of the entity TemplateFolder.</summary>
		public virtual byte[] RowVersion
		{
			// Only a getter, so callers cannot assign RowVersion through this property.
			get { return (byte[])GetValue((int)TemplateFolderFieldIndex.RowVersion, true); }
		}

		/// <summary>The ParentFolderID property of the entity TemplateFolder.</summary>
		public virtual System.Nullable<long> ParentFolderID
		{
			// The cast is to a nullable long, so a null stored value comes back as null instead of
			// failing to unbox.
			get { return (System.Nullable<long>)GetValue((int)TemplateFolderFieldIndex.ParentFolderID, true); } set { SetValue((int)TemplateFolderFieldIndex.ParentFolderID, value); }
		}

		/// <summary>The Name property of the entity TemplateFolder.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)TemplateFolderFieldIndex.Name, true); } set { SetValue((int)TemplateFolderFieldIndex.Name, value); }
		}

	}
}
