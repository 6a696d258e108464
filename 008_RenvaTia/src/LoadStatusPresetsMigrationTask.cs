/*
 * Moves the semicolon-separated email lists stored on StatusPreset rows into individual
 * SolidAction rows, inside one transaction. Execute reads every preset that has at least one of
 * the two columns set and splits each column into a list. GetCommonList finds the emails present
 * in every preset's list, and these are inserted once with a null StatusPresetID and removed from
 * each preset. InsertPresetEmails and InsertPresetEmail then insert each preset's remaining emails
 * and flag its first email as owned. They reuse the one parameterised command that Execute
 * prepares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;

/// <summary>
/// This step is responsible for loading the emails of all status presets
/// </summary>
public class LoadStatusPresetsMigrationTask : MigrationTaskBase
{
    #pragma warning disable CS1591
    public override MigrationTaskTypeCode GetTaskTypeCode() => MigrationTaskTypeCode.LoadStatusPresetsTask;

    /// <summary>
    /// Deep clone
    /// </summary>
    public LoadStatusPresetsMigrationTask(LoadStatusPresetsMigrationTask toClone) : base(toClone)
    {
    }

    /// <summary>
    /// Clone the given task
    /// </summary>
    public override MigrationTaskBase Clone() => new LoadStatusPresetsMigrationTask(this);

    /// <summary>
    /// Execute the migration task
    /// </summary>
    [ObsoleteStep]
    protected override int Execute()
    {
        // Only presets with at least one non-null email column are read, so a preset with both
        // columns null produces no rows at all.
        const string getAllSolidActionSql = @"
                                              SELECT 
                                                 StatusPresetID,
                                                 NotNotifyComments,
                                                 NotifyComments
                                              FROM 
                                                 StatusPreset
                                              WHERE
                                                 NotNotifyComments IS NOT NULL
                                                  OR NotifyComments IS NOT NULL";

        // Direction is written as 0 for emails from NotNotifyComments and 1 for emails from
        // NotifyComments throughout this class.
        const string insertSolidActionSql = @"INSERT INTO SolidAction(
                                                 StatusPresetID,
                                                 Direction,
                                                 Email,
                                                 InsertOwnedEmail
                                             ) VALUES(
                                                 @StatusPresetID,
                                                 @Direction,
                                                 @Email,
                                                 @InsertOwnedEmail
                                             )";

        Progress.SetDetail(string.Format("{0}...", TaskName));
        
        // DTO To hold all relevant columns from the StatusPreset table
        var statusPresets = new List<Tuple<long, string, string>>();
        // Each tuple is the preset id plus the split lists, which are later mutated in place when
        // common emails are removed; statusPresets keeps each preset's first email and is never
        // mutated.
        var allPresets = new List<Tuple<long, List<string>, List<string>>>();

        // The connection is opened inside the scope so every insert below joins one transaction
        // and either all rows are written or none.
        using (var ts = new TransactionScope(TransactionScopeOption.Required, SqlHelper.GetTransactionTimeout()))
        using (SqlConnection con = CreateAndOpenConnection(this))
        using (SqlCommand cmd = SqlHelper.Create(con))
        {
            cmd.CommandText = getAllSolidActionSql;

            using (var reader = SqlHelper.ExecuteReader(cmd))
            {
                // Make list of objects to validate data before creating actual list
                while (reader.Read())
                {
                    long statusPresetId = (long) reader["StatusPresetID"];
                    string notNotifyComments = (string) reader["NotNotifyComments"];
                    string notifyComments = (string) reader["NotifyComments"];

                    // Empty entries are dropped, so "a@x;;b@x;" gives two emails and a trailing or
                    // doubled semicolon adds nothing.
                    var positiveEmails = notNotifyComments.Split(';').Where(x => x.Length > 0).ToList();
                    var negativeEmails = notifyComments.Split(';').Where(x => x.Length > 0).ToList();

                    allPresets.Add(new Tuple<long, List<string>, List<string>>(statusPresetId, positiveEmails, negativeEmails));

                    // DTO holding data that will be used to populate Solid Actions table
                    var results = new Tuple<long, string, string>(
                        statusPresetId,
                        positiveEmails.Count == 0 ? "" : positiveEmails.FirstOrDefault(),
                        negativeEmails.Count == 0 ? "" : negativeEmails.FirstOrDefault());

                    // The owned email recorded here is the first entry in the list, or the empty
                    // string when the column held no emails.
                    statusPresets.Add(results);
                }
            }

            // Grab all unique emails from table
            var uniqueCommentPositiveEmails = allPresets.Select(x => x.Item2).ToList();
            // These are lists of lists, one per preset, in read order; nothing is deduplicated yet
            // despite the names.
            var uniqueCommentNegativeEmails = allPresets.Select(x => x.Item3).ToList();

            // Create a unique list to support dups between different StatusPresets
            var tempPositiveUniques = GetCommonList(uniqueCommentPositiveEmails, uniqueCommentPositiveEmails.Count - 1).ToList();
            // Passing Count - 1 makes the recursion cover every list, so with lists [a,b], [b,c]
            // and [b] the result is [b]; with a single preset every one of its emails counts as
            // common.
            var tempNegativeUniques = GetCommonList(uniqueCommentNegativeEmails, uniqueCommentNegativeEmails.Count - 1).ToList();

            // Remove common emails from the new lists
            foreach (var preset in allPresets)
            {
                // RemoveAll drops every occurrence, including repeats within one preset, so a
                // common email is never inserted again for a specific preset.
                preset.Item2.RemoveAll(x => tempPositiveUniques.Contains(x));
                preset.Item3.RemoveAll(x => tempNegativeUniques.Contains(x));
            }

            // The same command object is reused for every insert; its parameters are added once
            // here and only their values change per row.
            cmd.CommandText = insertSolidActionSql;
            cmd.Parameters.Add("StatusPresetID", SqlDbType.BigInt);
            cmd.Parameters.Add("Direction", SqlDbType.Int);
            cmd.Parameters.Add("Email", SqlDbType.NVarChar, 300);
            cmd.Parameters.Add("InsertOwnedEmail", SqlDbType.Bit);
            
            // Emails common to all presets are written once per direction with no parent preset
            // and never marked as owned.
            tempPositiveUniques.ForEach(x =>
            {
                // Need a dummy parent Id
                cmd.Parameters["StatusPresetID"].Value = DBNull.Value;
                cmd.Parameters["Direction"].Value = 0;
                cmd.Parameters["Email"].Value = x;
                cmd.Parameters["InsertOwnedEmail"].Value = false;
                SqlHelper.Execute(cmd);
            });

            tempNegativeUniques.ForEach(x =>
            {
                cmd.Parameters["StatusPresetID"].Value = DBNull.Value;
                cmd.Parameters["Direction"].Value = 1;
                cmd.Parameters["Email"].Value = x;
                cmd.Parameters["InsertOwnedEmail"].Value = false;
                SqlHelper.Execute(cmd);
            });


            // Insert all emails that are not unique to each StatusPreset
            allPresets.ForEach(preset => InsertPresetEmails(preset, statusPresets, cmd));

            // Without Complete the scope rolls back on dispose and none of the inserts are kept.
            ts.Complete();
        }

        return 1;
    }

    /// <summary>
    /// Insert the emails of the given status preset, making sure its owned emails are inserted
    /// </summary>
    private static void InsertPresetEmails(Tuple<long, List<string>, List<string>> preset, List<Tuple<long, string, string>> statusPresets, SqlCommand cmd)
    {
        long statusPresetId = preset.Item1;
        List<string> positiveEmails = preset.Item2;
        List<string> negativeEmails = preset.Item3;

        // First assumes every preset in allPresets has a matching entry, which holds because both
        // lists are filled in the same loop.
        string ownedPositiveEmail = statusPresets.First(x => x.Item1 == statusPresetId).Item2;
        // The owned email may have been removed as a common email, in which case it is no longer
        // in the list and this is false.
        bool hasOwnedPositiveEmail = positiveEmails.Any(x => x == ownedPositiveEmail);
        string ownedNegativeEmail = statusPresets.First(x => x.Item1 == statusPresetId).Item3;
        bool hasOwnedNegativeEmail = negativeEmails.Any(x => x == ownedNegativeEmail);

        // Insert email into each status preset
        positiveEmails.ForEach(presetEmail => InsertPresetEmail(presetEmail, cmd, statusPresetId, 0, ownedPositiveEmail));
        // Each remaining email is flagged as owned only when it equals the preset's first email.
        negativeEmails.ForEach(presetEmail => InsertPresetEmail(presetEmail, cmd, statusPresetId, 1, ownedNegativeEmail));

        // Make sure the owned emails are inserted for this preset
        if (!hasOwnedPositiveEmail)
        {
            // Re-inserts the owned email under this preset when it was removed as common, so the
            // preset still gets its own owned row; if the column held no emails the owned value is
            // the empty string and that is what gets inserted.
            cmd.Parameters["StatusPresetID"].Value = statusPresetId;
            cmd.Parameters["Direction"].Value = 0;
            cmd.Parameters["Email"].Value = ownedPositiveEmail;
            cmd.Parameters["InsertOwnedEmail"].Value = true;
            SqlHelper.Execute(cmd);
        }

        if (!hasOwnedNegativeEmail)
        {
            cmd.Parameters["StatusPresetID"].Value = statusPresetId;
            cmd.Parameters["Direction"].Value = 1;
            cmd.Parameters["Email"].Value = ownedNegativeEmail;
            cmd.Parameters["InsertOwnedEmail"].Value = true;
            SqlHelper.Execute(cmd);
        }
    }

    /// <summary>
    /// Insert a single email for the given status preset
    /// </summary>
    private static void InsertPresetEmail(string presetEmail, SqlCommand cmd, long statusPresetId, int direction, string ownedEmail)
    {
        cmd.Parameters["StatusPresetID"].Value = statusPresetId;
        cmd.Parameters["Direction"].Value = direction;
        cmd.Parameters["Email"].Value = presetEmail;
        // A duplicate of the owned email within one preset is also flagged true, since the flag is
        // a plain string comparison.
        cmd.Parameters["InsertOwnedEmail"].Value = (presetEmail == ownedEmail);
        SqlHelper.Execute(cmd);
    }

    /// <summary>
    /// Retrieve the emails common to all of the given email lists
    /// </summary>
    private IEnumerable<string> GetCommonList(List<List<string>> emails, int index)
    {
        // Recursion walks from the last list down to the first, intersecting each with the running
        // result, so depth equals the number of presets.
        if ( index > 0)
        {
            return emails[index].Intersect(GetCommonList(emails, index - 1));
        }

        if (index == 0)
        {
            // The first list is returned as is, so duplicates inside it survive only when it is
            // the only list; Intersect removes them otherwise.
            return emails[0];
        }

        // Reached only when index is negative, which happens when no presets were read, giving an
        // empty common list.
        return new List<string>();
    }

    /// <summary>
    /// Perform step specific migration review
    /// </summary>
    protected override int CheckPreconditions(SqlConnection con)
    {
        return 1;
    }
}
