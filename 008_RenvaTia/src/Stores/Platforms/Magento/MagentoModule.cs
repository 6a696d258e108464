/*
 * Sends requests from the generic store module pipeline to a Magento module over HTTP and turns
 * the replies into a GenericModuleContext. ProcessRequest picks a path by action: SubmitVariables
 * posts the request's variables to a path under the store's module URL, and SubmitXml packs them
 * into one XML document; both end in SubmitRequest. SubmitRequest adds a Basic authorization
 * header, logs the request, reads the reply as XML, logs and parses its text and records the
 * module's version and minimum version. It throws a GenericStoreException carrying the module
 * description when the context reports a module name.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.GenericModule;
using System;
using System.Net;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using Autofac;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Magento module client
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class MagentoModule : GenericStoreModule, IMagentoWebClient, IMagentoModuleClient, GenericModuleClient
    {
        /// <summary>
        /// The same entity passed to the base constructor, kept with its Magento type so
        /// SubmitRequest can read its module credentials.
        /// </summary>
        readonly MagentoStoreEntity magentoStore;

        /// <summary>
        /// Constructor
        /// </summary>
        public MagentoModule(MagentoStoreEntity store) : base(store)
        {
            magentoStore = store;
        }

        /// <summary>
        /// Sends the request for the given action to the module
        /// </summary>
        protected override GenericModuleContext ProcessRequest(ApiRequest request, string action)
        {
            // Only MagentoException is converted here; other exceptions, including the
            // GenericStoreException raised by SubmitRequest, reach the caller unchanged.
            try
            {
                if (action == "")
                {
                    return SubmitVariables("", "", request);
                }

                if (action == "")
                {
                    return SubmitVariables("", "", request);
                }

                if (action == "")
                {
                    return SubmitVariables("", "", request);
                }

                if (action == "")
                {
                    return SubmitVariables("", "", request);
                }

                if (action == "")
                {
                    return SubmitXml(request);
                }

                if (action == "")
                {
                    return SubmitVariables("", "", request);
                }

                // An action that matches no branch fails here, outside the conversion below, so
                // the caller gets InvalidOperationException rather than DownloadException.
                throw new InvalidOperationException("Unknown client type: " + action);
            }
            catch (MagentoException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the variables of the given request to the module as a single XML document
        /// </summary>
        private GenericModuleContext SubmitXml(ApiRequest request)
        {
            // No verb is set on this submitter, so it keeps the submitter's default, unlike
            // SubmitVariables which forces POST.
            HttpVariableRequestSubmitter submitter = new HttpVariableRequestSubmitter();
            submitter.Uri = new Uri(Store.ModuleUrl + "");

            XElement content = CreateRequestXml(request);
            // The serialized document is sent as the value of one variable instead of one variable
            // per request value.
            submitter.Variables.Add(string.Empty, content.ToString());

            return SubmitRequest(submitter, "");
        }

        /// <summary>
        /// Builds an XML document holding the variables of the given request
        /// </summary>
        private XElement CreateRequestXml(ApiRequest request)
        {
            XElement variablesElement = new XElement("");

            // Each variable becomes a child element named after the variable, so names must be
            // valid XML names or XElement throws. For example, variables a=1 and b=2 give a root
            // holding one element that contains <a>1</a><b>2</b>.
            foreach (HttpVariable variable in request.Variables)
            {
                variablesElement.Add(new XElement(variable.Name, variable.Value));
            }

            XElement root = new XElement("");
            root.Add(variablesElement);

            return root;
        }

        /// <summary>
        /// Posts the variables of the given request to the given path of the module
        /// </summary>
        private GenericModuleContext SubmitVariables(string path, string actionName, ApiRequest request)
        {
            HttpVariableRequestSubmitter submitter = new HttpVariableRequestSubmitter();
            submitter.Uri = new Uri(Store.ModuleUrl + "" + path);
            submitter.Verb = HttpVerb.Post;

            // The submitter receives the same HttpVariable instances in the source's order, and
            // duplicates are kept.
            CopyVariables(request, submitter);

            return SubmitRequest(submitter, actionName);
        }

        /// <summary>
        /// Copies all variables from one request to another
        /// </summary>
        private void CopyVariables(ApiRequest source, ApiRequest target)
        {
            foreach (HttpVariable variable in source.Variables)
            {
                target.Variables.Add(variable);
            }
        }

        /// <summary>
        /// Submit the given request and read the module's response
        /// </summary>
        private GenericModuleContext SubmitRequest(ApiRequestBase request, string actionName)
        {
            // An empty module username selects the decrypted stored module password as the Basic
            // credential. Otherwise a REST client for this store supplies an access token.
            if (((GenericModuleStoreEntity) magentoStore).ModuleUsername == string.Empty)
            {
                request.Headers.Add(HttpRequestHeader.Authorization, "Basic " + PasswordEncryptor.Decrypt(((GenericModuleStoreEntity)magentoStore).ModulePassword, string.Empty));
            }
            else
            {
                // The REST client is resolved in a scope that is disposed after this block, so the
                // token has to be fetched inside it.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    IMagentoRestClient restClient = lifetimeScope.Resolve<IMagentoRestClient>(new TypedParameter(typeof(MagentoStoreEntity), magentoStore));
                    request.Headers.Add(HttpRequestHeader.Authorization, "Basic " + restClient.GetAccessToken());
                }
            }

            // Start logging
            ApiLogEntry logger = new ApiLogEntry(ApiLogSource.Magento, actionName);
            // The request is logged before it is sent, so it is recorded even when sending fails.
            logger.LogRequest(request);

            try
            {
                // Define the request
                using (ApiResponse response = request.GetResponse())
                {
                    string xpath = response.ReadResult();
                    // With no resolver, DTDs and external entities referenced by the response are
                    // not fetched while loading.
                    XmlDocument doc = new XmlDocument { XmlResolver = null };
                    doc.LoadXml(xpath);
                    // The navigator's Value is the concatenated text of all nodes, not the markup.
                    // For example, <a>x<b>y</b></a> yields "xy". That text, without non-printable
                    // characters, is what the context parses.
                    string loggedXpath = StringUtility.StripNonPrintableCharacters(doc.CreateNavigator().Value);

                    // HTML decoding applies only to the logged copy; the context below gets the
                    // undecoded text.
                    logger.LogResponse(HttpUtility.HtmlDecode(loggedXpath), "txt");

                    GenericModuleContext results = new GenericModuleContext(loggedXpath);
                    // The versions are recorded before the module-name check, so they are kept
                    // even when that check throws.
                    SetVersion(results.GetVersion());
                    SetMinimumVersion(results.GetMinimumVersion());

                    if (results.HasModuleName())
                    {
                        throw new GenericStoreException(results.GetModuleDescription());
                    }

                    return results;
                }
            }
            catch (Exception ex)
            {
                // A GenericStoreException found this way is rethrown as is only when its type
                // matches exactly; anything else, including subclasses, is wrapped with the
                // original as the inner exception.
                Exception exceptionToThrow = ex.GetBaseException(typeof(GenericStoreException));

                if (exceptionToThrow.GetType() == typeof(GenericStoreException))
                {
                    throw exceptionToThrow;
                }
                else
                {
                    throw new GenericStoreException(ex.Message, ex);
                }
            }
        }
    }
}
