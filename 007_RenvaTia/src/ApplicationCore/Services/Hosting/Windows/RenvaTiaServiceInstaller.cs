using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics.CodeAnalysis;
using System.ServiceProcess;
using Selteza.Shared.Utility;
using Microsoft.Win32;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// Custom ServiceInstaller, this adds and removes the command-line switch for services at install/uninstall
    /// </summary>
    [DesignerCategory("Code")]
    class RenvaTiaServiceInstaller : System.ServiceProcess.ServiceInstaller
    {
        private const int ErrorServiceDoesNotExist = 1060;

        private ServiceSettings serviceSettings;

        /// <summary>
        /// The type of host that the service will be ran as.
        /// </summary>
        public ServiceSettings GetServiceSettings()
        {
            return serviceSettings;
        }

        /// <summary>
        /// Set the type of host that the service will be ran as.
        /// </summary>
        public void SetServiceSettings(ServiceSettings value)
        {
            serviceSettings = value;
        }

        /// <summary>
        /// The name to use when logging
        /// </summary>
        public string GetServiceName()
        {
            return ServiceName;
        }

        /// <summary>
        /// Set the name to use when logging
        /// </summary>
        private void SetServiceName(string value)
        {
            ServiceName = value;
        }

        /// <summary>
        /// The display name of the service as seen in the service control manager
        /// </summary>
        [SuppressMessage("SonarLint", "S4015", Justification = "This is existing code")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        new public string DisplayName
        {
            get
            {
                return base.DisplayName;
            }
            private set
            {
                base.DisplayName = value;
            }
        }

        /// <summary>
        /// Setup the service
        /// </summary>
        private void Setup()
        {
            SetServiceName(ServiceNameFormatter.GetName(GetServiceSettings()));
            DisplayName = ServiceNameFormatter.GetDisplayName(GetServiceSettings());
        }

        /// <summary>
        /// Install the service
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            Setup();

            try
            {
                base.Install(stateSaver);
            }
            catch (System.Security.SecurityException ex)
            {
                throw new RenvaTiaServiceException("The security exception was thrown for the service. Try re-installing the service by hand or with an account that has more rights.", ex);
            }
        }

        /// <summary>
        /// Uninstall the service
        /// </summary>
        public override void Uninstall(IDictionary savedState)
        {
            Setup();

            try
            {
                base.Uninstall(savedState);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.NativeErrorCode == ErrorServiceDoesNotExist)
                {
                    return;
                }

                // Documentation says if an error occurs, check the inner exception for specifics.  Just treat is as an IntallException
                throw new RenvaTiaServiceException("RenvaTia Service Configurator could not uninstall service " + ex.Message, ex);
            }
            catch (System.Configuration.Install.InstallException ex)
            {
                throw new RenvaTiaServiceException("RenvaTia Service Configurator could not uninstall service.", ex);
            }
        }

        /// <summary>
        /// Called when committing the installation
        /// </summary>
        protected override void OnCommitting(IDictionary savedState)
        {
            base.OnCommitting(savedState);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + GetServiceName(), true))
            {
                key.SetValue(@"ImagePath", (string) key.GetValue(@"ImagePath") + " " + EnumDescriptionHelper.GetDescription(GetServiceSettings()));
            }
        }
    }
}
