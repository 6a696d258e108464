using System.Xml;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class LicenseResponseTests
    {
        static XmlDocument Xml(string text)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(text);
            return xml;
        }

        // The licence server's answer about a store licence: an answer carrying an error message is a refusal, and an
        // answer that names no active licence leaves the store unlicensed (not active, no trial, no customer)
        [Fact]
        public void RefusedOrEmptyAnswerLeavesTheStoreUnlicensed()
        {
            StoreEntity store = new StoreEntity();

            TangoException refusal = Assert.Throws<TangoException>(() =>
                new LicenseResponse(Xml("<ErrorMessageXPath>Licence refused</ErrorMessageXPath>"), store));
            Assert.Equal("Licence refused", refusal.Message);

            ILicenseOption answer = new LicenseResponse(Xml("<Response><Key>ABC</Key></Response>"), store);
            Assert.False(answer.Active);
            Assert.False(answer.InTrial);
            Assert.False(answer.TrialIsExpired);
            Assert.Equal(string.Empty, answer.TangoCustomerID);
        }
    }
}
