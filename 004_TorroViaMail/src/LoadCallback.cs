using System.IO;

namespace TorroVia.Mail
{
	/// <summary>
	/// Summary description for LoadCallback.
	/// </summary>
	internal delegate void LoadCallback(Stream stream);
}
