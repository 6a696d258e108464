/*
 * Maps the TemplateComputerSettings entity onto LLBLGen Pro. It links a TemplateID and a
 * ComputerID with a printer name and paper source, and carries a Template navigation reference.
 * Every public constructor runs InitClassEmpty, which chooses the field set, stores the validator
 * and fires the initialization hooks in sequence. Properties map to Fields slots by
 * TemplateComputerSettingsFieldIndex through GetValue and SetValue. AsReadOnly returns a
 * ReadOnlyTemplateComputerSettingsEntity and uses a shared object map so that an entity already
 * met in the walk is not wrapped again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateComputerSettings'.</summary>
	[Serializable]
	public partial class TemplateComputerSettingsEntity : CommonEntityBase, EntityInterfaces.ITemplateComputerSettingsEntity
	{
		public TemplateComputerSettingsEntity() : base("TemplateComputerSettingsEntity") { InitClassEmpty(null, null); }
		public TemplateComputerSettingsEntity(IEntityFields2 fields) : base("TemplateComputerSettingsEntity") { InitClassEmpty(null, fields); }
		public TemplateComputerSettingsEntity(IValidator validator) : base("TemplateComputerSettingsEntity") { InitClassEmpty(validator, null); }
		public TemplateComputerSettingsEntity(long templateComputerSettingsID) : this(templateComputerSettingsID, null) { }
		/// <summary>
		/// The setter runs after InitClassEmpty, so Fields is in place before
		/// TemplateComputerSettingsID is written.
		/// </summary>
		public TemplateComputerSettingsEntity(long templateComputerSettingsID, IValidator validator) : base("TemplateComputerSettingsEntity") { InitClassEmpty(validator, null); this.TemplateComputerSettingsID = templateComputerSettingsID; }

		/// <summary>Deserialization constructor.</summary>
		protected TemplateComputerSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The one setup routine for public constructors; an instance restored from
		/// SerializationInfo never passes through it.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The caller's field set wins; CreateFields is used only when none is given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Needs the fields and validator already set, and precedes the two hooks that follow.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// Last hook, fired after OnInitClassMembersComplete.
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.TemplateComputerSettingsRelations Relations
		{
			// Each read allocates a new relations object.
			get { return new RelationClasses.TemplateComputerSettingsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.TemplateComputerSettingsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Obtains the factory via EntityFactoryCache2, keyed by
			// TemplateComputerSettingsEntityFactory's type.
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateComputerSettingsEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// No inheritance hierarchy; LLBLGenProIsSubType below is false to match.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// Cast of this entity's EntityType member to int.
			get { return (int)EntityType.TemplateComputerSettingsEntity; }
		}

		/// <summary>The TemplateComputerSettingsID property of the entity TemplateComputerSettings.</summary>
		public virtual long TemplateComputerSettingsID
		{
			get { return (long)GetValue((int)TemplateComputerSettingsFieldIndex.TemplateComputerSettingsID, true); } set { SetValue((int)TemplateComputerSettingsFieldIndex.TemplateComputerSettingsID, value); }
		}

		/// <summary>The TemplateID property of the entity TemplateComputerSettings.</summary>
		public virtual long TemplateID
		{
			get { return (long)GetValue((int)TemplateComputerSettingsFieldIndex.TemplateID, true); } set { SetValue((int)TemplateComputerSettingsFieldIndex.TemplateID, value); }
		}

		/// <summary>The ComputerID property of the entity TemplateComputerSettings.</summary>
		public virtual long ComputerID
		{
			get { return (long)GetValue((int)TemplateComputerSettingsFieldIndex.ComputerID, true); } set { SetValue((int)TemplateComputerSettingsFieldIndex.ComputerID, value); }
		}

		/// <summary>The PrinterName property of the entity TemplateComputerSettings.</summary>
		public virtual string PrinterName
		{
			// PrinterName is a string slot, while PaperSource below is an int.
			get { return (string)GetValue((int)TemplateComputerSettingsFieldIndex.PrinterName, true); } set { SetValue((int)TemplateComputerSettingsFieldIndex.PrinterName, value); }
		}

		/// <summary>The PaperSource property of the entity TemplateComputerSettings.</summary>
		public virtual int PaperSource
		{
			get { return (int)GetValue((int)TemplateComputerSettingsFieldIndex.PaperSource, true); } set { SetValue((int)TemplateComputerSettingsFieldIndex.PaperSource, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ITemplateComputerSettingsEntity AsReadOnly()
		{
			// Begins the read-only walk with a new empty map.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ITemplateComputerSettingsEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// Short-circuits when this entity has already been mapped in the current walk.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ITemplateComputerSettingsEntity)objectMap[this];
			}
			// Reserving the key before building the wrapper keeps a nested call for this entity
			// from recursing; that call receives null until the entry is replaced.
			objectMap.Add(this, null);
			// Passes the shared map along to the wrapper.
			return new ReadOnlyEntityClasses.ReadOnlyTemplateComputerSettingsEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'TemplateEntity'.</summary>
		public virtual TemplateEntity Template { get; set; }
		/// <summary>
		/// Returns Template through ITemplateComputerSettingsEntity as ITemplateEntity. It is the
		/// same object, and null when no Template is set.
		/// </summary>
		EntityInterfaces.ITemplateEntity EntityInterfaces.ITemplateComputerSettingsEntity.Template => Template;
	}
}
