using RenvaTia.Shipping.Carriers.OnTrac.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
	/// <summary>
	/// Service type settings for OnTrac
	/// </summary>
	[System.CLSCompliant(false)]
	public class OnTracPackageSettings : ServiceTypeSettingsBase<OnTracPackageType>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public OnTracPackageSettings()
		{
		}
	}
}
