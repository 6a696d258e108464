using System.Windows.Forms;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Area of a rule action panel where best rate's services are chosen
    /// </summary>
    public class ServiceSelectionControl : UserControl
    {
    }
}
