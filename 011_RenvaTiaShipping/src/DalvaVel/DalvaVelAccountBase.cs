using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// The DalvaVel account calls made through the RenvaTia web user
/// </summary>
[ComponentRegistrarF]
public interface DalvaVelAccountBase
{
    /// <summary>
    /// Register an Amazon SWA account
    /// </summary>
    Task<OperationResult> RegisterAmazonAccount(IAmazonSWAAccountEntity account);

    /// <summary>
    /// Connect the account, using the fallback when the connection is refused
    /// </summary>
    Task<Result2<string>> RecoverOnFailure(string credential, Func<Task<Result2<string>>> fallbackFactory);

    /// <summary>
    /// Register a Stamps account
    /// </summary>
    Task<OperationResult> CreateStampsAccount(string webToken, string username, string password);

    /// <summary>
    /// Register a UPS account
    /// </summary>
    Task<Result2<string>> RegisterUpsAccount(AddressEntity account, string authCode);

    /// <summary>
    /// Delete a carrier account
    /// </summary>
    Task<Result2<string>> DeleteCarrierAccount(string carrierId, string carrierCode);

    /// <summary>
    /// Delete the given accounts
    /// </summary>
    Task<OperationResult> DeleteAccounts(IEnumerable<string> carrierIds);
}
