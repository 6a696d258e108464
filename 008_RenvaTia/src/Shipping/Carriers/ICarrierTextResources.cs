using RenvaTia.Data.Model.Custom;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Contains all the labels used to refer to a given account number.
    /// </summary>
    public interface ICarrierTextResources
    {
        /// <summary>
        /// The singular term for this account type
        /// </summary>
        string ProviderName { get; }

        /// <summary>
        /// The singular term for this account type, in a more formal format
        /// </summary>
        string ServiceLabel { get; }

        /// <summary>
        /// This singular term for this type, starting with a capital letter
        /// </summary>
        string AccountLabel { get; }

        /// <summary>
        /// The plural term for this account type
        /// </summary>
        string SettingsLabel { get; }

        /// <summary>
        /// The plural term for this account type, starting with a capital letter
        /// </summary>
        string ConnectionLabel { get; }

        /// <summary>
        /// The colloquial name of the singular term for this account type
        /// </summary>
        string HelpText { get; }

        /// <summary>
        /// The colloquial name of the plural term for this account type
        /// </summary>
        string ErrorTitle { get; }

        /// <summary>
        /// The default description for an unnamed account
        /// </summary>
        string SuccessMessage { get; }

        /// <summary>
        /// The singular term for a business account superceding this one
        /// </summary>
        string WarningMessage { get; }

        /// <summary>
        /// The descriptive name of the variable that holds the account ID
        /// </summary>
        string PrimaryActionText { get; }

        /// <summary>
        /// The descriptive name of the variable that holds the account number
        /// </summary>
        string SecondaryActionText { get; }

        /// <summary>
        /// Postfix to display going into a shipment ("for {0}", "by {0}", "({0})")
        /// </summary>
        string CancelActionText { get; }
    }
}
