namespace RenvaTia.Warehouse.Configuration.DTO
{
    /// <summary>
    /// The phone number the hub verified by SMS (IHubConfigurationProvider.GetSmsVerificationPhoneNumber)
    /// </summary>
    public class SmsVerificationPhoneNumber
    {
        public string SmsVerifiedPhoneNumber { get; set; }
    }
}
