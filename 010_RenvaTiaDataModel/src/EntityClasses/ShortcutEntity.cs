using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Shortcut'.</summary>
	[Serializable]
	public partial class ShortcutEntity : CommonEntityBase, EntityInterfaces.IShortcutEntity
	{
		public ShortcutEntity() : base("ShortcutEntity") { InitClassEmpty(null, null); }
		public ShortcutEntity(IEntityFields2 fields) : base("ShortcutEntity") { InitClassEmpty(null, fields); }
		public ShortcutEntity(IValidator validator) : base("ShortcutEntity") { InitClassEmpty(validator, null); }
		public ShortcutEntity(long shortcutID) : this(shortcutID, null) { }
		public ShortcutEntity(long shortcutID, IValidator validator) : base("ShortcutEntity") { InitClassEmpty(validator, null); this.ShortcutID = shortcutID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShortcutEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ShortcutRelations Relations
		{
			get { return new RelationClasses.ShortcutRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ShortcutRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShortcutEntityFactory));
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
			get { return (int)EntityType.ShortcutEntity; }
		}

		/// <summary>The ShortcutID property of the entity Shortcut.</summary>
		public virtual long ShortcutID
		{
			get { return (long)GetValue((int)ShortcutFieldIndex.ShortcutID, true); } set { SetValue((int)ShortcutFieldIndex.ShortcutID, value); }
		}

		/// <summary>The RowVersion property of the entity Shortcut.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ShortcutFieldIndex.RowVersion, true); }
		}

		/// <summary>The ModifierKeys property of the entity Shortcut.</summary>
		public virtual RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutModifiers? ModifierKeys
		{
			get { return (RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutModifiers?)GetValue((int)ShortcutFieldIndex.ModifierKeys, true); } set { SetValue((int)ShortcutFieldIndex.ModifierKeys, value); }
		}

		/// <summary>The VirtualKey property of the entity Shortcut.</summary>
		public virtual Selteza.Shared.Win32.Native.VirtualKeys? VirtualKey
		{
			get { return (Selteza.Shared.Win32.Native.VirtualKeys?)GetValue((int)ShortcutFieldIndex.VirtualKey, true); } set { SetValue((int)ShortcutFieldIndex.VirtualKey, value); }
		}

		/// <summary>The Barcode property of the entity Shortcut.</summary>
		public virtual string Barcode
		{
			get { return (string)GetValue((int)ShortcutFieldIndex.Barcode, true); } set { SetValue((int)ShortcutFieldIndex.Barcode, value); }
		}

		/// <summary>The Action property of the entity Shortcut.</summary>
		public virtual RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutCommand Action
		{
			get { return (RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutCommand)GetValue((int)ShortcutFieldIndex.Action, true); } set { SetValue((int)ShortcutFieldIndex.Action, value); }
		}

		/// <summary>The RelatedObjectID property of the entity Shortcut.</summary>
		public virtual long? RelatedObjectID
		{
			get { return (long?)GetValue((int)ShortcutFieldIndex.RelatedObjectID, true); } set { SetValue((int)ShortcutFieldIndex.RelatedObjectID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShortcutEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShortcutEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShortcutEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyShortcutEntity(this, objectMap);
		}
	}
}
