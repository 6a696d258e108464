namespace TorroVia.Mail.Pop
{
	/// <summary>
	/// Summary description for IPopAuthentication.
	/// </summary>
	public interface IPopAuthentication
	{
		/// <summary>
		/// Receives the PopProtocol to authenticate on and returns a bool result.
		/// </summary>
		bool Authenticate(PopProtocol pop);
	}
}
