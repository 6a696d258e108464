namespace TorroVia.Mail
{
	/// <summary>
	/// This class provides support for licensing in generic Licensed projects.
	/// See the TorroVia.Licensing.TorroViaLicenseProvider class for a complete
	/// explanation.
	/// </summary>
	public class MailSSLLicenseProvider : Licensing.TorroViaLicenseProvider
	{
		/// <summary>
		/// This constructor simply adds the listings of names that are necessary for this
		/// component to work. If Mail.NET is incorporated into another licensed product that
		/// subclasses this class, it would add the master control's product name here.
		/// </summary>
		public MailSSLLicenseProvider()
		{
			// Only the two Enterprise names are listed, so the other names accepted for mail do
			// not unlock SSL.
			_productnames.Add("TorroVia.NET Enterprise 1.x");
			_productnames.Add("TorroVia.NET Enterprise Mail 1.x");
		}
	}
}
