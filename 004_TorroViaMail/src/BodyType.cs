/*
 * Names three message body kinds, pinned to the integer values 0 through 2.
 */
namespace TorroVia.Mail
{
	internal enum BodyType
	{
		PlainText = 0,
		Html = 1,
		HtmlUri = 2
	}
}
