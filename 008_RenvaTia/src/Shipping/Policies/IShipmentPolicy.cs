namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Interface for policies
    /// </summary>
    public interface IShipmentPolicy
    {
        /// <summary>
        /// Set the value of the policy
        /// </summary>
        /// <param name="text">The text that needs to be evaluated</param>
        void SetValue(string text);

        /// <summary>
        /// Is the policy applicable to the object
        /// </summary>
        bool IsApplicable(object item);

        /// <summary>
        /// Apply the policy to the object
        /// </summary>
        /// <param name="item">The object to work on</param>
        void Apply(object item);
    }
}
