using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Editions;
using RenvaTia.Stores;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Account license
    /// </summary>
    public interface LicenseAccount : LicenseEnforcementHandler
    {
        string UserName { get; set; }

        string ApiKey { get; set; }

        /// <summary>
        /// Token is read-only, unlike UserName and ApiKey.
        /// </summary>
        string Token { get; }

        IEnumerable<StoreTypeDetails> GetActivations();

        void Activate(StoreTypeCode storeTypeCode, SecurityContext securityContext);

        Result2<EditionCheckResult> CheckRestriction(EditionFeature feature, object data);

        /// <summary>
        /// Only this check takes an owner window; use CheckRestriction where no window is
        /// available.
        /// </summary>
        bool IsPermitted(EditionFeature feature, object data, IWin32Window owner);

        /// <summary>
        /// The message of the last failed capability refresh
        /// </summary>
        string LastError { get; set; }

        /// <summary>
        /// Did the last capability refresh fail
        /// </summary>
        bool HasLastError { get; }
    }
}
