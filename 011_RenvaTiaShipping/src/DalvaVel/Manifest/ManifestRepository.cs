using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel.Manifest
{
    /// <summary>
    /// Keeps the DalvaVel manifests of the carrier accounts (ManifestService)
    /// </summary>
    public interface ManifestRepository
    {
        /// <summary>
        /// Save the manifests of a create-manifest response
        /// </summary>
        Task<Result2<List<long>>> SaveManifestsAsync(CreateManifestResponse manifestResponse, ICarrierAccount account);

        /// <summary>
        /// The account's manifests, newest first
        /// </summary>
        Task<List<DalvaVelManifestEntity>> FetchManifestsAsync(ICarrierAccount account, int count);
    }
}
