/// <summary>
/// Row and column span of a cell
/// </summary>
public class CellSpan
{
    /// <summary>
    /// Both spans default to 1, so a cell made with the empty constructor covers one row and one
    /// column.
    /// </summary>
    private int rowSpan = 1;
    private int colSpan = 1;

    /// <summary>
    /// Constructor
    /// </summary>
    public CellSpan()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public CellSpan(int column, int row)
    {
        colSpan = column;
        rowSpan = row;
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    public CellSpan(CellSpan other)
    {
        this.colSpan = other.colSpan;
        this.rowSpan = other.rowSpan;
    }

    /// <summary>
    /// Get / Set RowSpan
    /// </summary>
    public int RowSpan
    {
        get { return rowSpan; }
        set { rowSpan = value; }
    }

    /// <summary>
    /// Get / Set ColSpan
    /// </summary>
    public int ColSpan
    {
        get { return colSpan; }
        set { colSpan = value; }
    }
}
