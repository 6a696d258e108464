using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Selteza.Shared.Win32;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Helper class to persist a mode and its state to disk.
    /// </summary>
    public static class ApplicationModeManager
    {
        static InteractionMode? reason;
        static XElement loginTokenElement;

        /// <summary>
        /// Save the mode and the given state element
        /// </summary>
        public static void SaveState(InteractionMode reason, XElement element)
        {
            // Create an element for our attributes.
            XElement wrapper = new XElement("LoginWebDialog",
                new XAttribute("Reason", (int)reason),
                element);

            wrapper.Save(Path.Combine(AppDataPaths.GetCommonAppFolder(), "lwcstate.xml"));
        }

        /// <summary>
        /// Load the data from disk if we haven't already
        /// </summary>
        private static void LoadData()
        {
            string path = Path.Combine(AppDataPaths.GetCommonAppFolder(), "lwcstate.xml");
            if (!File.Exists(path))
            {
                reason = InteractionMode.Modal;
                return;
            }

            XElement xml = XElement.Load(path);

            reason = (InteractionMode)(int)xml.Attribute("Reason");
            loginTokenElement = xml.Elements().SingleOrDefault();
        }

        /// <summary>
        /// Deletes all saved data
        /// </summary>
        public static void ResetState()
        {
            if (File.Exists(Path.Combine(AppDataPaths.GetCommonAppFolder(), "lwcstate.xml")))
            {
                File.Delete(Path.Combine(AppDataPaths.GetCommonAppFolder(), "lwcstate.xml"));
            }
            reason = InteractionMode.Modal;
            loginTokenElement = null;
        }

        /// <summary>
        /// Get the mode that was saved
        /// </summary>
        public static InteractionMode State()
        {
            if (reason == null)
            {
                LoadData();
            }

            return reason.Value;
        }

        /// <summary>
        /// Get the state element that was saved
        /// </summary>
        public static XElement Document()
        {
            return loginTokenElement;
        }

        /// <summary>
        /// Save the current system timestamp
        /// </summary>
        public static void SaveTimestamp()
        {
            XDocument doc = new XDocument(new XElement("LoginWebMessageBuffer", new XElement("MessageBuffer", WmiInvoker.GetLastBootTime)));
            doc.Save(ClientStatePath);
        }

        /// <summary>
        /// Check whether the saved timestamp is still current, deleting it if not
        /// </summary>
        public static bool IsTimestampCurrent()
        {
            if (!File.Exists(ClientStatePath))
            {
                return false;
            }

            DateTime timestamp = (DateTime)XDocument.Load(ClientStatePath).Descendants("MessageBuffer").Single();

            bool isCurrent = false;
            try
            {
                isCurrent = timestamp >= WmiInvoker.GetLastBootTime;
            }
            catch (COMException)
            {
            }

            if (!isCurrent)
            {
                try
                {
                    File.Delete(ClientStatePath);
                }
                catch (UnauthorizedAccessException)
                {
                }
            }

            return isCurrent;
        }

        /// <summary>
        /// The location of the file holding the timestamp
        /// </summary>
        private static string ClientStatePath
        {
            get { return Path.Combine(AppDataPaths.GetAppDataLogsFolder(), $"LoginWebClientState.xml"); }
        }
    }
}
