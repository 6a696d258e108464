using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.ScanForms;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// ScanForm batch factory for Endicia Express1
    /// </summary>
    public class Express1EndiciaScanForms : ScanFormProviderBase
    {
        /// <summary>
        /// Return a scan form batch for each account.
        /// </summary>
        public IEnumerable<ScanForm2> GetSources()
        {
            List<ScanForm2> batches = new List<ScanForm2>();

            foreach (EndiciaAccountEntity account in Express1EndiciaAccountRepository.GetAccounts())
            {
                Express1EndiciaScanFormRequest batch = new Express1EndiciaScanFormRequest(new Express1EndiciaScanFormKind(false), account);
                batches.Add(batch);
            }

            return batches;
        }

        /// <summary>
        /// Gets a value indicating whether there are any accounts
        /// </summary>
        public bool HasAccounts() => Express1EndiciaAccountRepository.GetReadOnlyAccounts().Any();
    }
}
