using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Express 1 Utility functions
    /// </summary>
    public static class ExpressServiceRules
    {
        /// <summary>
        /// Gets a validation message for the selected value when no current value is set.
        /// </summary>
        public static IEnumerable<ValidationMessage> GetValidationMessages(string currentChallengeQuestion, string selectedChallengeQuestion)
        {
            // An empty list means no message; callers get an enumerable either way, never null.
            List<ValidationMessage> question = new List<ValidationMessage>();

            // A current value of null, empty or only whitespace counts as unset, and only then is
            // the selected value reported.
            if (string.IsNullOrWhiteSpace(currentChallengeQuestion))
            {
                question.Add(new ValidationMessage(selectedChallengeQuestion));
            }

            return question;
        }

        /// <summary>
        /// Is the service of the given shipment one that allows adjustment?
        /// </summary>
        public static bool IsExpressShipment(ShipmentEntity shipment)
        {
            // Service is stored as a number and cast to the enum, so a value outside the enum is
            // treated as not allowing adjustment.
            return IsExpressServiceType((PostalServiceType) shipment.Postal.Service);
        }

        /// <summary>
        /// Is the given service one that allows adjustment?
        /// </summary>
        public static bool IsExpressServiceType(PostalServiceType service)
        {
            // Only these five domestic services allow adjustment; international and any newly
            // added services return false until listed here.
            switch (service)
            {
                case PostalServiceType.PriorityMail:
                case PostalServiceType.ExpressMail:
                case PostalServiceType.PriorityMailCpp:
                case PostalServiceType.ExpressMailCpp:
                case PostalServiceType.PriorityExpressCpp:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Can we use the given service with the specified packaging type?
        /// </summary>
        public static bool IsPackagingAllowed(PostalServiceType? service, PostalPackagingType packaging)
        {
            // A null service matches neither comparison, so any packaging is allowed when no
            // service is chosen.
            if (service == PostalServiceType.InternationalPriority ||
                service == PostalServiceType.InternationalExpress)
            {
                // International priority and express reject envelopes and every flat rate
                // packaging listed here; all other packaging falls through to true.
                switch (packaging)
                {
                    case PostalPackagingType.Envelope:
                    case PostalPackagingType.FlatRateEnvelope:
                    case PostalPackagingType.FlatRateMediumBox:
                    case PostalPackagingType.FlatRateLargeBox:
                    case PostalPackagingType.FlatRateSmallBox:
                    case PostalPackagingType.FlatRatePaddedEnvelope:
                    case PostalPackagingType.FlatRateLegalEnvelope:
                        return false;
                }
            }

            return true;
        }
    }
}
