/*
 * Sorts ListView rows by the text of one subitem column. Subclasses read that text as
 * case-insensitive text, dates, 32- or 64-bit integers or doubles. Compare pulls the column text
 * from both items and uses a plain string comparison when either side is empty. Otherwise it calls
 * the virtual OnCompare, then negates the result for descending order. Every constructor takes
 * (column, ascending), the argument list that ListViewSorter passes when it creates comparers by
 * reflection.
 */
using System;
using System.Collections;
using System.Windows.Forms;

//A base for writing IComparer classes to use with
//the .NET ListView's Sorter property.
public class TextColumnComparer : IComparer
{
	private int m_column;
	private bool m_ascending;

	public TextColumnComparer(int sortColumn, bool ascending)
	{
		m_column = sortColumn;
		m_ascending = ascending;
	}

	public int Compare( object lhs, object rhs )
	{
		ListViewItem lhsItem = lhs as ListViewItem;
		ListViewItem rhsItem = rhs as ListViewItem;

		if (lhsItem == null || rhsItem == null)
			return 0;

		ListViewItem.ListViewSubItemCollection lhsCols = lhsItem.SubItems;
		ListViewItem.ListViewSubItemCollection rhsCols = rhsItem.SubItems;

		// A row with fewer subitems than the column index is treated as empty text.
		string lhsRowText = (lhsCols.Count > m_column) ? lhsCols[m_column].Text : String.Empty;
		string rhsRowText = (rhsCols.Count > m_column) ? rhsCols[m_column].Text : String.Empty;

		int factor;

		// Empty text never reaches the parsing overrides; an empty cell sorts before any non-empty
		// one, for example "" against "5" gives a negative result.
		if (lhsRowText.Length == 0 || rhsRowText.Length == 0)
		{
			factor = lhsRowText.CompareTo(rhsRowText);
		}
		else
		{
			factor = OnCompare(lhsRowText, rhsRowText);
		}

		if (!m_ascending)   
			factor = -factor; 

		return factor; 
	}

	protected virtual int OnCompare( string lhs, string rhs )
	{
		return String.Compare(lhs, rhs);
	}
}

//A comparer for strings that ignores case.
public class CaseInsensitiveComparer : TextColumnComparer
{
	public CaseInsensitiveComparer(int sortColumn, bool ascending)
		: base(sortColumn, ascending)
	{
	}

	protected override int OnCompare( string lhs, string rhs )
	{
		return String.Compare(lhs, rhs, true);
	}
}

//A comparer for comparing DateTime values
public class DateColumnComparer : TextColumnComparer
{
	public DateColumnComparer(int sortColumn, bool ascending)
		: base(sortColumn, ascending)
	{
	}

	protected override int OnCompare( string lhs, string rhs )
	{
		// Each non-empty cell must parse as a date in the current culture, or DateTime.Parse
		// throws.
		return DateTime.Parse(lhs).CompareTo(DateTime.Parse(rhs));
	}
}

//A comparer for numbers
public class IntColumnComparer : TextColumnComparer
{
	public IntColumnComparer(int sortColumn, bool ascending)
		: base(sortColumn, ascending)
	{
	}

	protected override int OnCompare( string lhs, string rhs )
	{
		System.Globalization.NumberStyles numberStyle =
            System.Globalization.NumberStyles.Number;

		// NumberStyles.Number accepts signs and thousands separators such as "1,200". The
		// difference itself is returned, so 12 and 5 give 7; only its sign matters to the sort.
		return Int32.Parse(lhs, numberStyle) - Int32.Parse(rhs, numberStyle);
	}
}

public class LongColumnComparer : TextColumnComparer
{
	public LongColumnComparer(int sortColumn, bool ascending)
		: base(sortColumn, ascending)
	{
	}

	protected override int OnCompare( string lhs, string rhs )
	{
		System.Globalization.NumberStyles numberStyle =
			System.Globalization.NumberStyles.Number;

		// CompareTo yields the ordering directly without forming a difference.
		return Int64.Parse(lhs, numberStyle).CompareTo(Int64.Parse(rhs, numberStyle));
	}
}

public class DoubleColumnComparer : TextColumnComparer
{
	public DoubleColumnComparer(int sortColumn, bool ascending)
		: base(sortColumn, ascending)
	{
	}

	protected override int OnCompare( string lhs, string rhs )
	{
		// The difference is reduced to -1, 0 or 1; for example, 0.4 and 0.1 give 1.
		Double diff = Double.Parse(lhs) - Double.Parse(rhs);

		if(diff > 0)
			return 1;
		if(diff < 0)
			return -1;

		return 0;
	}
}
