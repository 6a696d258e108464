using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	// The relations classes that EntityTypeProvider hands out as IRelationFactory (their sub classes inherit it)
	public partial class StoreRelations : IRelationFactory { }
	public partial class OrderRelations : IRelationFactory { }
	public partial class OrderItemRelations : IRelationFactory { }

	// These entities stand outside any hierarchy in this model: they have no sub or super type relation
	public partial class PackageProfileRelations : IRelationFactory
	{
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) => null;
		public virtual IEntityRelation GetSuperTypeRelation() => null;
	}

	public partial class FedExProfilePackageRelations : IRelationFactory
	{
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) => null;
		public virtual IEntityRelation GetSuperTypeRelation() => null;
	}

	public partial class UpsProfilePackageRelations : IRelationFactory
	{
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) => null;
		public virtual IEntityRelation GetSuperTypeRelation() => null;
	}

	public partial class OrderItemAttributeRelations : IRelationFactory
	{
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) => null;
		public virtual IEntityRelation GetSuperTypeRelation() => null;
	}

	public partial class MivaOrderItemAttributeRelations : IRelationFactory
	{
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) => null;
		public virtual IEntityRelation GetSuperTypeRelation() => null;
	}
}
