using System;

/// <summary>
/// Event arguments carrying the ready state of the html document
/// </summary>
public class ReadyStateEventArgs : EventArgs
{
	/// <summary>
	/// This carries the document ready state to event handlers.
	/// </summary>
	public ReadyStateEventArgs( DocumentReadyState readystateVal )
	{
		m_Readystate = readystateVal;
	}
	
	public DocumentReadyState GetReadyState()
	{
		return m_Readystate;
	}

	private DocumentReadyState m_Readystate;
}
