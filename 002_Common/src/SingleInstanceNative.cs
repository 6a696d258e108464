using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

public sealed partial class SingleInstanceGuard
{
	/// <summary>
	/// How far the singleton reaches; the mutex name is built from it and the Guid.
	/// </summary>
	[Flags]
	public enum InstanceScope
	{
		/// <summary>One instance on the machine</summary>
		Global = 0,
		/// <summary>One instance per logon session</summary>
		Session = 1,
		/// <summary>One instance per user</summary>
		User = 2
	}

	// builds the mutex name for the behavior and application Guid
	private string BuildMutexName(InstanceScope nBehavior, string sGuid)
	{
		string name = ((nBehavior & InstanceScope.Session) != 0 ? "Local\\" : "Global\\") + sGuid;
		if ((nBehavior & InstanceScope.User) != 0)
		{
			name += "-" + Environment.UserDomainName + "-" + Environment.UserName;
		}

		return name;
	}
}

/// <summary>
/// The Windows calls of SingleInstanceGuard.
/// </summary>
internal static class SingleInstanceNative
{
	// The mutexes this process created; they live as long as the process, as the native handles did.
	private static readonly List<Mutex> mutexes = new List<Mutex>();

	internal delegate bool EnumWindowsProc(IntPtr hWnd, ref object lParam);

	/// <summary>
	/// RegisterWindowMessage: the message id for a name, in the range 0xC000-0xFFFF. It is derived
	/// from the name alone, so every process gets the same id for the same name.
	/// </summary>
	public static int RegisterWindowMessage(string name)
	{
		uint hash = 2166136261;
		foreach (char c in name)
		{
			hash = (hash ^ c) * 16777619;
		}

		return 0xC000 + (int)(hash % 0x4000);
	}

	/// <summary>
	/// CreateMutex: creates or opens the named mutex and returns its handle. The last Win32 error
	/// is 183 (ERROR_ALREADY_EXISTS) when the mutex already existed.
	/// </summary>
	public static int CreateMutex(int securityAttributes, bool initialOwner, string name)
	{
		bool createdNew;
		Mutex mutex = new Mutex(initialOwner, name, out createdNew);
		lock (mutexes)
		{
			mutexes.Add(mutex);
		}

		// As CreateMutex does, leave ERROR_ALREADY_EXISTS (or 0) as the thread's last Win32 error.
		setLastError.Invoke(null, new object[] { createdNew ? 0 : 183 });
		return mutex.SafeWaitHandle.DangerousGetHandle().ToInt32();
	}

	private static readonly System.Reflection.MethodInfo setLastError = typeof(Marshal).GetMethod(
		"SetLastWin32Error", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

	[DllImport("user32.dll", EntryPoint = "EnumWindows")]
	public static extern int EnumWindows(EnumWindowsProc callback, ref object lParam);

	[DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
	public static extern bool SetForegroundWindow(IntPtr hWnd);

	[DllImport("user32.dll", EntryPoint = "IsIconic")]
	public static extern bool IsIconic(IntPtr hWnd);

	[DllImport("user32.dll", EntryPoint = "ShowWindow")]
	private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

	public static bool ShowWindowCommand(IntPtr hWnd, short nCmdShow)
	{
		return ShowWindow(hWnd, nCmdShow);
	}

	[DllImport("user32.dll", EntryPoint = "SendMessageTimeout")]
	public static extern int SendMessageTimeout(IntPtr hWnd, int msg, int wParam, int lParam, int flags, int timeout, ref IntPtr result);
}
