using System;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// An option of a license
    /// </summary>
    public interface ILicenseOption
    {
        /// <summary>
        /// Description of the option
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Key of the option
        /// </summary>
        string Key { get; }

        // The licence server's answer for a store licence, as its callers read it (LicenseServiceFacade, LicenseRefresher, StoreEditorForm)
        string TangoCustomerID { get; }

        bool Active { get; }

        Edition Edition { get; }

        bool InTrial { get; }

        bool TrialIsExpired { get; }

        int DaysLeftInTrial { get; }

        DateTime RecurlyTrialEndDate { get; }

        UpsStatus UpsStatus { get; }
    }
}
