public partial class PurgeProcedures
{
    /// <summary>
    /// Getter-only static property, so callers can read this command text but never assign it.
    /// </summary>
    private static string PurgePrintResultCommandText
    {
        get
        {
            return "";
        }
    }
}
