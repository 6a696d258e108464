/*
 * Declares an internal callback type that receives a stream and returns nothing.
 */
using System.IO;

namespace TorroVia.Mail
{
	internal delegate void StoreCallback(Stream stream);
}
