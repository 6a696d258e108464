using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// The label sheets of the database, read once and kept until a change is signalled
    /// </summary>
    public static class LabelSheetCatalog
    {
        // The sheets as last read, by id, until a change is signalled
        static readonly CachedEntityList<LabelSheetEntity> labelSheets = new CachedEntityList<LabelSheetEntity>(() => new SortExpression(LabelSheetFields.LabelSheetID | SortOperator.Ascending));

        /// <summary>
        /// The label sheets changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            labelSheets.Invalidate();
        }

        /// <summary>
        /// Every label sheet, by id
        /// </summary>
        public static List<LabelSheetEntity> LabelSheets
        {
            get
            {
                return labelSheets.GetAll();
            }
        }

        /// <summary>
        /// The sheet new templates take: the first sheet, or -1 when there is none
        /// </summary>
        public static long DefaultLabelSheetId => LabelSheets.Select(s => s.LabelSheetID).DefaultIfEmpty(-1).First();

        /// <summary>
        /// The kept sheet of the given id, or null if there is none
        /// </summary>
        public static LabelSheetEntity GetLabelSheet(long labelSheetID) => LabelSheets.FirstOrDefault(s => s.LabelSheetID == labelSheetID);

        /// <summary>
        /// The sheet of the given id read from the database, for editing apart from the kept one; null if there is none
        /// </summary>
        public static LabelSheetEntity LoadLabelSheet(long labelSheetID)
        {
            LabelSheetEntity labelSheet = new LabelSheetEntity(labelSheetID);

            using (DataConnection2 adapter = new DataConnection2())
            {
                return adapter.FetchEntity(labelSheet) ? labelSheet : null;
            }
        }
    }
}
