/*
 * Holds the result fields of a label response on top of whatever BaseDalvaVelResponse provides.
 * Each private field is exposed through a Get/Set method pair instead of a property. Every setter
 * stores its argument as given, with no validation or conversion, so a caller reads back exactly
 * what was last set. Fields that were never set keep their C# defaults.
 */
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// None of these fields is locked, so setting and reading one instance from several threads
    /// needs outside synchronization.
    /// </summary>
    public class DalvaVelLabelResponse : BaseDalvaVelResponse
    {
        string referenceValue;
        string serviceCode;
        string packageCode;

        string status;

        /// <summary>
        /// Stays false until SetIsVoided is called, so a new instance cannot tell "not voided"
        /// apart from "never set".
        /// </summary>
        bool isVoided;

        string errorMessage;

        string labelId;

        string trackingNumber;

        string carrierId;

        /// <summary>
        /// Being nullable, null means no timestamp was set, whereas a plain DateTime would default
        /// to DateTime.MinValue.
        /// </summary>
        System.Nullable<System.DateTime> createdAt;

        /// <summary>
        /// Stored as a nullable double, so null means no amount. Nothing here ties it to currency
        /// or rounds it, so 19.99 is kept in binary floating point.
        /// </summary>
        System.Nullable<double> amount;

        string currency;

        public string GetReferenceValue()
        {
            return referenceValue;
        }

        public void SetReferenceValue(string value)
        {
            referenceValue = value;
        }

        public string GetServiceCode()
        {
            return serviceCode;
        }

        public void SetServiceCode(string value)
        {
            serviceCode = value;
        }

        public string GetPackageCode()
        {
            return packageCode;
        }

        public void SetPackageCode(string value)
        {
            packageCode = value;
        }

        public string GetStatus()
        {
            return status;
        }

        public void SetStatus(string value)
        {
            status = value;
        }

        public bool GetIsVoided()
        {
            return isVoided;
        }

        public void SetIsVoided(bool value)
        {
            isVoided = value;
        }

        public string GetErrorMessage()
        {
            return errorMessage;
        }

        public void SetErrorMessage(string value)
        {
            errorMessage = value;
        }

        public string GetLabelId()
        {
            return labelId;
        }

        public void SetLabelId(string value)
        {
            labelId = value;
        }

        public string GetTrackingNumber()
        {
            return trackingNumber;
        }

        public void SetTrackingNumber(string value)
        {
            trackingNumber = value;
        }

        public string GetCarrierId()
        {
            return carrierId;
        }

        public void SetCarrierId(string value)
        {
            carrierId = value;
        }

        public System.Nullable<System.DateTime> GetCreatedAt()
        {
            return createdAt;
        }

        public void SetCreatedAt(System.Nullable<System.DateTime> value)
        {
            createdAt = value;
        }

        public System.Nullable<double> GetAmount()
        {
            return amount;
        }

        public void SetAmount(System.Nullable<double> value)
        {
            amount = value;
        }

        public string GetCurrency()
        {
            return currency;
        }

        public void SetCurrency(string value)
        {
            currency = value;
        }
    }
}
