namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// The insurance work that shows dialogs (InsuranceService); nothing in this version calls it through the interface
    /// </summary>
    public interface IInsuranceActions
    {
    }
}
