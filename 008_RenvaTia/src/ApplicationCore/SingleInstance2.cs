using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Keeps one user interface per RenvaTia instance, and lets a second start bring the first one forward
    /// </summary>
    public static class SingleInstance2
    {
        const int WM_APP = 0x8000;
        const int activationMessageId = WM_APP + 0x52;
        const int secondaryMessageId = WM_APP + 0x53;

        static Mutex mutex;
        static bool ownsMutex;

        static string MutexName => "RenvaTia_UI_" + InstanceIdentity.GetInstanceId().ToString("N");

        /// <summary>
        /// Take the instance's user interface lock, if no other process holds it
        /// </summary>
        public static void Initialize()
        {
            if (mutex == null)
            {
                mutex = new Mutex(true, MutexName, out ownsMutex);
            }
        }

        /// <summary>
        /// Whether another process runs the user interface of this instance
        /// </summary>
        public static bool IsAnotherInstanceRunning()
        {
            if (mutex != null)
            {
                return !ownsMutex;
            }

            if (Mutex.TryOpenExisting(MutexName, out Mutex existing))
            {
                existing.Dispose();
                return true;
            }

            return false;
        }

        /// <summary>
        /// If another process runs the user interface, ask its window to show itself. Returns whether there is one.
        /// </summary>
        public static bool ActivateExistingInstance()
        {
            if (!IsAnotherInstanceRunning())
            {
                return false;
            }

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process current = Process.GetCurrentProcess();
                foreach (Process process in Process.GetProcessesByName(current.ProcessName))
                {
                    if (process.Id != current.Id && process.MainWindowHandle != IntPtr.Zero)
                    {
                        PostMessage(process.MainWindowHandle, secondaryMessageId, IntPtr.Zero, IntPtr.Zero);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Answer another instance's question whether a user interface is up. Returns true if the message was that question.
        /// </summary>
        public static bool HandleActivationMessage(ref Message m)
        {
            if (m.Msg != activationMessageId)
            {
                return false;
            }

            m.Result = new IntPtr(1);
            return true;
        }

        /// <summary>
        /// The message by which another instance asks the window to show itself
        /// </summary>
        public static int GetSecondaryMessageId() => secondaryMessageId;

        /// <summary>
        /// Give up the user interface lock, so that a relaunched process can take it
        /// </summary>
        public static void Release()
        {
            if (mutex != null)
            {
                if (ownsMutex)
                {
                    mutex.ReleaseMutex();
                }

                mutex.Dispose();
                mutex = null;
                ownsMutex = false;
            }
        }

        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
