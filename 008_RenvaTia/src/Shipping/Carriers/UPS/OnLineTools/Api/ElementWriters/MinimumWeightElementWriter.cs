using System.Xml;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
	/// <summary>
	/// Service type element writer that never reports a weight of zero or less
	/// </summary>
	public class MinimumWeightElementWriter : ServiceTypeElementWriter
	{
		public MinimumWeightElementWriter(XmlWriter xmlWriter, UpsServiceType serviceType)
			: base(xmlWriter, serviceType)
		{
		}

		public override double GetConvertedWeight(UpsPackageEntity package, ServicePackageRule packageRule)
		{
			double d = base.GetConvertedWeight(package, packageRule);
			if (d <= 0.0)
			{
				d = 0.1;
			}
			return d;
		}
	}
}
