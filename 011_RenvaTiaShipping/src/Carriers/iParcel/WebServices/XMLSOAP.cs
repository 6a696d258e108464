using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using Selteza.Shared.Net;

// The i-parcel XML upload web service client (document/literal): the request classes upload an XML document under a file name
// and read the answer as a data set. The caller's log entry records the call.
namespace RenvaTia.Shipping.Carriers.iParcel.WebServices
{
    [WebServiceBinding(Name = "XMLSOAPSoap", Namespace = Ns)]
    [System.ComponentModel.DesignerCategory("code")]
    public class XMLSOAP : SoapHttpClientProtocol
    {
        private const string Ns = "http://tempuri.org/";
        private readonly ApiLogEntry logEntry;

        public XMLSOAP(ApiLogEntry logEntry)
        {
            this.logEntry = logEntry;
        }

        [SoapDocumentMethod(Ns + "UploadXMLFile", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet UploadXMLFile(string FileName, string xml)
        {
            logEntry?.LogRequest(xml);
            DataSet result = (DataSet) Invoke("UploadXMLFile", new object[] { FileName, xml })[0];
            logEntry?.LogResponse(result?.GetXml());
            return result;
        }
    }
}
