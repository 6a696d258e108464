using System.Windows.Forms;

namespace RenvaTia.Data.Grid.DetailView
{
    /// <summary>
    /// The panel a grid shows a row's detail view in (CopyPrintGrid makes one on first use and disposes it with itself)
    /// </summary>
    public class DetailViewPanel : Panel
    {
    }
}
