using System.Windows.Forms;

namespace Selteza.Shared.UI
{
    /// <summary>
    /// A WinForms window the container hands out, shown modally over its owner
    /// </summary>
    public interface IForm
    {
        DialogResult ShowDialog(IWin32Window owner);
    }
}
