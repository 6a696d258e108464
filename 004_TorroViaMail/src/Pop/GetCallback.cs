using System.IO;

namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for GetCallback.
	/// </summary>
	internal delegate void GetCallback(int index, Stream stream, bool delete);
}
