using System.IO;

namespace TorroVia.Mail
{
	using Encoding;

	/// <summary>
	/// Summary description for AddPartCallback.
	/// </summary>
	internal delegate MessagePart AddPartCallback(Stream stream, string streamname, IEncoder encoder);
}
