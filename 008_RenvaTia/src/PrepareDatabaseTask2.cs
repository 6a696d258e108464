using log4net;
using System.Data.SqlClient;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;

/// <summary>
/// Migration task that prepares the database connection and clears the connection pools
/// </summary>
public class PrepareDatabaseTask2 : MigrationTaskBase
{
    /// <summary>
    /// The migration task Code
    /// </summary>
    public override MigrationTaskTypeCode TaskTypeCode
    {
        get { return MigrationTaskTypeCode.PrepareDatabaseTask; }
    }

    protected PrepareDatabaseTask2(PrepareDatabaseTask2 source) : base(source) { }

    /// <summary>
    /// Clone the task
    /// </summary>
    public override MigrationTaskBase Clone()
    {
        return new PrepareDatabaseTask2(this);
    }


    /// <summary>
    /// There are 4 work units for this task
    /// </summary>
    protected override int GetResultCount(SqlConnection con)
    {
        return 4;
    }

    /// <summary>
    /// Prepare the database
    /// </summary>
    protected override int ExecuteMigration()
    {
        // get the database connection
        using (SqlConnection con = OpenConnection(this))
        {
            // prepare the connection
            SqlSessionHelper.PrepareConnection(con);

            // load and run the check script
            ((IScriptSource) ScriptLoader).LoadScript("PrepareDatabaseCheck").Execute(con);

            // completed
            ConsumeWorkUnits();

            // clear the connection pools
            SqlConnection.ClearAllPools();

            // completed
            ConsumeWorkUnits();
        }

        return 0;
    }
}
