using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Template'.</summary>
	[Serializable]
	public partial class TemplateEntity : CommonEntityBase, EntityInterfaces.ITemplateEntity
	{
		public TemplateEntity() : base("TemplateEntity") { InitClassEmpty(null, null); }
		public TemplateEntity(IEntityFields2 fields) : base("TemplateEntity") { InitClassEmpty(null, fields); }
		public TemplateEntity(IValidator validator) : base("TemplateEntity") { InitClassEmpty(validator, null); }
		public TemplateEntity(long templateID) : this(templateID, null) { }
		public TemplateEntity(long templateID, IValidator validator) : base("TemplateEntity") { InitClassEmpty(validator, null); this.TemplateID = templateID; }

		/// <summary>Deserialization constructor.</summary>
		protected TemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The related entities of type 'TemplateUserSettingsEntity'.</summary>
		public virtual HelperClasses.EntityCollection<TemplateUserSettingsEntity> UserSettings { get; } = new HelperClasses.EntityCollection<TemplateUserSettingsEntity>();

		/// <summary>The related entities of type 'TemplateComputerSettingsEntity'.</summary>
		public virtual HelperClasses.EntityCollection<TemplateComputerSettingsEntity> ComputerSettings { get; } = new HelperClasses.EntityCollection<TemplateComputerSettingsEntity>();

		/// <summary>The related entities of type 'TemplateStoreSettingsEntity'.</summary>
		public virtual HelperClasses.EntityCollection<TemplateStoreSettingsEntity> StoreSettings { get; } = new HelperClasses.EntityCollection<TemplateStoreSettingsEntity>();

		/// <summary>The collections of related entities, saved after the template when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.UserSettings, this.ComputerSettings, this.StoreSettings };
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.TemplateRelations Relations
		{
			get { return new RelationClasses.TemplateRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.TemplateRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateEntityFactory));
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
			get { return (int)EntityType.TemplateEntity; }
		}

		/// <summary>The TemplateID property of the entity Template.</summary>
		public virtual long TemplateID
		{
			get { return (long)GetValue((int)TemplateFieldIndex.TemplateID, true); } set { SetValue((int)TemplateFieldIndex.TemplateID, value); }
		}

		/// <summary>The RowVersion property of the entity Template.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)TemplateFieldIndex.RowVersion, true); }
		}

		/// <summary>The ParentFolderID property of the entity Template.</summary>
		public virtual long ParentFolderID
		{
			get { return (long)GetValue((int)TemplateFieldIndex.ParentFolderID, true); } set { SetValue((int)TemplateFieldIndex.ParentFolderID, value); }
		}

		/// <summary>The Name property of the entity Template.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)TemplateFieldIndex.Name, true); } set { SetValue((int)TemplateFieldIndex.Name, value); }
		}

		/// <summary>The Xsl property of the entity Template.</summary>
		public virtual string Xsl
		{
			get { return (string)GetValue((int)TemplateFieldIndex.Xsl, true); } set { SetValue((int)TemplateFieldIndex.Xsl, value); }
		}

		/// <summary>The Type property of the entity Template.</summary>
		public virtual int Type
		{
			get { return (int)GetValue((int)TemplateFieldIndex.Type, true); } set { SetValue((int)TemplateFieldIndex.Type, value); }
		}

		/// <summary>The Context property of the entity Template.</summary>
		public virtual int Context
		{
			get { return (int)GetValue((int)TemplateFieldIndex.Context, true); } set { SetValue((int)TemplateFieldIndex.Context, value); }
		}

		/// <summary>The OutputFormat property of the entity Template.</summary>
		public virtual int OutputFormat
		{
			get { return (int)GetValue((int)TemplateFieldIndex.OutputFormat, true); } set { SetValue((int)TemplateFieldIndex.OutputFormat, value); }
		}

		/// <summary>The OutputEncoding property of the entity Template.</summary>
		public virtual string OutputEncoding
		{
			get { return (string)GetValue((int)TemplateFieldIndex.OutputEncoding, true); } set { SetValue((int)TemplateFieldIndex.OutputEncoding, value); }
		}

		/// <summary>The PageMarginLeft property of the entity Template.</summary>
		public virtual double PageMarginLeft
		{
			get { return (double)GetValue((int)TemplateFieldIndex.PageMarginLeft, true); } set { SetValue((int)TemplateFieldIndex.PageMarginLeft, value); }
		}

		/// <summary>The PageMarginRight property of the entity Template.</summary>
		public virtual double PageMarginRight
		{
			get { return (double)GetValue((int)TemplateFieldIndex.PageMarginRight, true); } set { SetValue((int)TemplateFieldIndex.PageMarginRight, value); }
		}

		/// <summary>The PageMarginBottom property of the entity Template.</summary>
		public virtual double PageMarginBottom
		{
			get { return (double)GetValue((int)TemplateFieldIndex.PageMarginBottom, true); } set { SetValue((int)TemplateFieldIndex.PageMarginBottom, value); }
		}

		/// <summary>The PageMarginTop property of the entity Template.</summary>
		public virtual double PageMarginTop
		{
			get { return (double)GetValue((int)TemplateFieldIndex.PageMarginTop, true); } set { SetValue((int)TemplateFieldIndex.PageMarginTop, value); }
		}

		/// <summary>The PageWidth property of the entity Template.</summary>
		public virtual double PageWidth
		{
			get { return (double)GetValue((int)TemplateFieldIndex.PageWidth, true); } set { SetValue((int)TemplateFieldIndex.PageWidth, value); }
		}

		/// <summary>The PageHeight property of the entity Template.</summary>
		public virtual double PageHeight
		{
			get { return (double)GetValue((int)TemplateFieldIndex.PageHeight, true); } set { SetValue((int)TemplateFieldIndex.PageHeight, value); }
		}

		/// <summary>The LabelSheetID property of the entity Template.</summary>
		public virtual long LabelSheetID
		{
			get { return (long)GetValue((int)TemplateFieldIndex.LabelSheetID, true); } set { SetValue((int)TemplateFieldIndex.LabelSheetID, value); }
		}

		/// <summary>The PrintCopies property of the entity Template.</summary>
		public virtual int PrintCopies
		{
			get { return (int)GetValue((int)TemplateFieldIndex.PrintCopies, true); } set { SetValue((int)TemplateFieldIndex.PrintCopies, value); }
		}

		/// <summary>The PrintCollate property of the entity Template.</summary>
		public virtual bool PrintCollate
		{
			get { return (bool)GetValue((int)TemplateFieldIndex.PrintCollate, true); } set { SetValue((int)TemplateFieldIndex.PrintCollate, value); }
		}

		/// <summary>The SaveFileName property of the entity Template.</summary>
		public virtual string SaveFileName
		{
			get { return (string)GetValue((int)TemplateFieldIndex.SaveFileName, true); } set { SetValue((int)TemplateFieldIndex.SaveFileName, value); }
		}

		/// <summary>The SaveFileFolder property of the entity Template.</summary>
		public virtual string SaveFileFolder
		{
			get { return (string)GetValue((int)TemplateFieldIndex.SaveFileFolder, true); } set { SetValue((int)TemplateFieldIndex.SaveFileFolder, value); }
		}

		/// <summary>The SaveFilePrompt property of the entity Template.</summary>
		public virtual int SaveFilePrompt
		{
			get { return (int)GetValue((int)TemplateFieldIndex.SaveFilePrompt, true); } set { SetValue((int)TemplateFieldIndex.SaveFilePrompt, value); }
		}

		/// <summary>The SaveFileBOM property of the entity Template.</summary>
		public virtual bool SaveFileBOM
		{
			get { return (bool)GetValue((int)TemplateFieldIndex.SaveFileBOM, true); } set { SetValue((int)TemplateFieldIndex.SaveFileBOM, value); }
		}

		/// <summary>The SaveFileOnlineResources property of the entity Template.</summary>
		public virtual bool SaveFileOnlineResources
		{
			get { return (bool)GetValue((int)TemplateFieldIndex.SaveFileOnlineResources, true); } set { SetValue((int)TemplateFieldIndex.SaveFileOnlineResources, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ITemplateEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ITemplateEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ITemplateEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyTemplateEntity(this, objectMap);
		}
	}
}
