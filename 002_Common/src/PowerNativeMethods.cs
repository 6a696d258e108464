using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Helper class to allow access to the system state functionality
/// of the Windows API
/// </summary>
public class PowerNativeMethods
{
	#region Interop

	/// <summary>
	/// All fields here are ints, so Pack=1 matches natural layout: Luid is 8 bytes,
	/// LuidAndAttributes 12, TokenPrivileges 16. The buffer length passed to AdjustTokenPrivileges
	/// relies on these sizes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct Luid
	{
		public int LowPart;
		public int HighPart;
	}

	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct LuidAndAttributes
	{
		public Luid Luid;
		public int Attributes;
	}

	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct TokenPrivileges
	{
		public int PrivilegeCount;
		/// <summary>
		/// Only one privilege fits inline, so PrivilegeCount must stay 1 unless this becomes a
		/// variable-length buffer.
		/// </summary>
		public LuidAndAttributes Privileges;
	}

	[DllImport("kernel32.dll", EntryPoint="LoadLibraryA", SetLastError=true, CharSet=CharSet.Ansi)]
	static private extern IntPtr LoadLibrary(string Module);

	[DllImport("kernel32.dll", EntryPoint="FreeLibrary", SetLastError=true, CharSet=CharSet.Ansi)]
	static private extern int FreeLibrary(IntPtr handle);

	[DllImport("kernel32.dll", EntryPoint="GetProcAddress", CharSet=CharSet.Ansi)]
	static private extern IntPtr GetProcAddress(IntPtr handle, String funcName);


	[DllImport("powrprof.dll", EntryPoint="SetSuspendState", SetLastError=true, CharSet=CharSet.Ansi)]
	static private extern int SetSuspendState (int hibernate, int forceCritical, int disableWakeEvent);

	[DllImport("advapi32.dll", EntryPoint="OpenProcessToken", SetLastError=true, CharSet=CharSet.Ansi)]
	static private extern int OpenProcessToken(IntPtr processHandle, int DesiredAccess, ref IntPtr tokenHandle );

	[DllImport("advapi32.dll", EntryPoint="LookupPrivilegeValueA", SetLastError=true, CharSet=CharSet.Ansi)]
	static private extern int LookupPrivilegeValue(string host, string name, ref Luid luid);

	[DllImport("advapi32.dll", EntryPoint="AdjustTokenPrivileges", SetLastError=true, CharSet=CharSet.Ansi)]
	static private extern int AdjustTokenPrivileges(IntPtr tokenHandle, int disableAllPrivileges, ref TokenPrivileges Newstate, int bufferLength, ref TokenPrivileges previousState, ref int returnLength);

	[DllImport("user32.dll", EntryPoint="ExitWindowsEx", SetLastError=true, CharSet=CharSet.Ansi)]
	static private extern int ExitWindowsEx(int uFlags, int dwReason);

	[DllImport("kernel32.dll", EntryPoint="FormatMessageA", CharSet=CharSet.Ansi)]

	static private extern int FormatMessage(int dwFlags, IntPtr lpSource, int dwMessageId, int dwLanguageId, StringBuilder lpBuffer, int nSize, int arguments);

	#endregion

	// ExitWindowsEx flag that forces hung processes to close
	const int ExitWindowsForce = 4;

	/// <summary>
	/// Initiate a shutdown operation of the current system
	/// </summary>
	/// <param name="shutdownFlag">The flags passed on to ExitWindowsEx</param>
	/// <param name="forceIfHung">Force awaiting processes to shutdown</param>
	protected static void ExitSystem( int shutdownFlag, bool forceIfHung )
	{
		// Make sure we have the correct shutdown permissions.  This will throw an exception if applicable. 
		EnablePrivilege("SeShutdownPrivilege");

		// The force flag is OR'd in, so a caller flag that already contains it is unchanged.
		if( forceIfHung ) shutdownFlag |= ExitWindowsForce;

		// A zero return means failure. The error code must be read straight after the call, before
		// any other interop call can overwrite it.
		if( ExitWindowsEx( shutdownFlag, 0 ) == 0 )
		{
			throw new PowerActionException(GetErrorMessage(Marshal.GetLastWin32Error()) );
		}
	}

