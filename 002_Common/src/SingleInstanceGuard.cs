/*
 * Detects whether another process already created the same named mutex and, if so, brings that
 * process's window to the front. Construction creates or opens the named mutex, records whether it
 * already existed, and registers a window message under the same name. ActivateExisting then
 * enumerates top-level windows and sends each one the registered message. The window whose reply
 * equals the message ID is treated as the running instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// This class provides the ability to create a machine-wide singleton.
/// </summary>
public sealed partial class SingleInstanceGuard
{
	/// <summary>
	/// Carries the search target and result through EnumWindows, which hands it to each callback by
	/// reference.
	/// </summary>
	private class WindowSearchState
	{
		public IntPtr Window;
		public int ProcessId;
	}

	// Handles to the Mutex that ensures a singleton
	private int mutexHandle;
	/// <summary>
	/// Handle returned by CreateMutex. This class never closes it.
	/// </summary>
	private int createdMutexHandle;

	// Whether the mutex already existed when this instance was created
	private bool alreadyExists;

	/// <summary>
	/// Public constructor
	/// </summary>
	/// <param name="nBehavior">The flags to set the construction behavior with.</param>
	/// <param name="sGuid">A unique application identifier (Guid)</param>
	public SingleInstanceGuard(SingleInstanceGuard.InstanceScope nBehavior, string sGuid)
	{
		// Both constructors funnel into Initialize, so the existence check happens once, at
		// construction.
		this.Initialize(this.BuildMutexName(nBehavior, sGuid));
	}

	/// <summary>
	/// Another public constructor. It takes control of a Mutex with the specified name.
	/// </summary>
	/// <param name="sMutexName">The mutex name to take control of</param>
	public SingleInstanceGuard(string sMutexName)
	{
		this.Initialize(sMutexName);
	}

	// Final initialization method
	private void Initialize(
		string sMutexName)
	{
		// Open the mutex, if it doesn't exist yet, create it

		// Try to grab the mutex.  It may already exist.
		this.mutexHandle = SingleInstanceNative.RegisterWindowMessage(sMutexName);
		this.createdMutexHandle = SingleInstanceNative.CreateMutex(0, false, sMutexName);
		// Either error code is taken to mean another process created the name first. The error is
		// read directly after CreateMutex, before any other call can overwrite it.
		this.alreadyExists = (Marshal.GetLastWin32Error() == 183 || Marshal.GetLastWin32Error() == 5);
	}

	/// <summary>
	/// Whether another instance already holds the mutex
	/// </summary>
	public bool AlreadyExists
	{
		get {return this.alreadyExists;}
	}

    /// <summary>
    /// The instance mutex
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
    public int Mutex
    {
        get { return mutexHandle; }
    }

	/// <summary>
	/// Call this in a secondary instance to activate the window of the instance that
	/// already exists.
	/// </summary>
	public void ActivateExisting()
	{
		// Only activate a first instance if we're a second instance
		if (!this.AlreadyExists)
			return;

		WindowSearchState hHandle = new WindowSearchState();
		hHandle.Window = new IntPtr(0);
		// ProcessId holds the registered message ID, not a process ID. FindProcessWindow compares
		// each window's reply against it.
		hHandle.ProcessId = this.mutexHandle;

		object oParam = hHandle;

		// Attempt to find the window
		SingleInstanceNative.EnumWindows(new SingleInstanceNative.EnumWindowsProc(SingleInstanceGuard.FindProcessWindow), ref oParam);

		WindowSearchState hResult = (WindowSearchState) oParam;

		// Did we find the window?
		if (new IntPtr(0) != hResult.Window)
		{
			// What state is the window in?
			SingleInstanceNative.SetForegroundWindow(hResult.Window);

			if (SingleInstanceNative.IsIconic(hResult.Window))
			{
				// Activate the specified window with SW_RESTORE
				SingleInstanceNative.ShowWindowCommand(hResult.Window, 9);
			}
		}
		else
		{
			// This branch runs when no enumerated window replied with the message ID.
			string sAppName = Assembly.GetCallingAssembly().GetName().Name;

			MessageBox.Show("An instance of " + sAppName + " is already running, but cannot be "+
				"activated.  Please close all running instances of " + sAppName + " before continuing.", 
				sAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}

	private static bool FindProcessWindow(IntPtr hHandle, ref object oParam)
	{
		// If this window belongs to our process then return false to stop the enum
        WindowSearchState sInfo = (WindowSearchState)oParam;
    	int processId = sInfo.ProcessId;

		IntPtr hProcess = new IntPtr(0);

		// A failed or timed-out send returns 0, and enumeration moves on to the next window.
		int result = SingleInstanceNative.SendMessageTimeout(hHandle, processId, 0, 0, 3, 200, ref hProcess);

		if (0 == result)
            return true;

		if ((int) hProcess == processId)
		{
			sInfo.Window = hHandle;
			oParam = sInfo;

			// Returning false stops EnumWindows. The match is written back through the ref
			// parameter for ActivateExisting to read.
			return false;
		}

		return true;
	}
}
