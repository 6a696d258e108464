using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Selteza.Shared.Net;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.iParcel.WebServices;

namespace RenvaTia.Shipping.Carriers.iParcel.Net
{
    /// <summary>
    /// Represents a request to a SoapAPI call
    /// </summary>
    public abstract class IParcelRequestBase
    {
        // Logger
        protected static readonly ILog log = LogManager.GetLogger(typeof(IParcelRequestBase));

        readonly AccountCredentials account;
        private List<IParcelShipmentRequest> nodeList;
        private string apiLogName;

        /// <summary>
        /// Gets the name of the request.
        /// </summary>
        public abstract string GetFileName();
        /// <summary>
        /// Gets the type of the request.
        /// </summary>
        public abstract string GetRootElementName();

        /// <summary>
        /// Initializes the IParcelRequestBase class
        /// </summary>
        protected IParcelRequestBase(AccountCredentials account, string apiLogName)
        {
            this.account = account;
            SetLogContext(apiLogName);

            SetItems(new List<IParcelShipmentRequest>());
        }

        /// <summary>
        /// Gets the iParcel account instance
        /// </summary>
        protected AccountCredentials GetAccount()
        {
            return account;
        }

        /// <summary>
        /// Gets the list of request nodes
        /// </summary>
        public List<IParcelShipmentRequest> GetItems()
        {
            return nodeList;
        }

        /// <summary>
        /// Sets the list of request nodes
        /// </summary>
        private void SetItems(List<IParcelShipmentRequest> value)
        {
            nodeList = value;
        }

        /// <summary>
        /// Gets the name to log the request under
        /// </summary>
        public string GetLogContext()
        {
            return apiLogName;
        }

        /// <summary>
        /// Sets the name to log the request under
        /// </summary>
        private void SetLogContext(string value)
        {
            apiLogName = value;
        }

        /// <summary>
        /// Returns the XML request for the call
        /// </summary>
        public string BuildRequestXml()
        {
            XElement requestMessageElement = new XElement(GetRootElementName());
            foreach (IParcelShipmentRequest currentNode in GetItems())
            {
                requestMessageElement.Add(currentNode.GetXmlNode());
            }

            return new XDocument(new XDeclaration("", "", ""), requestMessageElement).ToString();
        }

        /// <summary>
        /// Calls the web service and returns the resulting data set
        /// </summary>
        public virtual DataSet SendRequest()
        {
            try
            {
                using (XMLSOAP service = new XMLSOAP(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.iParcel, GetLogContext())))
                {
                    string xml = BuildRequestXml();
                    DataSet dataSet = service.UploadXMLFile(GetFileName(), xml);
                    ValidateResponse(dataSet);

                    return dataSet;
                }
            }
            catch (Exception ex)
            {
                log.Error("", ex);
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(iParcelException));
            }
        }

        /// <summary>
        /// Verifies there were no errors in the response
        /// </summary>
        /// <exception cref="iParcelException"></exception>
        protected virtual void ValidateResponse(DataSet dataSet)
        {
            if (dataSet == null || dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0 || dataSet.Tables.Contains("complete"))
            {
                if (dataSet == null || !dataSet.Tables.Contains("complete") || dataSet.Tables["complete"].Rows.Count == 0)
                {
                    throw new iParcelException("Bad data received, please verify RenvaTia developers are tracking this error before continuing.");
                }

                throw new iParcelException(dataSet.Tables["complete"].Rows[0][0].ToString());
            }
        }
    }
}
