using System;
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.Magento.WebServices;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Provides an interface for the standard Generic Magento module api
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self, RegisterAs = ComponentLifetime.ImplementedInterfaces)]
    public class MagentoStoreModule : GenericStoreModule
    {
        MagentoService service;

        string sessionId = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public MagentoStoreModule(MagentoStoreEntity store)
            : base(store)
        {

        }

        /// <summary>
        /// Execute the given action against the store
        /// </summary>
        protected override GenericModuleContext ExecuteAction(ApiRequest request, string action)
        {
            MagentoStoreEntity magentoStore = (MagentoStoreEntity)Store;

            request.Variables.Add(GenericApiDownloader.StoreIDVariable, magentoStore.ModuleOnlineStoreCode);

            // Magento orders can either be downloaded with the customer or recipient email, so we need to parameter to inform the download
            request.Variables.Add(MagentoConfigurationControl.TrackingEmailsVariableName, magentoStore.MagentoTrackingEmails ? "true" : "false");

            if (action == "more")
            {
                return ProcessMore(request);
            }

            if (action == "moreIndividual")
            {
                return ProcessMoreIndividual(request);
            }

            if (action == "specific")
            {
                return ProcessSpecific(request);
            }

            if (action == "statuscodes")
            {
                return ProcessStatusCodes(request);
            }

            if (action == "updatestatus")
            {
                return ProcessUpdateStatus(request);
            }

            if (action == "moduleinfo")
            {
                return ProcessModuleInfo(request);
            }

            throw new InvalidOperationException("Invalid call to DoExecute for Magento with action " + action);
        }

        /// <summary>
        /// Create the MagentoService for the store and log in with it if there is no session yet
        /// </summary>
        private MagentoService Login(string apiLogName)
        {
            service = new MagentoService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.Magento, apiLogName));
            service.Url = GetMagentoApi();

            if (string.IsNullOrEmpty(sessionId))
            {
                sessionId = service.login(((MagentoStoreEntity)Store).ModuleUsername, PasswordEncryptor.Decrypt(((MagentoStoreEntity)Store).ModulePassword, ((MagentoStoreEntity)Store).ModuleUsername));
            }

            return service;
        }

        /// <summary>
        /// Prepares the API URL to use for the sub-actions of this downloader
        /// </summary>
        private string GetMagentoApi()
        {
            const string apiExtension = "/renvatia/api/";

            Uri defaultUri = new Uri(((MagentoStoreEntity) Store).ModuleUrl);
            return defaultUri.AbsoluteUri.TrimEnd('/') + apiExtension;
        }

        /// <summary>
        /// Send the request for more orders
        /// </summary>
        private GenericModuleContext ProcessMore(HttpRequest2 request)
        {
            return Process("more", request.Variables);
        }

        /// <summary>
        /// Send the request for more orders individually
        /// </summary>
        private GenericModuleContext ProcessMoreIndividual(HttpRequest2 request)
        {
            return Process("moreIndividual", request.Variables, "start", "maxcount", "storecode");
        }

        /// <summary>
        /// Send the request for a specific order
        /// </summary>
        private GenericModuleContext ProcessSpecific(HttpRequest2 request)
        {
            return Process("specific", request.Variables, "orderid", "storecode");
        }

        /// <summary>
        /// Send the request for the online status codes
        /// </summary>
        private GenericModuleContext ProcessStatusCodes(HttpRequest2 request)
        {
            return Process("statuscodes", request.Variables);
        }

        /// <summary>
        /// Send the request to update the status of an order
        /// </summary>
        private GenericModuleContext ProcessUpdateStatus(HttpRequest2 request)
        {
            return Process("updatestatus", request.Variables, "order", "updatestatus", "code", "comment", "isCustomerNotified", "storecode");
        }

        /// <summary>
        /// Send the request for the module information
        /// </summary>
        private GenericModuleContext ProcessModuleInfo(HttpRequest2 request)
        {
            return Process("moduleinfo", request.Variables);
        }

        /// <summary>
        /// Send the request and parse the results.
        /// </summary>
        private GenericModuleContext Process(string api, HttpVariableCollection variables, params string[] parameterNames)
        {
            try
            {
                using (MagentoService service = Login(api))
                {
                    object[] parameters = null;
                    if(parameterNames != null)
                    {
                        List<object> parameterValues = new List<object>();

                        foreach (string parameterName in parameterNames)
                        {
                            parameterValues.Add(variables[parameterName]);
                        }

                        parameters = parameterValues.ToArray();
                    }

                    GenericModuleContext genericResponse =
                        new GenericModuleContext(service.call(sessionId, string.Format(MagentoConstants.ModuleName + ".{0}", api), parameters) as string);

                    UpdateModuleCompatibility(genericResponse.GetVersion());
                    UpdateModuleInformation(genericResponse.GetMinimumVersion());

                    if (genericResponse.HasModuleName())
                    {
                        throw new GenericStoreException(genericResponse.GetModuleDescription());
                    }

                    return genericResponse;
                }
            }
            catch (InvalidOperationException ex) when (ex.Message.Contains("'UTF-8', hexadecimal value"))
            {
                // These are caused generally by Magento sending invalid characters, which makes the response
                // from the server impossible to read, so the error is passed on to the user
                throw new GenericStoreException(ex.Message, ex);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(GenericStoreException));
            }
        }
    }
}
