namespace TorroVia.Mail
{
	/// <summary>
	/// Summary description for IMessagePart.
	/// </summary>
	public interface IMessagePart
	{
		/// <summary>
		/// Supplies the MIME header for this part; the interface sets no order for its calls.
		/// </summary>
		void SetHeader(MimeHeader header);

		void ProcessData(byte[] buffer, int size);

		string PartType
		{
			get;
		}
	}
}
