using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Note'.</summary>
	[Serializable]
	public partial class NoteEntity : CommonEntityBase
	{
		public NoteEntity() : base("NoteEntity") { InitClassEmpty(null, null); }
		public NoteEntity(IEntityFields2 fields) : base("NoteEntity") { InitClassEmpty(null, fields); }
		public NoteEntity(IValidator validator) : base("NoteEntity") { InitClassEmpty(validator, null); }
		public NoteEntity(long noteID) : this(noteID, null) { }
		public NoteEntity(long noteID, IValidator validator) : base("NoteEntity") { InitClassEmpty(validator, null); this.NoteID = noteID; }

		/// <summary>Deserialization constructor.</summary>
		protected NoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.NoteRelations Relations
		{
			get { return new RelationClasses.NoteRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NoteRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NoteEntityFactory));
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
			get { return (int)EntityType.NoteEntity; }
		}

		/// <summary>The NoteID property of the entity Note.</summary>
		public virtual long NoteID
		{
			get { return (long)GetValue((int)NoteFieldIndex.NoteID, true); } set { SetValue((int)NoteFieldIndex.NoteID, value); }
		}

		/// <summary>The RowVersion property of the entity Note.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)NoteFieldIndex.RowVersion, true); }
		}

		/// <summary>The EntityID property of the entity Note.</summary>
		public virtual long EntityID
		{
			get { return (long)GetValue((int)NoteFieldIndex.EntityID, true); } set { SetValue((int)NoteFieldIndex.EntityID, value); }
		}

		/// <summary>The UserID property of the entity Note.</summary>
		public virtual System.Nullable<long> UserID
		{
			get { return (System.Nullable<long>)GetValue((int)NoteFieldIndex.UserID, true); } set { SetValue((int)NoteFieldIndex.UserID, value); }
		}

		/// <summary>The Edited property of the entity Note.</summary>
		public virtual DateTime Edited
		{
			get { return (DateTime)GetValue((int)NoteFieldIndex.Edited, true); } set { SetValue((int)NoteFieldIndex.Edited, value); }
		}

		/// <summary>The Text property of the entity Note.</summary>
		public virtual string Text
		{
			get { return (string)GetValue((int)NoteFieldIndex.Text, true); } set { SetValue((int)NoteFieldIndex.Text, value); }
		}

		/// <summary>The Source property of the entity Note.</summary>
		public virtual int Source
		{
			get { return (int)GetValue((int)NoteFieldIndex.Source, true); } set { SetValue((int)NoteFieldIndex.Source, value); }
		}

		/// <summary>The Visibility property of the entity Note.</summary>
		public virtual int Visibility
		{
			get { return (int)GetValue((int)NoteFieldIndex.Visibility, true); } set { SetValue((int)NoteFieldIndex.Visibility, value); }
		}

	}
}
