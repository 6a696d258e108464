using System;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// The licence server's answer about a store licence
    /// </summary>
    /// <remarks>The answer's element names are not shipped: each value is read from the element named as its member
    /// (the rule of AccountVersion). An answer holding an error message is a refusal.</remarks>
    public class LicenseResponse : ILicenseOption
    {
        public LicenseResponse(XmlDocument xml, StoreEntity store)
        {
            XPathNavigator navigator = xml.CreateNavigator();

            string error = XPathReader.Evaluate(navigator, AccountVersion.ErrorMessageXPath, string.Empty);
            if (!string.IsNullOrEmpty(error))
            {
                throw new TangoException(error);
            }

            Key = XPathReader.Evaluate(navigator, "//" + nameof(Key), string.Empty);
            Description = XPathReader.Evaluate(navigator, "//" + nameof(Description), string.Empty);
            TangoCustomerID = XPathReader.Evaluate(navigator, "//" + nameof(TangoCustomerID), string.Empty);
            Active = XPathReader.Evaluate(navigator, "//" + nameof(Active), false);
            InTrial = XPathReader.Evaluate(navigator, "//" + nameof(InTrial), false);
            RecurlyTrialEndDate = XPathReader.Evaluate(navigator, "//" + nameof(RecurlyTrialEndDate), DateTime.MinValue);
            UpsStatus = XPathReader.Evaluate(navigator, "//" + nameof(UpsStatus), UpsStatus.None);
            Edition = new Edition(store);
        }

        public string Key { get; }

        public string Description { get; }

        public string TangoCustomerID { get; }

        public bool Active { get; }

        public Edition Edition { get; }

        public bool InTrial { get; }

        public bool TrialIsExpired => InTrial && RecurlyTrialEndDate < DateTime.UtcNow;

        public int DaysLeftInTrial => TrialIsExpired ? 0 : Math.Max(0, (int) Math.Ceiling((RecurlyTrialEndDate - DateTime.UtcNow).TotalDays));

        public DateTime RecurlyTrialEndDate { get; }

        public UpsStatus UpsStatus { get; }
    }
}
