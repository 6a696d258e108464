using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
    /// <summary>
    /// Relations of the ProStoresStore entity
    /// </summary>
    public class ProStoresStoreRelations : StoreRelations
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresStoreRelations()
        {
        }

        /// <summary>
        /// Gets all relations of the ProStoresStore entity
        /// </summary>
        public override List<IEntityRelation> GetAllRelations()
        {
            return base.GetAllRelations();
        }

        /// <summary>
        /// Relation between ProStoresStore and Download over ProStoresStore.StoreID - Download.StoreID
        /// </summary>
        public override IEntityRelation DownloadEntityUsingStoreID
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
                relation.AddEntityFieldPair(ProStoresStoreFields.StoreID, DownloadFields.StoreID);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
                return relation;
            }
        }

        /// <summary>
        /// Relation between ProStoresStore and Order over ProStoresStore.StoreID - Order.StoreID
        /// </summary>
        public override IEntityRelation OrderEntityUsingStoreID
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
                relation.AddEntityFieldPair(ProStoresStoreFields.StoreID, OrderFields.StoreID);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
                return relation;
            }
        }

        /// <summary>
        /// Relation between ProStoresStore and OrderSearch over ProStoresStore.StoreID - OrderSearch.StoreID
        /// </summary>
        public override IEntityRelation OrderSearchEntityUsingStoreID
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
                relation.AddEntityFieldPair(ProStoresStoreFields.StoreID, OrderSearchFields.StoreID);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
                return relation;
            }
        }

        /// <summary>
        /// Relation between ProStoresStore and StatusPreset over ProStoresStore.StoreID - StatusPreset.StoreID
        /// </summary>
        public override IEntityRelation StatusPresetEntityUsingStoreID
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
                relation.AddEntityFieldPair(ProStoresStoreFields.StoreID, StatusPresetFields.StoreID);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("", false);
                return relation;
            }
        }

        /// <summary>
        /// Hierarchy relation to the supertype Store
        /// </summary>
        internal IEntityRelation RelationToSuperTypeStoreEntity
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, false);
                relation.AddEntityFieldPair(StoreFields.StoreID, ProStoresStoreFields.StoreID);
                relation.IsHierarchyRelation = true;
                return relation;
            }
        }

        /// <summary>
        /// Gets the relation to the given subtype; there are none
        /// </summary>
        public override IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            return null;
        }

        /// <summary>
        /// Gets the relation to the supertype
        /// </summary>
        public override IEntityRelation GetSuperTypeRelation()
        {
            return RelationToSuperTypeStoreEntity;
        }
    }
}
