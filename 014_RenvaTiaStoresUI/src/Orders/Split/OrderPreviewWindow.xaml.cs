using System.Windows.Forms;
using System.Windows.Interop;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Stores.Orders.Split;

namespace RenvaTia.Stores.UI.Orders.Split
{
    /// <summary>
    /// Interaction logic for OrderPreviewWindow.xaml
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public partial class SplitModeDialog : ISplitModeDialog, IDialog
    {
        /// <summary>
        /// Creates an instance of <see cref="SplitModeDialog"/>
        /// </summary>
        public SplitModeDialog()
        {
            InitializeComponent();
            WindowStateSaver.Manage(this);
        }

        /// <summary>
        /// The dialog owner will be set
        /// </summary>
        /// <param name="owner"></param>
        public void SetOwnerHandle(System.Windows.Forms.IWin32Window owner)
        {
            // Required to make window modal
            WindowInteropHelper helper = new WindowInteropHelper(this);
            helper.Owner = owner.Handle;
        }
    }
}
