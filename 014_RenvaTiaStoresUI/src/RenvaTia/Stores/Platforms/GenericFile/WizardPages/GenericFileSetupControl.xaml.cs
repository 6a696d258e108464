using System.Windows.Controls;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// Control for adding a known warehouse store that is not otherwise supported by RenvaTia.
    /// </summary>
    public partial class GenericFileSetupControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericFileSetupControl"/> class.
        /// </summary>
        public GenericFileSetupControl()
        {
            InitializeComponent();
        }
    }
}
