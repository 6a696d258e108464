using System.ComponentModel;

/// <summary>
/// This class is a support class for our AddThrough link editor support
/// </summary>
public class TargetCancelEventArgs : CancelEventArgs
{
	/// <summary>
	/// Both the original and the new target start as the passed value; SetTarget changes only the
	/// new one.
	/// </summary>
	public TargetCancelEventArgs(string Target) : base()
	{
		m_OrigTarget = Target;
		m_NewTarget = Target;
	}

	/// <summary>
	/// GetTarget and GetCurrentTarget both return the new target.
	/// </summary>
	public string GetTarget()
	{
		return m_NewTarget;
	}

	public string GetCurrentTarget()
	{
		return this.m_NewTarget;
	}

	public void SetTarget(string target)
	{
		m_NewTarget = target;
	}

	private string m_NewTarget = string.Empty;
	private string m_OrigTarget = string.Empty;
}
