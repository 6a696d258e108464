using System.IO;

namespace TorroVia.Mail
{
	using Encoding;

	/// <summary>
	/// Summary description for AddAttachmentCallback.
	/// </summary>
	internal delegate Attachment AddAttachmentCallback(Stream stream, string streamname, IEncoder encoder);
}
