using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using RenvaTia.Data.Administration.UpdateFrom2x.Database;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;

/// <summary>
/// Migration task that checks foreign key and check constraints
/// </summary>
public class CheckConstraintsTask2 : MigrationTaskBase
{
    // Logger 
    private static readonly ILog log = LogManager.GetLogger(typeof(CheckConstraintsTask2));

    /// <summary>
    /// The migration task Code
    /// </summary>
    public override MigrationTaskTypeCode TaskTypeCode
    {
        get { return MigrationTaskTypeCode.CheckConstraintsTask; }
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    public CheckConstraintsTask2(CheckConstraintsTask2 source)
        : base(source)
    {

    }

    /// <summary>
    /// Clone this migration task with an uncomitted configuration
    /// </summary>
    public override MigrationTaskBase Clone()
    {
        return new CheckConstraintsTask2(this);
    }

    /// <summary>
    /// Called to execute the migration task
    /// </summary>
    protected override int ExecuteMigration()
    {
        // get the database connection
        using (SqlConnection con = OpenConnection(this))
        {
            Progress.Detail = "Checking integrity constraints...";

            // load the script that finds every invalid constraint
            string checkScript = ((IScriptSource) ScriptLoader).LoadScript("CheckConstraints").Text;

            List<ConstraintRecord> invalidConstraints = new List<ConstraintRecord>();

            using (SqlCommand cmd = SqlHelper.Create(con))
            {
                cmd.CommandTimeout = 300;
                cmd.CommandText = checkScript;
                cmd.CommandType = CommandType.Text;

                using (SqlDataReader reader = SqlHelper.ExecuteReader(cmd))
                {
                    do
                    {
                        while (reader.Read())
                        {
                            invalidConstraints.Add(new ConstraintRecord
                            {
                                SchemaName = (string) reader["SchemaName"],
                                TableName = (string) reader["TableName"],
                                ConstraintName = (string) reader["ConstraintName"]
                            });
                        }
                    }
                    while (reader.NextResult());
                }
            }

            // log results
            if (invalidConstraints.Count > 0)
            {
                log.ErrorFormat("Found integrity constraint violations in database {0}:", Database);
                invalidConstraints.ForEach(record => log.ErrorFormat("Schema: {0}. Table: {1}. Constraint: {2}.", record.SchemaName, record.TableName, record.ConstraintName));

                throw new MigrationException(string.Format("Found {1} integrity constraint violations in database {0}.", Database, invalidConstraints.Count));
            }

            ConsumeWorkUnits();
        }

        return 1;
    }

    /// <summary>
    /// There is a single work unit for this task
    /// </summary>
    protected override int GetResultCount(SqlConnection con)
    {
        return 1;
    }

    /// <summary>
    /// A constraint that failed validation
    /// </summary>
    private class ConstraintRecord
    {
        public string SchemaName { get; set; }

        public string TableName { get; set; }

        public string ConstraintName { get; set; }
    }
}
