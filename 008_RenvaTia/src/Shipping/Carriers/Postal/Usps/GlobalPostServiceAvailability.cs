using System;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// The GlobalPost services a USPS account may print (flags, stored in the account's GlobalPostAvailability),
    /// read from the account's capabilities. GlobalPostEconomy and SmartSaverEconomy are the economy services of
    /// GlobalPost and SmartSaver; GlobalPostStandard is the GlobalPost Plus capability.
    /// </summary>
    [Flags]
    public enum GlobalPostServiceAvailability
    {
        None = 0,
        GlobalPost = 1,
        SmartSaver = 2,
        InternationalFirst = 4,
        InternationalPriority = 8,
        InternationalExpress = 16,
        GlobalPostPlus = 32,

        GlobalPostEconomy = GlobalPost,
        SmartSaverEconomy = SmartSaver,
        GlobalPostStandard = GlobalPostPlus
    }
}
