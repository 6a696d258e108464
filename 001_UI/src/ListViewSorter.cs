/*
 * Attaches to a ListView and sorts it when a column header is clicked. It keeps one comparer type
 * per column and builds a new comparer by reflection on each sort. Clicking the current column
 * flips its order, and clicking another column starts ascending. Sort arrows are set through
 * header-control messages: with comctl32 version 6 or later the built-in sort-up and sort-down
 * format flags are used, and otherwise an 8x8 header image list is used. The version check runs
 * once and is shared by every instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//Adds column-click sorting with header sort indicators to a ListView
public partial class ListViewSorter
{
	/// <summary>
	/// -1 means no column is sorted yet; SetSortIcon ignores out-of-range indexes, so the first
	/// sort has no old arrow to clear.
	/// </summary>
	private int m_currentColumn;
	private SortOrder m_currentOrder;
	private ListView m_pListView;
	private Type[] m_comparerTypes;
	private ImageList m_pImageList;

	static ListViewSorter()
	{
		// Evaluated once per process, before any instance is built.
		g_useVS = OsSupportsVisualStyles();
	}

	[DllImport("user32")]
	static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

	[DllImport("user32")]
	static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam,
		ref HeaderItem lParam);

	private const int HDF_STRING = 0x4000;
	private const int HDF_BITMAP_ON_RIGHT = 0x1000;
	private const int HDF_IMAGE = 0x0800;
	private const int HDF_SORTUP = 0x0400;
	private const int HDF_SORTDOWN = 0x0200;
	private const int HDF_LEFT = 0;
	private const int HDF_RIGHT = 1;
	private const int HDF_CENTER = 2;

	private const int LVM_FIRST = 0x1000;
	private const int LVM_GETHEADER = (LVM_FIRST + 31);
	private const int HDM_FIRST = 0x1200;
	private const int HDM_SETITEM = (HDM_FIRST + 12);
	private const int HDM_SETIMAGELIST = (HDM_FIRST + 8);
	private const int HDI_IMAGE	= 0x0020;
	private const int HDI_FORMAT = 0x0004;

	/// <summary>
	/// Mirrors the Win32 HDITEM layout field by field; HDM_SETITEM reads only the members flagged
	/// in Mask.
	/// </summary>
	private struct HeaderItem
	{
		public int Mask;
		public int Width;

		[MarshalAs(UnmanagedType.LPTStr)]
		public String Text;

		public IntPtr Bitmap;
		public int TextMax;
		public int Format;
		public int LParam;
		public int ImageIndex;
		public int SortOrder;
	}

	/// <summary>
	/// Size has to be set before DllGetVersion fills in the other fields.
	/// </summary>
	private struct DllVersionInfo
	{
		public Int32 Size;
		public Int32 MajorVersion;
		public Int32 MinorVersion;
		public Int32 BuildNumber;
		public Int32 PlatformId;
	}

	/// <summary>
	/// By default the list is sorted by column 0 in descending order.
	/// </summary>
	public ListViewSorter(ListView list, Type[] comparers)
		: this(list, comparers, 0, SortOrder.Descending)
	{
	}

	public ListViewSorter(ListView list, Type comparer)
		: this(list, comparer, 0, SortOrder.Descending)
	{
	}

	public ListViewSorter(ListView list, Type comparer, int column, SortOrder order)
		: this(list, new Type[]{comparer}, column, order)
	{
	}

	public ListViewSorter(ListView list, Type[] comparers, int column, SortOrder order)
	{
		m_currentColumn = -1;
		m_currentOrder = SortOrder.None;

		m_pListView = list;

		// If the counts differ, the first type is copied to every column; for example, one type
		// for a four-column list becomes four copies. An empty array throws here.
		if (comparers.Length != list.Columns.Count)
		{
			Type comparer = comparers[0];
			comparers = new Type[list.Columns.Count];
			for (int i=0; i<comparers.Length; i++)
				comparers[i] = comparer;
		}
		m_comparerTypes = comparers;

		// The image list is built only when native sort arrows are unavailable.
		if (!g_useVS)
		{
			m_pImageList = new ImageList();
			m_pImageList.ImageSize = new System.Drawing.Size(8, 8);
			m_pImageList.TransparentColor = System.Drawing.Color.Magenta;
			m_pImageList.Images.Add(this.GenerateBitmap(0));
			m_pImageList.Images.Add(this.GenerateBitmap(1));

			SetListViewHeaderImageList(m_pListView, m_pImageList);
		}

		list.ColumnClick += new ColumnClickEventHandler(OnColumnClick);

		// A column of -1 skips the initial sort, so the list stays unsorted until a header is
		// clicked.
		if (column != -1)
			SortByColumn(column, order);
	}

	#region Properties

	public int SortColumn
	{
		get {return m_currentColumn;}
	}

	public SortOrder SortOrder
	{
		get {return m_currentOrder;}
	}

	public Type GetComparerType(int index)
	{
		return m_comparerTypes[index];
	}

	public void SetComparerType(int index, Type comparer)
	{
		m_comparerTypes[index] = comparer;
	}

	public void SetComparerTypes(Type[] comparers)
	{
		m_comparerTypes = comparers;
	}

	#endregion

	#region Sorting methods

	public void ToggleSort(int column)
	{
		SortOrder newOrder = SortOrder.Ascending;

		if (column == m_currentColumn)
		{
			// Any current order other than Ascending, including None, becomes Ascending.
			newOrder = (m_currentOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
		}

		SortByColumn(column, newOrder);
	}

	public void SortByColumn(int column, SortOrder order)
	{
		// The range is checked against the comparer types, which the constructor sizes to the
		// column count.
		if (column < 0 || column >= m_comparerTypes.Length)
			throw new IndexOutOfRangeException();

		// The arrow on the previous column is cleared before the current column changes.
		if (column != m_currentColumn)
		{
			SetSortIcon(m_pListView, m_currentColumn, SortOrder.None);
			m_currentColumn = column;
		}

		SetSortIcon(m_pListView, m_currentColumn, order);
		m_currentOrder = order;

		if (m_currentOrder != SortOrder.None)
		{
			Type comparerType = m_comparerTypes[m_currentColumn];
			// The comparer type needs a public (int, bool) constructor, where true means
			// ascending. Assigning ListViewItemSorter makes the list re-sort.
			IComparer sorter = (IComparer) Activator.CreateInstance(comparerType, new object[]{m_currentColumn, (m_currentOrder == SortOrder.Ascending)});
			m_pListView.ListViewItemSorter = sorter;
		}
		else
		{
			m_pListView.ListViewItemSorter = null;
		}
	}

	/// <summary>
	/// Setting false unhooks header clicks and clears the sorter and arrow but keeps the column and
	/// order, so setting true restores the same sort.
	/// </summary>
	public bool IsSorting
	{
		get
		{
			return (m_pListView.ListViewItemSorter != null);
		}
		set
		{
			if (value)
			{
				if (this.IsSorting == false)
				{
					m_pListView.ColumnClick += new ColumnClickEventHandler(OnColumnClick);
					// This requires that a column has already been sorted, because m_currentColumn
					// indexes the type array.
					m_pListView.ListViewItemSorter = (IComparer)Activator.CreateInstance(
						m_comparerTypes[m_currentColumn],
						new object[]{m_currentColumn, (m_currentOrder == SortOrder.Ascending)});
					SetSortIcon(m_pListView, m_currentColumn, m_currentOrder);
				}
			}
			else
			{
				if (this.IsSorting == true)
				{
					m_pListView.ColumnClick -= new ColumnClickEventHandler(OnColumnClick);
					m_pListView.ListViewItemSorter = null;
					SetSortIcon(m_pListView, m_currentColumn, SortOrder.None);
				}
			}
		}
	}

	private void OnColumnClick(object sender, ColumnClickEventArgs e)
	{
		ToggleSort(e.Column);
	}

	private void SetSortIcon(ListView lv, int columnIndex, SortOrder order)
	{
		if(columnIndex < 0 || columnIndex >= lv.Columns.Count)
			return;

		// The header is a separate child window, fetched from the list on each call.
		IntPtr h_header = SendMessage(lv.Handle, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);

		ColumnHeader column_header=lv.Columns[columnIndex];

		HeaderItem hditem = new HeaderItem();

		hditem.Mask=HDI_FORMAT;

		// Left-aligned and centred headers put the image right of the text; right-aligned headers
		// keep the default placement.
		switch (column_header.TextAlign )
		{
			case HorizontalAlignment.Left:
				hditem.Format=HDF_LEFT | HDF_BITMAP_ON_RIGHT | HDF_STRING;
				break;
			case HorizontalAlignment.Center:
				hditem.Format=HDF_CENTER | HDF_BITMAP_ON_RIGHT | HDF_STRING;
				break;
			default:
				hditem.Format=HDF_RIGHT | HDF_STRING;
				break;
		}

		if (g_useVS)
		{
			if (order == SortOrder.Ascending)
			{
				hditem.Format |= HDF_SORTUP;
			}
			else if (order == SortOrder.Descending)
			{
				hditem.Format |= HDF_SORTDOWN;
			}
		}
		else
		{
			hditem.Mask=hditem.Mask | HDI_IMAGE;

			if (order != SortOrder.None)
			{
				hditem.Format=hditem.Format | HDF_IMAGE;
			}

			// Maps the SortOrder value to an image index: Ascending (1) gives 0 and Descending (2)
			// gives 1. None gives -1 and leaves HDF_IMAGE off.
			hditem.ImageIndex = (int) order - 1;
		}

		// With HDI_FORMAT in the mask the whole format is replaced, so the alignment bits are sent
		// on every call.
		SendMessage(h_header, HDM_SETITEM, new IntPtr(columnIndex), ref hditem);
	}

	[DllImport("kernel32.dll")]
	static extern IntPtr LoadLibrary(string dllname);

	[DllImport("kernel32.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
	public static extern IntPtr GetProcAddress(IntPtr hModule, string procname);

	[DllImport("kernel32.dll")]
	static extern bool FreeLibrary(IntPtr hModule);

	[DllImport("comctl32.dll")]
	static extern int DllGetVersion(ref DllVersionInfo pdvi);

	/// <summary>
	/// Returns false when comctl32 lacks InitCommonControlsEx. Otherwise it is true only when
	/// DllGetVersion reports major version 6 or later.
	/// </summary>
	static bool OsSupportsVisualStyles()
	{
		IntPtr hLib = IntPtr.Zero;

		// InitCommonControlsEx is unicode only and wont load or work on Win9x
		try
		{
			hLib = LoadLibrary("comctl32.dll");
			if (hLib != IntPtr.Zero)
			{
				IntPtr pFunc = GetProcAddress(hLib, "InitCommonControlsEx");
				if (pFunc == IntPtr.Zero)
					return false;
			}

			DllVersionInfo dvi;
			dvi=new DllVersionInfo();
			dvi.Size=Marshal.SizeOf(typeof(DllVersionInfo));
			DllGetVersion(ref dvi);
			return dvi.MajorVersion >= 6;
		}
		finally
		{
			// The library is freed on every exit, including the early return.
			if (hLib != IntPtr.Zero)
				FreeLibrary(hLib);
		}
	}

	private void SetListViewHeaderImageList(ListView list, ImageList images)
	{
		IntPtr pHeader = SendMessage(list.Handle, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);

		// The image list is held in a field so that it lives as long as the header uses its
		// handle.
		SendMessage(pHeader, HDM_SETIMAGELIST, IntPtr.Zero, images.Handle);
	}

	#endregion

	private static bool g_useVS;
}
