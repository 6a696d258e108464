/*
 * Maps a generic-module order row as a subtype of OrderEntity. The row sits in its own table under
 * a target-per-entity hierarchy and is joined to the order table by the shared OrderID key. Every
 * constructor hands its arguments to the matching OrderEntity constructor and then renames the
 * instance. The overrides tell the mapping framework which relations, factory and type code belong
 * to this subtype. Each property is a typed view of one slot in the framework's field collection,
 * read and written through GetValue and SetValue by field index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GenericModuleOrder'.</summary>
	[Serializable]
	public partial class GenericModuleOrderEntity : OrderEntity, EntityInterfaces.IGenericModuleOrderEntity
	{
		/// <summary>
		/// C# runs the base constructor first, and it builds the fields under the OrderEntity name;
		/// SetName then overwrites that name so the instance reports itself as the subtype.
		/// </summary>
		public GenericModuleOrderEntity() : base() { SetName("GenericModuleOrderEntity"); }
		public GenericModuleOrderEntity(IEntityFields2 fields) : base(fields) { SetName("GenericModuleOrderEntity"); }
		public GenericModuleOrderEntity(IValidator validator) : base(validator) { SetName("GenericModuleOrderEntity"); }
		public GenericModuleOrderEntity(long orderID) : base(orderID) { SetName("GenericModuleOrderEntity"); }
		public GenericModuleOrderEntity(long orderID, IValidator validator) : base(orderID, validator) { SetName("GenericModuleOrderEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected GenericModuleOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.GenericModuleOrderRelations Relations
		{
			// A fresh relations object is built on every read. The 'new' modifier hides the
			// OrderEntity version, so reading Relations through this type yields the subtype's
			// relations.
			get { return new RelationClasses.GenericModuleOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Hands the framework every relation this subtype takes part in, gathered from a new
			// relations object.
			return new RelationClasses.GenericModuleOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Fetches the factory from the library's cache by factory type, so all instances share
			// one factory instead of each creating its own.
			return EntityFactoryCache2.GetEntityFactory(typeof(GenericModuleOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// TargetPerEntity means this subtype's columns live in a separate table linked to the
			// supertype table by key, which is why OrderID is overridden below.
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// Identifies the concrete type to the framework through the EntityType enum value cast
			// to int.
			get { return (int)EntityType.GenericModuleOrderEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long OrderID
		{
			// The true argument asks for the type default instead of null when the slot is empty,
			// so the unboxing cast to long does not throw on a fresh entity.
			get { return (long)GetValue((int)GenericModuleOrderFieldIndex.OrderID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The AmazonOrderID property of the entity GenericModuleOrder.</summary>
		public virtual long AmazonOrderID
		{
			get { return (long)GetValue((int)GenericModuleOrderFieldIndex.AmazonOrderID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.AmazonOrderID, value); }
		}

		/// <summary>The IsFBA property of the entity GenericModuleOrder.</summary>
		public virtual string IsFBA
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.IsFBA, true); } set { SetValue((int)GenericModuleOrderFieldIndex.IsFBA, value); }
		}

		/// <summary>The IsPrime property of the entity GenericModuleOrder.</summary>
		public virtual bool IsPrime
		{
			get { return (bool)GetValue((int)GenericModuleOrderFieldIndex.IsPrime, true); } set { SetValue((int)GenericModuleOrderFieldIndex.IsPrime, value); }
		}

		/// <summary>The IsSameDay property of the entity GenericModuleOrder.</summary>
		public virtual Selteza.Shared.Enums.ModuleConfirmationType IsSameDay
		{
			get { return (Selteza.Shared.Enums.ModuleConfirmationType)GetValue((int)GenericModuleOrderFieldIndex.IsSameDay, true); } set { SetValue((int)GenericModuleOrderFieldIndex.IsSameDay, value); }
		}

		/// <summary>The Marketplace property of the entity GenericModuleOrder.</summary>
		public virtual bool Marketplace
		{
			get { return (bool)GetValue((int)GenericModuleOrderFieldIndex.Marketplace, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Marketplace, value); }
		}


	}
}
