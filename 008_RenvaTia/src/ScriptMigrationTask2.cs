using System;
using System.IO;
using System.Data.SqlClient;
using log4net;
using System.Transactions;
using RenvaTia.Data.Administration.UpdateFrom2x.Database;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;

/// <summary>
/// Implementation of MigrationTask that executes a .sql script
/// </summary>
public class ScriptMigrationTask2 : MigrationTaskBase
{
    // logger
    static readonly ILog log = LogManager.GetLogger(typeof(ScriptMigrationTask2));

    // the script to run
    string script = "";

    // the progress text to show while running
    string progressText = "";

    /// <summary>
    /// The migration task Code
    /// </summary>
    public override MigrationTaskTypeCode TaskTypeCode
    {
        get { return MigrationTaskTypeCode.ScriptMigrationTask; }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public ScriptMigrationTask2() : base("")
    {

    }

    /// <summary>
    /// Constructor
    /// </summary>
    public ScriptMigrationTask2(string name, string script, SchemaVersion runPattern, MigrationPolicy characteristics, string progressText) 
        : base (name, runPattern, characteristics)
    {
        this.script = script;
        this.progressText = progressText;
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    public ScriptMigrationTask2(ScriptMigrationTask2 source) : base(source)
    {
        script = source.script;
        progressText = source.progressText;
    }

    /// <summary>
    /// Clone the task
    /// </summary>
    public override MigrationTaskBase Clone()
    {
        return new ScriptMigrationTask2(this);
    }

    /// <summary>
    /// Read out how many times the script says should occur
    /// </summary>
    protected override int GetResultCount(SqlConnection con)
    {
        string scriptString = script;

        if (scriptString.EndsWith(".sql"))
        {
            scriptString = scriptString.Substring(0, scriptString.Length - 4);
        }

        scriptString += MigrationRunPatternUtility.RunPatternSuffix;

        ScriptStatement loadedBatch = ScriptLoader.Load(scriptString);
        if (loadedBatch == null)
        {
            return 1;
        }

        // Use the batch count if it's a multi-step script
        if (loadedBatch.Statements.Count > 1)
        {
            return loadedBatch.Statements.Count;
        }

        try
        {
            using (SqlCommand cmd = SqlHelper.Create(con))
            {
                cmd.CommandText = loadedBatch.Text;
                object result = SqlHelper.ExecuteScalar(cmd);

                // It's a count
                if (result != null && result.GetType() == typeof(int))
                {
                    return (int) result;
                }
                // It's either no rows or a single count
                else
                { 
                    return 1;
                }
            }
        }
        catch (SqlException ex)
        {
            throw new MigrationException(String.Format("Error occurred preparing script '{0}'.", loadedBatch.Name), ex);
        }
    }

    /// <summary>
    /// Called to execute the migration task
    /// </summary>
    protected override int ExecuteMigration()
    {
        ScriptStatement loadedBatch = ScriptLoader.Load(script);

        Progress.Detail = progressText;

        // Make sure our script runs in one transaction
        using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(20)))
        {
            // Have to open the connection after the transaction starts
            using (SqlConnection con = OpenConnection(this))
            {
                try
                {
                    // Execute in it's own handcrafted fashion
                    if (loadedBatch.Statements.Count > 1)
                    {
                        loadedBatch.Progress += new ScriptProgressHandler(ScriptProgress);
                        loadedBatch.Execute(con);
                        
                        transaction.Complete();

                        return ActualWorkCount;
                    }
                    else
                    {
                        using (SqlCommand cmd = SqlHelper.Create(con))
                        {
                            // Set the deadlock priority to low
                            cmd.CommandText = "SET DEADLOCK_PRIORITY LOW";
                            SqlHelper.ExecuteNonQuery(cmd);

                            // Run the script
                            cmd.CommandText = loadedBatch.Text;
                            
                            log.InfoFormat("Executing {0} on {1}.", loadedBatch.Name, this.Database);

                            object result = SqlHelper.ExecuteScalar(cmd);
                            transaction.Complete();

                            // It's a count
                            if (result != null && result.GetType() == typeof(int))
                            {
                                return (int) result;
                            }
                            // It's either no rows or a single count
                            else
                            {
                                return RunPattern == SchemaVersion.ScriptKnowsUnitsAffected ? 0 : 1;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    log.ErrorFormat("Error occurred on Line {1} running script '{0}' using Execution Plan '{2}': {3}", loadedBatch.Name, ex.LineNumber, ExecutionPlanIdentifier, ex.Message);
                    throw new MigrationException(String.Format("Error occurred running script '{0}' at line {1}: {2}", loadedBatch.Name, ex.LineNumber, ex.Message), ex);
                }
            }
        }
    }

    /// <summary>
    /// Called by the script as it wants to increment our progress
    /// </summary>
    void ScriptProgress(object sender, ScriptEventArgs e)
    {
        ConsumeWorkUnits();
    }


}
