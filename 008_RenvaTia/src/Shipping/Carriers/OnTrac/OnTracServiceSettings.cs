using RenvaTia.Shipping.Carriers.OnTrac.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.OnTrac
{
	/// <summary>
	/// Packaging type settings for OnTrac
	/// </summary>
	[System.CLSCompliant(false)]
	public class OnTracServiceSettings : PackagingTypeSettingsBase<OnTracPackagingType>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public OnTracServiceSettings()
		{
		}
	}
}
