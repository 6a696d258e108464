namespace RenvaTia.ApplicationCore.Services.Hosting.Background
{
	public class StartupRegistrar : RenvaTia.ApplicationCore.Services.HostedServiceBase
	{
		private const string RunKeyPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
		public void RegisterServices()
		{
			Microsoft.Win32.RegistryKey key;
			int resourceId = 4;
			log.Info(Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId));
			try
			{
				key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId), true);
				try
				{
					using (System.Collections.Generic.IEnumerator<RenvaTia.ApplicationCore.Services.RenvaTiaServiceBase> enumerator = ((System.Collections.Generic.IEnumerable<RenvaTia.ApplicationCore.Services.RenvaTiaServiceBase>) RenvaTia.ApplicationCore.Services.ServiceRegistry.GetServices()).GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							RenvaTia.ApplicationCore.Services.RenvaTiaServiceBase service = enumerator.Current;
							key.SetValue(service.ServiceName, RenvaTia.AppPaths.GetEntryAssemblyLocation() + Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId) + Selteza.Shared.Utility.EnumDescriptions.GetDescription(service.ServiceType));
						}
					}
				}
				finally
				{
					if (key != null)
					{
						key.Dispose();
					}
				}
				RenvaTia.ApplicationCore.Services.Hosting.Background.StartupEntries.Register();
			}
			catch (System.Security.SecurityException ex)
			{
				throw new RenvaTiaServiceException(Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId), ex);
			}
		}
		public void UnregisterServices()
		{
			Microsoft.Win32.RegistryKey readKey, writeKey;
			int resourceId = 11;
			log.Info(Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId));
			RenvaTia.ApplicationCore.Services.Hosting.Background.StartupEntries.Unregister();
			foreach (RenvaTia.ApplicationCore.Services.RenvaTiaServiceBase service in RenvaTia.ApplicationCore.Services.ServiceRegistry.GetServices())
			{
				readKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId), false);
				try
				{
					if (readKey.GetValue(service.ServiceName) != null)
					{
						try
						{
							writeKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId), true);
							try
							{
								writeKey.DeleteValue(service.ServiceName, false);
							}
							finally
							{
								if (writeKey != null)
								{
									writeKey.Dispose();
								}
							}
							continue;
						}
						catch (System.Security.SecurityException ex)
						{
							throw new RenvaTiaServiceException(Selteza.Shared.Threading.ResourceLookup.GetString("", resourceId), ex);
						}
					}
				}
				finally
				{
					if (readKey != null)
					{
						readKey.Dispose();
					}
				}
			}
		}
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(RenvaTia.ApplicationCore.Services.Hosting.Background.StartupRegistrar));
	}
}
