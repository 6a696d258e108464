using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// State used when applying best rates
    /// </summary>
    public class BestRateState
    {
        private object state;
        private string accountKey;
        private Action<ShipmentEntity> onApply;
        private Func<bool> canApply;
        private string accountDescription;
        private bool isEnabled = true;

        /// <summary>
        /// State object
        /// </summary>
        public object GetState()
        {
            return state;
        }

        /// <summary>
        /// Set the state object
        /// </summary>
        public void SetState(object value)
        {
            state = value;
        }

        /// <summary>
        /// Key of the account
        /// </summary>
        public string GetAccountKey()
        {
            return accountKey;
        }

        /// <summary>
        /// Set the key of the account
        /// </summary>
        public void SetAccountKey(string value)
        {
            accountKey = value;
        }

        /// <summary>
        /// Method to call when best rates are applied
        /// </summary>
        public Action<ShipmentEntity> GetOnApply()
        {
            return onApply;
        }

        /// <summary>
        /// Set the method to call when best rates are applied
        /// </summary>
        public void SetOnApply(Action<ShipmentEntity> value)
        {
            onApply = value;
        }

        /// <summary>
        /// Test to run before applying best rates
        /// </summary>
        public Func<bool> GetCanApply()
        {
            return canApply;
        }

        /// <summary>
        /// Set the test to run before applying best rates
        /// </summary>
        public void SetCanApply(Func<bool> value)
        {
            canApply = value;
        }

        /// <summary>
        /// Description to be used for the account
        /// </summary>
        public string AccountDescription
        {
            get { return accountDescription; }
            set { accountDescription = value; }
        }

        /// <summary>
        /// Whether or not this is enabled
        /// </summary>
        public bool IsEnabled()
        {
            return isEnabled;
        }

        /// <summary>
        /// Set whether or not this is enabled
        /// </summary>
        public void SetEnabled(bool value)
        {
            isEnabled = value;
        }
    }
}
