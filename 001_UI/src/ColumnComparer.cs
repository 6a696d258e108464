/*
 * Abstract ListView item comparer that compares the Tag objects of two items through the subclass
 * hook OnCompare. It negates the result when descending order was requested.
 */
using System.Collections;
using System.Windows.Forms;

//A base for writing IComparer classes to use with
//the .NET ListView's Sorter property.
public abstract class ColumnComparer : IComparer
{
	private int m_column;
	private bool m_ascending;

	public ColumnComparer(int sortColumn, bool ascending)
	{
		m_column = sortColumn;
		m_ascending = ascending;
	}

	public int SortColumn
	{
		get {return m_column;}
	}

	public int Compare( object lhs, object rhs )
	{
		ListViewItem lhsItem = lhs as ListViewItem;
		ListViewItem rhsItem = rhs as ListViewItem;

		// Arguments that are not ListViewItems compare as equal instead of throwing.
		if (lhsItem == null || rhsItem == null)
			return 0;

		int factor = this.OnCompare(lhsItem.Tag, rhsItem.Tag);
		if (!m_ascending)
			factor = -factor;
		return factor;
	}

	/// <summary>
	/// Returns only -1, 0 or 1; for example, 2.5 against 1.0 gives a diff of 1.5 and so returns 1.
	/// </summary>
	public int CompareDoubles(double lhs, double rhs)
	{
		double diff = lhs - rhs;

		if(diff == 0)
			return 0;
		if(diff < 0)
			return -1;

		return 1;
	}

	protected abstract int OnCompare(object lhs, object rhs);
}
