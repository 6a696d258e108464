namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for DeleteCallback.
	/// </summary>
	internal delegate void DeleteCallback(DeleteType deletetype, System.Collections.Hashtable paramlist); 
}
