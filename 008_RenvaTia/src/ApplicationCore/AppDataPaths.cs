using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore
{
	/// <summary>
	/// Class for working with RenvaTia directories
	/// </summary>
	public static class AppDataPaths
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(AppDataPaths));
		private static FileStream dirLock;

		// the file we keep open to ensure other instances don't try to clean up this apps files
		private static readonly string dirLockFileName = "instance.lock";

		private static Func<string> getDataPathHandler;
		private static Func<string> getUserPathHandler;
		private static Func<string> getTempPathHandler;

		/// <summary>
		/// Called once during application startup to initialize our directory paths
		/// </summary>
		public static void Initialize(string dataPath = null, string userPath = null, string tempPath = null)
		{
			if (InstanceIdentity.GetInstanceId() == Guid.Empty)
			{
				throw new InvalidOperationException("ApplicationInstanceID is not set.");
			}

			getDataPathHandler = SelectRootProvider(dataPath, GetDefaultDataPath);
			getUserPathHandler = SelectRootProvider(userPath, GetDefaultUserPath);
			getTempPathHandler = SelectRootProvider(tempPath, GetDefaultTempPath);

			foreach (var path in new [] { TempRootPath, GetTempInstanceFolder(), GetLocalInstanceFolder(), GetAppDataLogsFolder(), GetCommonAppFolder(), GetCommonSharedFolder(), GetAppDataBackupFolder() })
			{
				log.DebugFormat("Creating path {0}", path);
				Directory.CreateDirectory(path);
			}

			// Close the old lock and open a new one
			dirLock?.Dispose();
			dirLock = File.Create(Path.Combine(GetTempInstanceFolder(), dirLockFileName), 1024, FileOptions.DeleteOnClose);
		}

		/// <summary>
		/// Schedules the deletion of old/unused temporary directories
		/// </summary>
		public static void ScheduleCleanup()
		{
			InteractionState.RegisterRecurringAction("Clean up unused RenvaTia files", new MethodInvoker(CleanupUnusedTemporaryDirectories), TimeSpan.FromHours(2));
		}

		/// <summary>
		/// Deletes old/unused temporary directories
		/// </summary>
		private static void CleanupUnusedTemporaryDirectories()
		{
			log.InfoFormat("Staring unused directory cleanup");

			try
			{
				// Look at all directories
				DirectoryInfo rootDirectory = new DirectoryInfo(TempRootPath);
				foreach (FileSystemInfo entry in rootDirectory.GetFileSystemInfos())
				{
					if (entry is DirectoryInfo childDirectory)
					{
						if (childDirectory.CreationTimeUtc + TimeSpan.FromMinutes(1) > DateTime.UtcNow)
						{
							log.InfoFormat("Skipping new directory {0}", entry.Name);
							continue;
						}

						// Directories that are in use will have the magic file, and can be skipped
						if (File.Exists(Path.Combine(entry.FullName, dirLockFileName)))
						{
							log.InfoFormat("Skipping locked directory {0}", entry.Name);
							continue;
						}
						else
						{
							log.InfoFormat("Deleting unused directory {0}", entry.Name);
							Directory.Delete(entry.FullName, true);

							Thread.Sleep(2);
						}
					}

					if (!InteractionState.CanContinue())
					{
						return;
					}
				}
			}
			catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is IOException || ex is UnauthorizedAccessException)
			{
				log.Error("Error occurred while executing CleanupUnusedTemporaryDirectories", ex);
			}
		}

		/// <summary>
		/// The temporary path for this specific instance of RenvaTia
		/// </summary>
		public static string GetTempInstanceFolder()
		{
			string path = TempRootPath;

			return Path.Combine(path, InstanceIdentity.GetInstanceId().ToString("D"));
		}

		/// <summary>
		/// The path in the local application data for this instance of RenvaTia
		/// </summary>
		public static string GetLocalInstanceFolder()
		{
			if (InstanceIdentity.GetInstanceId() == Guid.Empty)
			{
				throw new InvalidOperationException("ApplicationInstanceID is not set.");
			}

			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RenvaTia");

			return Path.Combine(path, InstanceIdentity.GetInstanceId().ToString("D"));
		}

		/// <summary>
		/// The root path of the per user data
		/// </summary>
		private static string UsersRootPath => Path.Combine(CommonRootPath, "Users");

		/// <summary>
		/// The root path of the RenvaTia data for this instance
		/// </summary>
		public static string GetCommonDataRoot() => getDataPathHandler();

		/// <summary>
		/// The path where the RenvaTia data files are located
		/// </summary>
		public static string GetCommonAppFolder() => Path.Combine(GetCommonDataRoot(), "Data");

		/// <summary>
		/// The root for temporary files
		/// </summary>
		private static string TempRootPath => getTempPathHandler();

		/// <summary>
		/// The path where RenvaTia cache files are located
		/// </summary>
		public static string GetCommonSharedFolder() => Path.Combine(GetCommonDataRoot(), "Cache");

		/// <summary>
		/// The path where RenvaTia log files are located
		/// </summary>
		public static string GetAppDataLogsFolder() => Path.Combine(CommonRootPath, "Log");

		/// <summary>
		/// The path where RenvaTia backup files are located
		/// </summary>
		public static string GetAppDataBackupFolder() => Path.Combine(CommonRootPath, "Backup");

		/// <summary>
		/// The root path for any user specific data
		/// </summary>
		private static string UserRootPath
		{
			get
			{
				if (UserSession2.User == null)
				{
					throw new InvalidOperationException("No user is currently logged in.");
				}

				return Path.Combine(UsersRootPath, UserSession2.User.UserID.ToString());
			}
		}

		/// <summary>
		/// User path for layout data
		/// </summary>
		public static string GetOrCreateUserFolder()
		{
			string path = Path.Combine(UserRootPath, "Layout");
			Directory.CreateDirectory(path);

			return path;
		}

		/// <summary>
		/// User paths for layout data
		/// </summary>
		public static IEnumerable<string> EnumerateAppDataSubfolders()
		{
			foreach (string userSubRootPath in Directory.GetDirectories(UsersRootPath))
			{
				yield return Path.Combine(userSubRootPath, "Layout");
			}
		}

		/// <summary>
		/// The root path files that all RenvaTia instances have access to
		/// </summary>
		private static string CommonRootPath => getUserPathHandler();

		/// <summary>
		/// Creates a new temporary directory that can be used to create files for the specific instance of RenvaTia
		/// </summary>
		public static string CreateTempFolder()
		{
			string path = Path.Combine(GetTempInstanceFolder(), Guid.NewGuid().ToString("D"));
			Directory.CreateDirectory(path);

			return path;
		}

		/// <summary>
		/// The path of the update folder within the application directory
		/// </summary>
		public static string GetApplicationFolder() => Path.Combine(AppPaths.GetApplicationDirectory(), "Update");

		/// <summary>
		/// The path to the directory that all RenvaTia instances share
		/// </summary>
		private static string GetDefaultUserPath() =>
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RenvaTia");

		/// <summary>
		/// The path to the directory for a instance of RenvaTia
		/// </summary>
		private static string GetDefaultDataPath()
		{
			if (InstanceIdentity.GetInstanceId() == Guid.Empty)
			{
				throw new InvalidOperationException("ApplicationInstanceID is not set.");
			}

			return Path.Combine(CommonRootPath, $"Instance {InstanceIdentity.GetInstanceId():D}");
		}

		/// <summary>
		/// The path to the directory that RenvaTia can use for temporary storage
		/// </summary>
		private static string GetDefaultTempPath()
		{
			return Path.Combine(Path.GetTempPath(), "RenvaTia");
		}

		/// <summary>
		/// Returns a function that provides the overridden path or the default path
		/// </summary>
		internal static Func<string> SelectRootProvider(string overridenPath, Func<string> defaultPathProvider)
		{
			if (!string.IsNullOrEmpty(overridenPath))
			{
				return () => overridenPath;
			}

			return defaultPathProvider;
		}
	}
}
