public partial class PurgeProcedures
{
	/// <summary>
	/// Command text is rebuilt on each read, because the getter caches nothing.
	/// </summary>
	private static string PurgeEmailOutboundCommandText
	{
		get
		{
			int key = 7;
			return global::a.b("", key);
		}
	}
}
