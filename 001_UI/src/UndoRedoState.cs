/*
 * Exposes undo and redo for an HtmlEditor by querying and executing the editor's undo and redo
 * commands. Descriptions of the latest entries come from an OLE undo manager held in
 * htmlUndoManager, which getUndoManager fills by looking the manager up through the document's
 * service provider. The constructor subscribes to the editor's status changes.
 */
using System;
using System.Windows.Forms;

using mshtml;

/// <summary>
/// This class provides support for undo/redo in our html control
/// </summary>
public partial class UndoRedoState
{
	private const int IdmUndo = 43;
	private const int IdmRedo = 29;

	public UndoRedoState( HtmlEditor htmlControl )
	{
		htmlEditor = htmlControl;
		htmlControl.AddStatusChanged(new ContentChangedHandler(this.htmlControl_CommandUpdate));
	}

	public static string UndoText
	{
		get { return "Undo"; }
	}

	public bool CanUndo
	{
		get { return htmlEditor.QueryStatus( IdmUndo ); }
	}

	public bool CanRedo
	{
		get { return htmlEditor.QueryStatus( IdmRedo ); }
	}

	/// <summary>
	/// When the latest entry's description equals UndoText, the undo command runs twice, so that
	/// entry and the one before it are undone in one call. The result of the last execution is
	/// returned.
	/// </summary>
	public bool Undo()
	{
		if ( !this.CanUndo )
			return false;

		if ( this.UndoDescription == UndoText )
			htmlEditor.ExecuteOleCommand( IdmUndo, null, false, true );

		return htmlEditor.ExecuteOleCommand( IdmUndo, null, false, true );
	}

	/// <summary>
	/// The redo command runs once, then runs again if the next redo entry is described as UndoText.
	/// The result of the first execution is returned.
	/// </summary>
	public bool Redo()
	{
		if ( !this.CanRedo )
			return false;

		bool result = htmlEditor.ExecuteOleCommand( IdmRedo, null, false, true );

		if ( this.RedoDescription == UndoText )
			htmlEditor.ExecuteOleCommand( IdmRedo, null, false, true );

		return result;
	}

	public string UndoDescription
	{
		get
		{
			if ( !this.CanUndo )
				return string.Empty;

			return htmlUndoManager.GetLastUndoDescription();
		}
	}

	public string RedoDescription
	{
		get
		{
			if ( !this.CanRedo )
				return string.Empty;

			return htmlUndoManager.GetLastRedoDescription();
		}
	}

	/// <summary>
	/// QueryService returns a raw interface pointer, which is wrapped in a runtime callable wrapper
	/// before the raw reference is released. If the lookup fails, the manager stored earlier is
	/// returned, and it may be null.
	/// </summary>
	private IOleUndoManager getUndoManager( HtmlDom.HtmlServiceProvider doc )
	{
		IServiceLocator oleCmdTarget = (object)doc as IServiceLocator;

		Guid iid = typeof( IOleUndoManager).GUID;
		Guid sid = typeof( IOleUndoManager ).GUID;

		IntPtr spIOleUndoManager = IntPtr.Zero;

		int qsResult = oleCmdTarget.QueryService( ref sid, ref iid, out spIOleUndoManager );

		if ( qsResult == 0 && spIOleUndoManager != IntPtr.Zero )
		{
			htmlUndoManager = (IOleUndoManager)System.Runtime.InteropServices.Marshal.GetObjectForIUnknown( spIOleUndoManager );

			System.Runtime.InteropServices.Marshal.Release( spIOleUndoManager );
		}

		return htmlUndoManager;
	}

	private HtmlEditor htmlEditor;
	private IOleUndoManager htmlUndoManager;
}
