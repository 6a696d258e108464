/*
 * Registers a service installer through RunInstaller(true). The constructor adds two child
 * installers: one runs the process as LocalSystem, and one sets the service to default settings
 * and automatic start. It then passes the main class name to the bootstrap.
 */
using System.Collections.Generic;
using System.Configuration.Install;
using System.Security;
using System.ServiceProcess;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Microsoft.Win32;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// Installer for RenvaTia services
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class ServiceHostInstaller : Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceHostInstaller()
        {
            // The child installers must be in Installers before the install tools call Install or
            // Uninstall, since the base class runs them from that collection.
            InitializeComponent();

            ServiceHostBootstrap.DefineMainClassName(ServiceHostConfiguration.ProcessMain);
        }

        /// <summary>
        /// Dispose of resources being used by this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released when called from Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Base disposal runs on both paths, whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            ServiceProcessInstaller process = new ServiceProcessInstaller();
            RenvaTiaServiceInstaller service = new RenvaTiaServiceInstaller();

            // 
            // process
            // 
            process.Account = ServiceAccount.LocalSystem;
            process.Password = null;
            process.Username = null;
            // 
            // Service
            // 
            service.Description = "RenvaTia service host";
            service.SetServiceSettings(ServiceSettings.Default);
            service.StartType = ServiceStartMode.Automatic;
            // 
            // ServiceHostInstaller
            // 
            this.Installers.AddRange(new Installer[] {
            process,
            service});
        }
    }
}
