/*
 * Turns change notifications from an html markup container into a list of changed elements.
 * RegisterDirtyRange must run first: it stores the container and the cookie that Notify later uses
 * to fetch and clear the dirty range. Handlers are added and removed under a lock, and each
 * handler receives the distinct elements found in that range.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Receives dirty range notifications from the html document and reports the changed elements.
/// </summary>
/// 
[ComVisible(true)]
public class DirtyRangeSink : mshtml.IHTMLChangeSink 
{
	uint m_uiChangeSinkRegistrationCookie = 0;
	mshtml.IMarkupContainer2 doc = null;

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddDirtyRangeHandler( DirtyRangeHandler Handler )
	{
		m_HTMLChangeHandler += Handler;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveDirtyRangeHandler( DirtyRangeHandler Handler )
	{
		m_HTMLChangeHandler -= Handler;
	}

	public void RegisterDirtyRange( HtmlDom.MarkupSource documentIn )
	{
		doc = (mshtml.IMarkupContainer2)documentIn;

		doc.RegisterForDirtyRange( this, out m_uiChangeSinkRegistrationCookie );
	}

	/// <summary>
	/// Two markup pointers are placed at the ends of the dirty range. Start then steps from one
	/// element scope to the next until it passes end, recording each scope element once. Handlers
	/// are called only if any are attached, and any exception is reported through Trace.Fail
	/// instead of propagating.
	/// </summary>
	void mshtml.IHTMLChangeSink.Notify()
	{
		try
		{
			HtmlDom.IMarkupServicesEx setupRange = (HtmlDom.IMarkupServicesEx)doc;

		HtmlDom.IMarkupPointer start;
		setupRange.CreateMarkupPointer( out start );

		HtmlDom.IMarkupPointer end;
		setupRange.CreateMarkupPointer( out end );

		doc.GetAndClearDirtyRange( m_uiChangeSinkRegistrationCookie, (mshtml.IMarkupPointer)start, (mshtml.IMarkupPointer)end );

		ArrayList changedElementsArrayList = new ArrayList();

		bool done = false;

		while ( !done )
		{
			bool workBool;
			start.IsLeftOfOrEqualTo( end, out workBool );

			if ( !workBool )
			{
				done = true;
				break;
			};

			HtmlDom.HtmlElement elementHolder;
			start.CurrentScope( out elementHolder );

			if ( !changedElementsArrayList.Contains( elementHolder ) )
				changedElementsArrayList.Add( elementHolder );

			start.MoveAdjacentToElement( elementHolder, 3 );
		} // end while

		if ( m_HTMLChangeHandler != null )
		{
			HtmlDom.HtmlElement[] elements = new HtmlDom.HtmlElement[ changedElementsArrayList.Count ];

			for ( int i = 0; i < changedElementsArrayList.Count; i++ )
				elements[ i ] = (HtmlDom.HtmlElement)changedElementsArrayList[ i ];

			m_HTMLChangeHandler( this, elements );
		}
		}
		catch( Exception ex )
		{
			Trace.Fail( ex.ToString() );
		}
	}

	private event DirtyRangeHandler m_HTMLChangeHandler;

}
