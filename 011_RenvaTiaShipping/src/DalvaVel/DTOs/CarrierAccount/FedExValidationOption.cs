namespace RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount
{
    /// <summary>
    /// How DalvaVel validates a FedEx account when it is registered
    /// </summary>
    public enum FedExValidationOption
    {
        None,
        Email,
        Invoice,
        NoAccountValidation,
        Address,
        Skip,
        TryKeepLast
    }
}
