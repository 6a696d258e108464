using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Stores.Content.Panels;

namespace RenvaTia.Users
{
    /// <summary>
    /// The user editor's history: the audit rows of one user, in the audit columns and the layout kept under a key
    /// </summary>
    public class UserAuditGrid : SelectedKeyPanel
    {
        /// <summary>
        /// Set up the grid's columns under the given layout key; the callback sets up a layout not saved yet
        /// </summary>
        public void Initialize(Guid layoutKey, Action<ColumnLayout> defaults)
        {
            Initialize(layoutKey, GridColumnContext.Audit, defaults);
            Reset();
        }

        /// <summary>
        /// Show the audit rows of the given user
        /// </summary>
        public void LoadHistory(long userID)
        {
            LoadEntity(userID);
        }

        /// <summary>
        /// EntityType of the panel
        /// </summary>
        public override EntityType EntityType => EntityType.AuditEntity;

        /// <summary>
        /// The panel shows no filter's rows
        /// </summary>
        public override FilterTarget[] FilterTargets => new FilterTarget[0];

        /// <summary>
        /// The audit rows of the user
        /// </summary>
        protected override GridPage CreatePage(long userID)
        {
            return new PredicatePagingSource(EntityType.AuditEntity, new RelationPredicateBucket(AuditFields.UserID == userID));
        }
    }
}
