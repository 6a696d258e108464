/// <summary>
/// This class is a support class for our AddThrough link editor support
/// </summary>
public class LinkTarget
{
	/// <summary>
	/// The target is stored unchanged and returned by GetTarget.
	/// </summary>
	public LinkTarget( string target )
	{
		m_Target = target;
	}
	
	public string GetTarget()
	{
		return m_Target;
	}

	private string m_Target;
}