	/// <summary>
	/// Enables the given privilege for the current process
	/// </summary>
	protected static void EnablePrivilege(string privilege)
	{
		// Only applicable on NT platforms that provide the token functions.
		if (Environment.OSVersion.Platform != PlatformID.Win32NT || !LibraryExportExists("advapi32.dll", "AdjustTokenPrivileges"))
		{
			// On other platforms, or when the export is missing, nothing is enabled and no error
			// is raised; any refusal then surfaces from the system call that follows.
			return;
		}

		// The token is opened with adjust-privileges (0x20) and query (0x08) access, the rights
		// AdjustTokenPrivileges needs.
		IntPtr ptrToken = IntPtr.Zero;
		Luid tkp = new Luid();
		TokenPrivileges tpNew = new TokenPrivileges();

		// Get the current process handle
		IntPtr hproc = Process.GetCurrentProcess().Handle;

		// Open the token with sufficient privilege
		if( OpenProcessToken( hproc, 0x00000020 | 0x00000008, ref ptrToken ) == 0 )
		{
			throw new PowerActionException(GetErrorMessage(Marshal.GetLastWin32Error()) );
		}

		// Lookup the privilege
		if( LookupPrivilegeValue( "", privilege, ref tkp ) == 0 )
		{
			throw new PowerActionException(GetErrorMessage(Marshal.GetLastWin32Error()) );
		}

		// Every field is assigned below before use, so the struct needs no constructor call.
		TokenPrivileges tp;
		tp.PrivilegeCount = 1;
		// 0x2 marks the privilege as enabled rather than removed or disabled.
		tp.Privileges.Attributes = 0x00000002;
		tp.Privileges.Luid = tkp;

		// The previous state is written into tpNew. Buffer length 4 + 12 * 1 = 16 bytes, the full
		// size of TokenPrivileges.
		int returnLenght = 4;

		// Set the privilege
		if( AdjustTokenPrivileges( ptrToken, 0, ref tp, 4 + (12 * tp.PrivilegeCount), ref tpNew, ref returnLenght ) == 0 )
		{
			throw new PowerActionException(GetErrorMessage(Marshal.GetLastWin32Error()) );
		}
	}

	/// <summary>
	/// Suspend the system - hibernate to disk or stand by to memory
	/// </summary>
	/// <param name="hibernate">True for hibernation, false for stand by</param>
	/// <param name="force">Force the suspend to take place</param>
	protected static void SuspendSystem( bool hibernate, bool force )
	{
		// Checked first so the DllImport is never bound on a system without the export, which
		// would otherwise throw EntryPointNotFoundException.
		if(!LibraryExportExists( "PowrProf.dll", "SetSuspendState" ) )
			throw new PlatformNotSupportedException( "The system is unable to provide the requested service due to the capabilities of the host platform being below that which is minimally required" );

		// A zero third argument leaves wake events enabled.
		if( SetSuspendState( (hibernate ? 1 : 0), (force ? 1 : 0), 0 ) == 0 )
		{
			throw new PowerActionException(GetErrorMessage(Marshal.GetLastWin32Error()) );
		}
	}

	/// <summary>
	/// Load a library and ensure that we can access a function within it
	/// </summary>
	protected static bool LibraryExportExists( string library, string entryPoint )
	{
		// Each successful load is freed on both paths, so the module's reference count returns to
		// its prior value.
		IntPtr lib = LoadLibrary( library );
		if( lib != IntPtr.Zero )
		{
			if( GetProcAddress( lib, entryPoint ) != IntPtr.Zero )
			{
				FreeLibrary( lib );
				return true;
			}

			FreeLibrary( lib );
		}

		return false;
	}

	/// <summary>
	/// Return a formatted error string - most unfortunate!
	/// </summary>
	protected static string GetErrorMessage( int val )
	{
		try
		{
			StringBuilder sb = new StringBuilder( 255 );
			// 4096 asks for the system message table; language 0 lets the system pick. If
			// formatting fails without throwing, the result is an empty string, not the fallback
			// text.
			FormatMessage( 4096, IntPtr.Zero, val, 0, sb, sb.Capacity, 0 );

			return sb.ToString();

		}
		catch( Exception )
		{
			return "Unable to format error " + val.ToString() + ".";
		}
	}
}
