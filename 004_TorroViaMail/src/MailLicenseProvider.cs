namespace TorroVia.Mail
{
	///	<summary>
	///	This class provides support for licensing in generic Licensed projects.
	///	See the TorroVia.Licensing.TorroViaLicenseProvider class for a complete
	///	explanation.
	///	</summary>
	///	(**NOT_PUBLISHED**)
	[DoNotDocument()]
	public class MailLicenseProvider : Licensing.TorroViaLicenseProvider
	{
		/// <summary>
		/// This constructor simply adds the listings of names that are necessary for this
		/// component to work. If Mail.NET is incorporated into another licensed product that
		/// subclasses this class, it would add the master control's product name here.
		/// </summary>
		public MailLicenseProvider()
		{
			// Each name added here is accepted as a valid product licence for this component.
			_productnames.Add("TorroVia.NET Enterprise 1.x");
			_productnames.Add("TorroVia.NET Enterprise Mail 1.x");
			_productnames.Add("TorroVia.NET Mail 1.x");
			_productnames.Add("Mail.NET v1.0");
		}
	}
}
