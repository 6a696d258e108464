using System.Collections.Generic;
using System.Text;
using Selteza.Shared.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Utility;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Paged grid that can keep its rows in the order of a given set of keys
    /// </summary>
    public class SelectionSortGrid : IPagedGrid
    {
        // The source of the order of the rows, if any
        EntityLabelSource labelSource;

        /// <summary>
        /// The source of the order of the rows, if any
        /// </summary>
        public EntityLabelSource GetLabelSource()
        {
            return labelSource;
        }

        /// <summary>
        /// Set the source of the order of the rows.  Clears any column sort when set.
        /// </summary>
        public void SetLabelSource(EntityLabelSource value)
        {
            labelSource = value;

            if (labelSource != null)
            {
                SetSortSuppressed(true);
                SortColumn = null;
                SetSortSuppressed(false);
            }

            OnSortChanged(null);
        }

        /// <summary>
        /// Create the sort to use when querying the rows
        /// </summary>
        protected override EntitySortSpec CreateSortClauses()
        {
            if (labelSource == null)
            {
                return base.CreateSortClauses();
            }

            return new EntitySortSpec(new List<SortClause> { new SortClause(CreateOrderingField(), null, SortOperator.Ascending) }, null);
        }

        /// <summary>
        /// Create the field whose value gives the position of each key
        /// </summary>
        private EntityField2 CreateOrderingField()
        {
            EntityField2 field = labelSource.CloneKeyField();

            StringBuilder sb = new StringBuilder(ResourceLookup.CreateTimeout("", 12));

            for (int i = 0; i < labelSource.GetIds().Count; i++)
            {
                sb.AppendFormat(ResourceLookup.CreateTimeout("", 12), labelSource.GetIds()[i], i);
            }

            sb.AppendFormat(ResourceLookup.CreateTimeout("", 12));

            field.ExpressionToApply = new DbFunctionCall(sb.ToString(), new object[] { labelSource.CloneKeyField() });

            return field;
        }
    }
}
