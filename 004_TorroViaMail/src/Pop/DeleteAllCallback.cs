namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for DeleteAllCallback.
	/// </summary>
	internal delegate void DeleteAllCallback();
}
