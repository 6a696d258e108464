using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Computer'.</summary>
	[Serializable]
	public partial class ComputerEntity : CommonEntityBase, EntityInterfaces.IComputerEntity
	{
		public ComputerEntity() : base("ComputerEntity") { InitClassEmpty(null, null); }
		public ComputerEntity(IEntityFields2 fields) : base("ComputerEntity") { InitClassEmpty(null, fields); }
		public ComputerEntity(IValidator validator) : base("ComputerEntity") { InitClassEmpty(validator, null); }
		public ComputerEntity(long name) : this(name, null) { }
		public ComputerEntity(long name, IValidator validator) : base("ComputerEntity") { InitClassEmpty(validator, null); this.Name = name; }

		/// <summary>Deserialization constructor.</summary>
		protected ComputerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ComputerRelations Relations
		{
			get { return new RelationClasses.ComputerRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ComputerRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ComputerEntityFactory));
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
			get { return (int)EntityType.ComputerEntity; }
		}

		/// <summary>The Name property of the entity Computer.</summary>
		public virtual long Name
		{
			get { return (long)GetValue((int)ComputerFieldIndex.Name, true); } set { SetValue((int)ComputerFieldIndex.Name, value); }
		}

		/// <summary>The ComputerID property of the entity Computer.</summary>
		public virtual byte[] ComputerID
		{
			get { return (byte[])GetValue((int)ComputerFieldIndex.ComputerID, true); } set { SetValue((int)ComputerFieldIndex.ComputerID, value); }
		}

		/// <summary>The RowVersion property of the entity Computer.</summary>
		public virtual Guid RowVersion
		{
			get { return (Guid)GetValue((int)ComputerFieldIndex.RowVersion, true); } set { SetValue((int)ComputerFieldIndex.RowVersion, value); }
		}

		/// <summary>The Identifier property of the entity Computer.</summary>
		public virtual string Identifier
		{
			get { return (string)GetValue((int)ComputerFieldIndex.Identifier, true); } set { SetValue((int)ComputerFieldIndex.Identifier, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IComputerEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IComputerEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IComputerEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyComputerEntity(this, objectMap);
		}
	}
}
