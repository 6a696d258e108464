/// <summary>
/// OrderNumber that includes a postfix string
/// </summary>
public class PostfixedOrderNumber : OrderNumber
{
	string postfix;

	/// <summary>
	/// Constructor
	/// </summary>
	public PostfixedOrderNumber(long orderNumber, string postfix) : base(orderNumber)
	{
		this.postfix = postfix;
	}

	/// <summary>
	/// Postfix of the order
	/// </summary>
    public new string Number
    {
        // Hides, not overrides, base Number; callers typed as OrderNumber still get the long
        // value.
        get { return postfix; }
    }
}
