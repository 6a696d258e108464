namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// Base of the conditions that compare a country code
    /// </summary>
    public abstract partial class CountryCondition : StringCondition
    {
    }

    /// <summary>
    /// Base of the conditions that compare a state or province code
    /// </summary>
    public abstract partial class StateProvinceCondition : StringCondition
    {
    }

    /// <summary>
    /// Base of the conditions on the country code of an order's billing and shipping addresses
    /// </summary>
    public abstract class BillShipCountryCondition : BillShipAddressStringCondition
    {
    }

    /// <summary>
    /// Base of the conditions on the state or province code of an order's billing and shipping addresses
    /// </summary>
    public abstract class BillShipStateProvinceCondition : BillShipAddressStringCondition
    {
    }
}
