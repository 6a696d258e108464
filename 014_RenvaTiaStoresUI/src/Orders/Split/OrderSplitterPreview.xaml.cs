using System.Windows;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using System.Windows.Interop;
using System.Windows.Forms;
using RenvaTia.Stores.Orders.Split;

namespace RenvaTia.Stores.UI.Orders.Split
{
    /// <summary>
    /// Interaction logic for OrderSplitterPreview.xaml
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public partial class SplitConfirmDialog : IOrderSplitterPreview, IDialog
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SplitConfirmDialog()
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
