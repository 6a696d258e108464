using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.SellerVantage
{
    /// <summary>
    /// Store type definition for SellerVantage
    /// </summary>
    public class SellerVantageStore : GenericModuleStoreBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SellerVantageStore(GenericModuleStoreEntity store) : base(store)
        {

        }

        /// <summary>
        /// Performs any processing off additional HTTP variables and adds the new variables, if any, to the http variable
        /// collection.
        /// </summary>
        /// <param name="request">The HTTP request for which to process and add the variables to the collection.</param>
        /// <param name="storeVersion">The version of the module that sent this request.</param>
        protected override void PerformAdditionalHttpVariableProcessing(HttpRequest2 request, string storeVersion)
        {
            base.PerformAdditionalHttpVariableProcessing(request, storeVersion);

            // SellerVantage is special and sends the key as _Password as opposed to Password
            string password = request.GetVariables().GetValue("_Password");

            if(password != null)
            {
                request.GetVariables().RemoveValue("_Password");
                request.GetVariables().Add("Password", password);
            }
        }
    }
}
