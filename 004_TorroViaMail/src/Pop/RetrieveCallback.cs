namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for RetrieveCallback.
	/// </summary>
	internal delegate void RetrieveCallback(RetrieveType retrievetype, System.Collections.Hashtable paramlist);
}
