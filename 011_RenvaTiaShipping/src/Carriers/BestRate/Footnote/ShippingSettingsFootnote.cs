using System.Windows.Forms;
using System.Windows.Input;
using Autofac;
using GalaSoft.MvvmLight.CommandWpf;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// ViewModel for opening the shipping settings
    /// </summary>
    public class ShippingSettingsFootnote : IShippingSettingsFootnote
    {
        private readonly IWin32Window owner;
        private readonly ICommand viewShippingSettingsCommand;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingSettingsFootnote(IWin32Window owner)
        {
            this.owner = owner;
            viewShippingSettingsCommand = new RelayCommand(ShowShippingSettings);
        }

        /// <summary>
        /// Command to show the shipping settings
        /// </summary>
        public ICommand ViewShippingSettings => viewShippingSettingsCommand;

        /// <summary>
        /// Open the shipping settings dialog
        /// </summary>
        private void ShowShippingSettings()
        {
            using (ILifetimeScope lifetimeScope = ContainerFactory.BeginLifetimeScope())
            {
                using (ShippingSettingsDlg dlg = new ShippingSettingsDlg(lifetimeScope))
                {
                    dlg.ShowDialog(owner);
                }
            }
        }
    }
}
