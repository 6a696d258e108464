/*
 * Holds one invoice's reference number, ship date, amount and comment as plain settable properties
 * with no validation.
 */
using System;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    public class InvoiceData
    {
        public string ReferenceNumber { get; set; }
        public DateTime ShipDate { get; set; }
        public decimal Amount { get; set; }
        public string Comment { get; set; }
    }
}
