/*
 * Builds and sends a UPS registration call for one account. The constructor creates an empty
 * RegisterRequest as the native request. Execute runs the manipulators over it, sends it through
 * the registration service, and hands the raw response and this request to the response adapter,
 * which returns the account context.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Response;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Carriers.UPS.InvoiceRegistration.Api.Request
{
    /// <summary>
    /// UPS Invoice Registration
    /// </summary>
    public class InvoiceRegistrationRequest : CarrierRequest
    {
        readonly UpsRegistrationService upsRegistrationService;
        readonly CarrierApi responseAdapter;
        readonly UpsAccountEntity upsAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public InvoiceRegistrationRequest(IEnumerable<CarrierManipulator> requestDecorators, UpsRegistrationService upsRegistrationService,
            CarrierApi responseAdapter, UpsAccountEntity upsAccount) :
            base(requestDecorators, null)
        {
            this.upsRegistrationService = upsRegistrationService;
            this.responseAdapter = responseAdapter;

            // Manipulators cast NativeRequest to RegisterRequest, so it must be this type and must
            // exist before Execute runs them.
            NativeRequest = new RegisterRequest();
            this.upsAccount = upsAccount;
        }
        
        /// <summary>
        /// The UPS account this request is for
        /// </summary>
        public override IEntity2 Account => upsAccount;
        
        /// <summary>
        /// Submit the request for an invoice registration
        /// </summary>
        public override CarrierAccountContext Execute()
        {
            // The manipulators fill the native request, so they have to run before Process or UPS
            // would get an empty request.
            ApplyManipulators();
            // The as-cast yields null if NativeRequest was replaced with another type after
            // construction.
            RegisterResponse response = upsRegistrationService.Process(NativeRequest as RegisterRequest);
            
            // Passing this lets the context refer back to the request that produced the response.
            return responseAdapter.BeginOperation(response, this);
        }
    }
}
