using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared.Security;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Class that contains utility methods for dealing with OrderPaymentDetails
    /// </summary>
    public static class PaymentDetailProtection
    {
        /// <summary>
        /// Encrypt the value of the OPD entity in memory if its label calls for it
        /// </summary>
        public static void EncryptPaymentDetail(OrderPaymentDetailEntity paymentDetail)
        {
            if (IsMaskedLabel(paymentDetail) || IsEncryptedLabel(paymentDetail))
            {
                paymentDetail.Value = PasswordEncryptor.Encrypt(paymentDetail.Value, paymentDetail.Label);
            }
        }

        /// <summary>
        /// Performs in memory decryption on the OPD, without saving changes back to the database
        /// </summary>
        public static string GetPaymentDetailValue(OrderPaymentDetailEntity paymentDetail)
        {
            if (IsMaskedLabel(paymentDetail) || IsEncryptedLabel(paymentDetail))
            {
                string decrypted = PasswordEncryptor.Decrypt(paymentDetail.Value, paymentDetail.Label);

                if (UserSession2.Security.HasPermission(PermissionType.OrdersViewPaymentData, paymentDetail.OrderPaymentDetailID))
                {
                    return decrypted;
                }

                // Mask it
                return MaskValue(decrypted);
            }

            return paymentDetail.Value;
        }

        /// <summary>
        /// Tells you if the label of an OPD entity marks a value that is stored encrypted
        /// </summary>
        public static bool IsEncryptedLabel(OrderPaymentDetailEntity paymentDetail)
        {
            if (paymentDetail == null)
            {
                throw new ArgumentNullException("paymentDetail");
            }

            if (paymentDetail.Label.StartsWith("Detail.CheckAccount", StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Tells you if the label of an OPD entity marks a value that is masked for display
        /// </summary>
        public static bool IsMaskedLabel(OrderPaymentDetailEntity paymentDetail)
        {
            if (paymentDetail == null)
            {
                throw new ArgumentNullException("paymentDetail");
            }

            if (paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelCardNumber, StringComparison.OrdinalIgnoreCase) ||
                paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelCardNumberPayPal, StringComparison.OrdinalIgnoreCase) ||
                paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelCardNumberNetworkSolutions, StringComparison.OrdinalIgnoreCase) ||
                paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelCreditCardNumber, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Tells you if the label of an OPD entity marks a sensitive value
        /// </summary>
        public static bool IsSensitiveLabel(OrderPaymentDetailEntity paymentDetail)
        {
            if (paymentDetail == null)
            {
                throw new ArgumentNullException("paymentDetail");
            }

            if (paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelBankAccount, StringComparison.OrdinalIgnoreCase) ||
                paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelBankAccountPayPal, StringComparison.OrdinalIgnoreCase) ||
                paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelBankAccountNetworkSolutions, StringComparison.OrdinalIgnoreCase) ||
                paymentDetail.Label.EndsWith(OrderPaymentDetailConstants.LabelCheckRoutingAccount, StringComparison.OrdinalIgnoreCase) ||
                paymentDetail.Label.StartsWith(OrderPaymentDetailConstants.LabelCheckRoutingAccountPayPal, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Given a sensitive string as input this will return a masked representation that indicates the string is masked. 
        /// Returns the last 4 characters of text but padded with 'x'.
        /// </summary>
        public static string MaskValue(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            var length = value.Length;
            if (length > 4)
            {
                value = value.Substring(length - 4, 4);
            }

            return value.PadLeft(length, 'x');
        }

        /// <summary>
        /// Returns the raw value of the first sensitive payment detail
        /// </summary>
        public static string GetSensitiveValue(List<OrderPaymentDetailEntity> paymentDetails)
        {
            OrderPaymentDetailEntity cardDetail = paymentDetails.FirstOrDefault(p => IsSensitiveLabel(p));

            if (cardDetail != null)
            {
                return cardDetail.Value;
            }

            return "";
        }

        /// <summary>
        /// Given a list of OPDs this will find the first masked detail and return its value as the current user may see it
        /// </summary>
        public static string GetFirstPaymentDetailValue(List<OrderPaymentDetailEntity> paymentDetails)
        {
            OrderPaymentDetailEntity cardDetail = paymentDetails.FirstOrDefault(p => IsMaskedLabel(p));

            if (cardDetail != null)
            {
                return GetPaymentDetailValue(cardDetail);
            }

            return "";
        }
    }
}
