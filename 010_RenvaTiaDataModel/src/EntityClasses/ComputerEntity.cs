/*
 * Represents one Computer row as an LLBLGen Pro entity whose column values live in a field set,
 * read and written by index through GetValue and SetValue. Every constructor except the
 * deserialization one runs InitClassEmpty, which builds or adopts that field set before any
 * property is used. Related Audit, Device and ServiceStatus rows are held in entity collections,
 * which the interface exposes only as enumerables. AsReadOnly builds a read-only copy and shares
 * one object map across the graph, so an entity already in the map is not copied again.
 */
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
		public ComputerEntity(long computerID) : this(computerID, null) { }
		/// <summary>
		/// The ID is assigned only after InitClassEmpty, because SetValue needs the field set that
		/// InitClassEmpty creates.
		/// </summary>
		public ComputerEntity(long computerID, IValidator validator) : base("ComputerEntity") { InitClassEmpty(validator, null); this.ComputerID = computerID; }

		/// <summary>Deserialization constructor.</summary>
		protected ComputerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Runs the initialization hooks in a fixed order, with fields and validator in place
		/// before dependency injection and the completion hooks.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields are adopted as they are; only a null argument makes a fresh
			// field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ComputerRelations Relations
		{
			// Each access builds a new relations object, so callers get no shared instance.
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

		/// <summary>The ComputerID property of the entity Computer.</summary>
		public virtual long ComputerID
		{
			// The field index picks the slot in the field set, and the cast must match that
			// column's stored type.
			get { return (long)GetValue((int)ComputerFieldIndex.ComputerID, true); } set { SetValue((int)ComputerFieldIndex.ComputerID, value); }
		}

		/// <summary>The RowVersion property of the entity Computer.</summary>
		public virtual byte[] RowVersion
		{
			// There is no setter, so callers can only read RowVersion, never assign it.
			get { return (byte[])GetValue((int)ComputerFieldIndex.RowVersion, true); }
		}

		/// <summary>The Identifier property of the entity Computer.</summary>
		public virtual Guid Identifier
		{
			get { return (Guid)GetValue((int)ComputerFieldIndex.Identifier, true); } set { SetValue((int)ComputerFieldIndex.Identifier, value); }
		}

		/// <summary>The Name property of the entity Computer.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)ComputerFieldIndex.Name, true); } set { SetValue((int)ComputerFieldIndex.Name, value); }
		}

		/// <summary>The related entities of type 'AuditEntity'.</summary>
		public virtual HelperClasses.EntityCollection<AuditEntity> Audit { get; } = new HelperClasses.EntityCollection<AuditEntity>();
		/// <summary>
		/// The explicit interface member returns the same collection typed as an enumerable, hiding
		/// add and remove from interface callers.
		/// </summary>
		IEnumerable<EntityInterfaces.IAuditEntity> EntityInterfaces.IComputerEntity.Audit => Audit;

		/// <summary>The related entities of type 'DeviceEntity'.</summary>
		public virtual HelperClasses.EntityCollection<DeviceEntity> Device { get; } = new HelperClasses.EntityCollection<DeviceEntity>();
		IEnumerable<EntityInterfaces.IDeviceEntity> EntityInterfaces.IComputerEntity.Device => Device;

		/// <summary>The related entities of type 'ServiceStatusEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ServiceStatusEntity> ServiceStatus { get; } = new HelperClasses.EntityCollection<ServiceStatusEntity>();
		IEnumerable<EntityInterfaces.IServiceStatusEntity> EntityInterfaces.IComputerEntity.ServiceStatus => ServiceStatus;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IComputerEntity AsReadOnly()
		{
			// A new map per top-level call means copies are shared only within this one call's
			// graph.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IComputerEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IComputerEntity)objectMap[this];
			}
			// The null placeholder goes in before the copy is built, so a path that leads back to
			// this entity stops at the ContainsKey check instead of recursing again.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyComputerEntity(this, objectMap);
		}
	}
}
