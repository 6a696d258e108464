using System;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount
{
    /// <summary>
    /// A FedEx account registered with DalvaVel, with the invoice that proves it when one is given
    /// </summary>
    public class FedExRegistrationRequest
    {
        public FedExRegistrationRequest(IFedExAccountEntity account, CarrierAccountOptions options)
        {
            AccountNumber = account.AccountNumber;
            Nickname = account.Description;
            InvoiceNumber = options?.InvoiceNumber;
            InvoiceDate = options?.InvoiceDate;
            InvoiceAmount = options?.InvoiceAmount;
            CurrencyCode = options?.CurrencyCode;
        }

        public string AccountNumber { get; }

        public string Nickname { get; }

        public string InvoiceNumber { get; }

        public DateTime? InvoiceDate { get; }

        public decimal? InvoiceAmount { get; }

        public string CurrencyCode { get; }
    }

    /// <summary>
    /// The settings of a FedEx account registered with DalvaVel
    /// </summary>
    public class UpdateFedExSettingsRequest : FedExRegistrationRequest
    {
        public UpdateFedExSettingsRequest(IFedExAccountEntity account, CarrierAccountOptions options) : base(account, options)
        {
        }
    }
}
