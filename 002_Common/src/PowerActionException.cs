using System;

/// <summary>
/// Raised when a requested change of the system state fails
/// </summary>
public class PowerActionException : Exception
{
	public PowerActionException()
	{
	}

	/// <summary>
	/// The message carries the formatted Win32 error text.
	/// </summary>
	public PowerActionException(string message) : base(message)
	{
	}
}
