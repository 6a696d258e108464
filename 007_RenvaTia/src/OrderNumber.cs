/// <summary>
/// Simple class to identify an order by its number
/// </summary>
public class OrderNumber : RecordBase
{
    long number;

	/// <summary>
	/// Constructor
	/// </summary>
	public OrderNumber(long orderNumber)
	{
        this.number = orderNumber;
	}

    /// <summary>
    /// The number of the order
    /// </summary>
    public long Number
    {
        get { return number; }
    }

	/// <summary>
	/// Returns the string represenation of the order
	/// </summary>
    /// <returns>A string representing the order</returns>
	public override string ToString()
	{
		// The lookup value is the format string and the number its only argument, so a postfix
		// never appears here.
		return string.Format(LookupTable.Get("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛᒣᓤᒙᓦ"), number);
    }
}
