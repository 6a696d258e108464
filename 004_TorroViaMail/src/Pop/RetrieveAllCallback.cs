namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for RetrieveAllCallback.
	/// </summary>
	internal delegate void RetrieveAllCallback(bool delete);
}
