/// <summary>
/// Command texts used to purge old data
/// </summary>
public partial class PurgeProcedures
{
    /// <summary>
    /// Command text that purges print results
    /// </summary>
    private static string PurgePrintResultCommandText
    {
        get
        {
            int key = 3;
            return Strings.AuditService2("", key);
        }
    }
}
