using System;

namespace RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount
{
    /// <summary>
    /// What goes with a carrier account registered with DalvaVel: how it is validated and the invoice that proves it
    /// </summary>
    public class CarrierAccountOptions
    {
        /// <summary>
        /// How the account is validated
        /// </summary>
        public FedExValidationOption ValidationOption { get; private set; }

        /// <summary>
        /// Validate the account the given way
        /// </summary>
        public void AddValidationOption(FedExValidationOption validationOption) => ValidationOption = validationOption;

        /// <summary>
        /// Number of an invoice of the account
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Date of the invoice
        /// </summary>
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Amount of the invoice
        /// </summary>
        public decimal? InvoiceAmount { get; set; }

        /// <summary>
        /// Currency of the invoice amount
        /// </summary>
        public string CurrencyCode { get; set; }
    }
}
