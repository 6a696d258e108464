using System;
using System.IO;
using log4net;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// Helper class for creating/removing flag files that record settings
    /// </summary>
    public static class ApplicationPreferences
    {
        static readonly string denyUsersModifyFlagPath;
        static readonly string denyUsersLimitedAccessFlagPath;

        static readonly ILog log;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ApplicationPreferences()
        {
            denyUsersModifyFlagPath = Path.Combine(AppDataPaths.GetAppDataLogsFolder(), "DenyUsersModify.txt");
            denyUsersLimitedAccessFlagPath = Path.Combine(AppDataPaths.GetCommonDataRoot(), "DenyUsersLimitedAccess.txt");

            log = LogManager.GetLogger(typeof(ApplicationPreferences));
        }

        /// <summary>
        /// Whether the flag file that has a development build shown as a release is present
        /// </summary>
        public static bool IsDisplayAsReleaseSet => File.Exists(Path.Combine(AppDataPaths.GetAppDataLogsFolder(), "DisplayAsRelease.txt"));

        /// <summary>
        /// Whether both flag files stand as Initialize(true) leaves them, which lets /update run
        /// </summary>
        public static bool IsAutoUpdateAllowed() => HasPrimaryMarker() && HasSecondaryMarker();

        /// <summary>
        /// Sets both flag files to the given state
        /// </summary>
        public static void Initialize(bool value)
        {
            SetPrimaryMarker(value);
            SetSecondaryMarker(value);
        }

        /// <summary>
        /// Whether the primary flag file is present
        /// </summary>
        public static bool HasPrimaryMarker()
        {
            try
            {
                return File.Exists(denyUsersModifyFlagPath);
            }
            catch (Exception ex)
            {
                log.Error($"Could not read {denyUsersModifyFlagPath}", ex);

                // Return false (which is the default state) if there's an error so code will behave
                // the same as when no flag file was present
                return false;
            }
        }

        /// <summary>
        /// Creates or removes the primary flag file
        /// </summary>
        public static void SetPrimaryMarker(bool value)
        {
            try
            {
                if (HasPrimaryMarker() != value)
                {
                    log.Info($"Changing {denyUsersModifyFlagPath}.");

                    if (value && !File.Exists(denyUsersModifyFlagPath))
                    {
                        log.Info($"Creating {denyUsersModifyFlagPath}");
                        // don't need to stream because this file will always be empty
                        File.Create(denyUsersModifyFlagPath).Dispose();
                        log.Info($"Created.");
                    }
                    else
                    {
                        log.Info($"Removing {denyUsersModifyFlagPath}");
                        if (File.Exists(denyUsersModifyFlagPath))
                        {
                            log.Info($"Removing {denyUsersModifyFlagPath} file.");
                            File.Delete(denyUsersModifyFlagPath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Could not change the flag file.", ex);
                throw;
            }
        }

        /// <summary>
        /// Whether the secondary flag file is absent
        /// </summary>
        public static bool HasSecondaryMarker()
        {
            try
            {
                return !File.Exists(denyUsersLimitedAccessFlagPath);
            }
            catch (Exception ex)
            {
                log.Error($"Could not read {denyUsersLimitedAccessFlagPath}", ex);

                // Return false if there's an error
                return false;
            }
        }

        /// <summary>
        /// Removes or creates the secondary flag file
        /// </summary>
        public static void SetSecondaryMarker(bool value)
        {
            try
            {
                if (HasSecondaryMarker() != value)
                {
                    log.Info($"Changing {denyUsersLimitedAccessFlagPath}.");

                    if (value && File.Exists(denyUsersLimitedAccessFlagPath))
                    {
                        log.Info($"Removing {denyUsersLimitedAccessFlagPath} file.");
                        File.Delete(denyUsersLimitedAccessFlagPath);
                    }
                    else if (!value && !File.Exists(denyUsersLimitedAccessFlagPath))
                    {
                        log.Info($"Creating {denyUsersLimitedAccessFlagPath}");
                        // don't need to stream because this file will always be empty
                        File.Create(denyUsersLimitedAccessFlagPath).Dispose();
                        log.Info($"Created.");
                    }
                }
            }
            catch (Exception ex)
            {
                // These files are not essential, and their absence will leave RenvaTia
                // in an acceptable state, so the exception is not rethrown.
                log.Error("Could not change the flag file.", ex);
            }
        }
    }
}
