using System;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml.Linq;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1.Net
{
    /// <summary>
    /// Puts RewriteScanFormMessage on a proxy's CreateScanForm call
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RewriteScanFormMessageAttribute : SoapExtensionAttribute
    {
        public override Type ExtensionType => typeof(RewriteScanFormMessage);

        public override int Priority { get; set; }
    }

    /// <summary>
    /// Express1 answers CreateScanForm with a ScanFormId and a Url element for each scan form it made, where the
    /// proxy's call has room for one of each: the answer is rewritten so that each holds all of them, separated by
    /// spaces (the account client splits them again). The request goes out unchanged.
    /// </summary>
    public class RewriteScanFormMessage : SoapExtension
    {
        private Stream wireStream;
        private Stream messageStream;

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute) => null;

        public override object GetInitializer(Type serviceType) => null;

        public override void Initialize(object initializer)
        {
        }

        public override Stream ChainStream(Stream stream)
        {
            wireStream = stream;
            messageStream = new MemoryStream();
            return messageStream;
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    messageStream.Position = 0;
                    messageStream.CopyTo(wireStream);
                    break;

                case SoapMessageStage.BeforeDeserialize:
                    XDocument answer = XDocument.Load(wireStream);
                    foreach (XElement response in answer.Descendants().Where(e => e.Name.LocalName == "CreateScanFormResponse").ToList())
                    {
                        foreach (var repeated in response.Elements().GroupBy(e => e.Name)
                            .Where(g => (g.Key.LocalName == "ScanFormId" || g.Key.LocalName == "Url") && g.Count() > 1).ToList())
                        {
                            repeated.First().Value = string.Join(" ", repeated.Select(e => e.Value));
                            foreach (XElement extra in repeated.Skip(1).ToList())
                            {
                                extra.Remove();
                            }
                        }
                    }
                    answer.Save(messageStream);
                    messageStream.Position = 0;
                    break;
            }
        }
    }
}
