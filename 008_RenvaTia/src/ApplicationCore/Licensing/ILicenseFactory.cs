using Selteza.Shared.Utility;
using RenvaTia.Editions;
using RenvaTia.Stores;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Interface for the gate that can figure out the license capabilities based on a context
    /// </summary>
    public interface IFeatureGate
    {
        /// <summary>
        /// Gets license capabilities based on a license and edition feature combination
        /// </summary>
        ILicenseSettings CheckFeature(LicenseAccount license, StoreTypeCode storeTypeCode, EditionFeature feature, IWin32Window owner);
    }

    /// <summary>
    /// Interface for the factory that creates licenses
    /// </summary>
    public interface ILicenseFactory
    {
        /// <summary>
        /// Both parameters are strings, so swapping them still compiles; keep the argument order
        /// exactly as callers pass it.
        /// </summary>
        LicenseAccount CreateLicense(string first, string second);
    }
}
