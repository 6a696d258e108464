using Autofac;
using log4net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using RenvaTia.Shipping.ScanForms;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// ScanForm batch for Endicia Express
    /// </summary>
    public class Express1EndiciaScanFormRequest : PostalServiceTypeSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Express1EndiciaScanFormRequest(IScanFormResellerType scanFormRequest, EndiciaAccountEntity account) :
            this(scanFormRequest, account, LogManager.GetLogger(typeof(Express1EndiciaScanFormRequest)), new Express1ShipmentType())
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1EndiciaScanFormRequest(IScanFormResellerType scanFormRequest, EndiciaAccountEntity account, ILog log, ShipmentTypeBase requestFactory) :
            base(scanFormRequest, account, log, requestFactory, ShipmentTypeCode.Express1Endicia)
        {
        }

        /// <summary>
        /// Returns the processor that will submit and process scanform requests
        /// </summary>
        public override IScanFormProcessor CreateScanFormInstance(ILifetimeScope lifetimeScope) => new Express1EndiciaScanForm();
    }
}
