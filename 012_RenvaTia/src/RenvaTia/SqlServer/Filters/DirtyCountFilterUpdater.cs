/*
 * Sets up the SQL text that a FilterCountUpdater uses for dirty-count updates, with no time limit
 * and a 5 ms poll interval. The insert queries gather candidate counts into #NewFilterCounts. They
 * keep rows whose definition has no column mask, or whose mask differs from @ColumnNamesBitMask.
 * UpdateFilterCountsTable then merges those rows into FilterCount and drops the temp tables, so it
 * has to run after every query that reads them.
 */
using System;

namespace RenvaTia.SqlServer.Filters
{
    /// <summary>
    /// DirtyCountFilterUpdater is derived from FilterCountUpdater
    /// It is responsible for updating counts of filters.    
    /// </summary>
    public class DirtyCountFilterUpdater : FilterCountUpdater
    {
        /// <summary>
        /// .ctor
        /// </summary>
        public DirtyCountFilterUpdater()
        {
            EnforceTimeLimit = false;
            PollInterval = TimeSpan.FromMilliseconds(5);
            // Carries over counts from the deleted rows, limited to the nodes listed in
            // #FilterNodeIDToUpdateCount.
            CleanupResultsMatchPreviousQuery = @"
                INSERT   INTO #NewFilterCounts (FilterLayoutContextID, FilterNodeID, [Count])
                SELECT   F.FilterLayoutContextID, F.FilterNodeID, F.[Count]
                FROM     deleted F  
                INNER JOIN #FilterDefinitionIDsWithCalculations U ON U.FilterDefinitionID = F.FilterDefinitionID 
                WHERE    PublicFilterNodeID IN (SELECT * FROM #FilterNodeIDToUpdateCount)
                AND      (U.ColumnNamesBitMask IS NULL OR dbo.FilterCountUpdateInsertedIsDifferent(U.ColumnNamesBitMask, @ColumnNamesBitMask) = 1);";

            CalculatedResultsDistinctPublic = @"
                INSERT   INTO #NewFilterCounts (FilterLayoutContextID, FilterNodeID, [Count])
                SELECT   DISTINCT FilterLayoutContextID, PublicFilterNodeID, [Count] 
                FROM     #AllFilterCountResults C
                INNER JOIN #FilterDefinitionIDsWithCalculations F ON F.FilterDefinitionID = C.FilterDefinitionID
                WHERE    (F.ColumnNamesBitMask IS NULL OR dbo.FilterCountUpdateInsertedIsDifferent(F.ColumnNamesBitMask, @ColumnNamesBitMask) = 1);
                OPTION   (RECOMPILE);";
            // Only the selected column changes: the private variant writes each result's own
            // FilterNodeID instead of its public one.
            CalculatedResultsDistinctPrivate = CalculatedResultsDistinctPublic.Replace("PublicFilterNodeID", "FilterNodeID");
            // Removes the mask filter so every calculated result is kept; the search text must
            // match the template's spacing exactly, or Replace changes nothing.
            CalculatedResultsDistinctAll = CalculatedResultsDistinctPublic.Replace(" WHERE    (F.ColumnNamesBitMask IS NULL OR dbo.FilterCountUpdateInsertedIsDifferent(F.ColumnNamesBitMask, @ColumnNamesBitMask) = 1)", "");
            // Left empty, so these four hooks add no SQL.
            AdditionalQuery1 = "";
            AdditionalQuery2 = "";
            AdditionalQuery3 = "";
            AdditionalQuery4 = "";

            // Keeps one row per FilterNodeID, the one with the highest Count (counts 7 and 4 for
            // the same node give 7), then inserts or updates FilterCount. FilterCount rows of the
            // local owner's nodes that are missing from #NewFilterCounts are deleted. Any literal
            // brace added to this text would need doubling because it passes through
            // string.Format.
            UpdateFilterCountsTable = string.Format(@"
                WITH RankedNewFilterCounts AS 
                (SELECT   *, ROW_NUMBER() OVER (PARTITION BY #NFC.FilterNodeID ORDER BY CASE WHEN FC.ID IS NULL THEN 0 ELSE 1 END, #NFC.[Count] DESC) AS rn 
                 FROM     #NewFilterCounts #NFC LEFT JOIN FilterCount FC on #NFC.FilterNodeID = FC.FilterNodeID 
                 WHERE    #NFC.FilterNodeID IS NOT NULL)
                MERGE    FilterCount AS T
                USING    (SELECT * FROM RankedNewFilterCounts WHERE rn = 1) AS S 
                ON       (T.FilterNodeID = S.FilterNodeID) 
                WHEN     NOT MATCHED BY TARGET 
                    THEN INSERT(FilterNodeID, [Count])
                    VALUES(S.FilterNodeID, S.[Count]) 
                WHEN     MATCHED AND T.[Count] <> S.[Count]
                    THEN UPDATE SET [Count] = S.[Count]
                WHEN     NOT MATCHED BY SOURCE AND T.FilterNodeID IN (SELECT FilterNodeID FROM FilterNode WHERE (SELECT InternalOwnerID FROM ComputerSetting) = InternalOwnerID)
                    THEN DELETE  
                OUTPUT   $action, INSERTED.FilterNodeID, DELETED.FilterNodeID; 
                EXEC dbo.UtilityInsertTableCounts; 
                DROP TABLE #NewFilterCounts;
                DROP TABLE #AllFilterCountResults;
                DROP TABLE #FilterNodeIDToUpdateCount;
                DROP TABLE #FilterDefinitionIDsWithCalculations;
                ", 2);
        }
    }
}
