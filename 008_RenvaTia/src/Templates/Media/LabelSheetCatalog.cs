using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Connection;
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
        static readonly object syncLock = new object();

        // The sheets as last read, by id; null until read, or after a change was signalled
        static List<LabelSheetEntity> labelSheets;

        /// <summary>
        /// The label sheets changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            lock (syncLock)
            {
                labelSheets = null;
            }
        }

        /// <summary>
        /// Every label sheet, by id
        /// </summary>
        public static List<LabelSheetEntity> LabelSheets
        {
            get
            {
                lock (syncLock)
                {
                    if (labelSheets == null)
                    {
                        EntityCollection<LabelSheetEntity> loaded = new EntityCollection<LabelSheetEntity>();

                        using (DataConnection2 adapter = new DataConnection2())
                        {
                            adapter.FetchEntityCollection(loaded, null, 0, new SortExpression(LabelSheetFields.LabelSheetID | SortOperator.Ascending));
                        }

                        labelSheets = loaded.ToList();
                    }

                    return labelSheets.ToList();
                }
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
