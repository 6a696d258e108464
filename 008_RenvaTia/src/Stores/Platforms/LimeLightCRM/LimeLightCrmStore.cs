using System;
using System.Xml;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.LimeLightCRM
{
	/// <summary>
	/// Specialization of GenericModuleStoreBase that checks the xml data returned by the store.
	/// </summary>
	public class LimeLightCrmStore : GenericModuleStoreBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
        public LimeLightCrmStore(GenericModuleStoreEntity store)
            : base(store)
        {

        }

        /// <summary>
        /// Verify an orders response. If the response is not valid xml and contains the text the store returns
        /// when there are no orders, a friendly error is thrown to the user.
        /// </summary>
        protected override string VerifyXml(string ordersResponse, string ordersRequestFormat)
        {
            int resourceKey = 11;

            try
            {
                XmlDocument document = new XmlDocument { XmlResolver = null };
                document.LoadXml(ordersResponse);
            }
            catch (XmlException)
            {
                // This is the string that gets returned to us if this is a good store but we don't have an open order.
                string badString = ResourceLookup.CreateTimeout("", resourceKey);

                if (ordersResponse.Contains(badString))
			    {
			        throw new GenericStoreException("There are currently no new orders to be downloaded.");
			    }
            }

            return base.VerifyXml(ordersResponse, ordersRequestFormat);
        }
    }
}
