using System;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;

/// <summary>
/// This step is responsible for updating the schema version
/// </summary>
public class UpdateSchemaVersionMigrationTask : MigrationTaskBase
{
    #pragma warning disable CS1591
    public override MigrationTaskTypeCode GetTaskTypeCode() => MigrationTaskTypeCode.UpdateSchemaVersionTask;

    /// <summary>
    /// Deep clone
    /// </summary>
    public UpdateSchemaVersionMigrationTask(UpdateSchemaVersionMigrationTask toClone) : base(toClone)
    {
    }

    /// <summary>
    /// Clone the given task
    /// </summary>
    public override MigrationTaskBase Clone() => new UpdateSchemaVersionMigrationTask(this);

    /// <summary>
    /// Execute the migration task
    /// </summary>
    protected override int Execute()
    {
        var finalSchemaVersion = new Version(Resources.SchemaVersion_3_0_4_21);

        Progress.SetDetail($"{TaskName} to {finalSchemaVersion}");

        using (var connection = CreateAndOpenConnection(this))
        {
            SchemaVersionReader.UpdateSchemaVersion(connection, finalSchemaVersion);
        }

        return 0;
    }

    /// <summary>
    /// Perform step specific migration review
    /// </summary>
    protected override int CheckPreconditions(System.Data.SqlClient.SqlConnection con)
    {
        return 1;
    }
}
