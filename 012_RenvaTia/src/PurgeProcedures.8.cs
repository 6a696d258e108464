/*
 * Supplies a private static command text to the other parts of PurgeProcedures.
 */
using System.Data.SqlClient;

public partial class PurgeProcedures
{
    /// <summary>
    /// Read-only, with a fixed value; no setter exists.
    /// </summary>
    private static string PurgeLabelCommandText
    {
        get { return ""; }
    }
}
