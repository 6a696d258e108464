using System.Windows.Forms;
using System.Windows.Interop;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Stores.Orders.Split;

namespace RenvaTia.Stores.UI.Orders.Split
{
    /// <summary>
    /// Interaction logic for SplitOptionsWindow.xaml
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public partial class SplitDialog : ISplitOptionsWindow, IDialog
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SplitDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set the owner
        /// </summary>
        public void SetOwnerHandle(System.Windows.Forms.IWin32Window owner)
        {
            // Required to make window modal
            WindowInteropHelper helper = new WindowInteropHelper(this);
            helper.Owner = owner.Handle;
        }
    }
}
