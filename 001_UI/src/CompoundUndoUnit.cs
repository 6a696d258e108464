/*
 * Groups undo units into one entry that the undo manager shows under a single description. Units
 * arrive through Add, or through Open and Close when a nested parent unit is built, and are kept
 * in unitsList in order of arrival. While containingUnit is set, Add, Open, Close, FindUnit and
 * GetParentState are forwarded into it, so each open unit holds the next level of nesting until
 * Close takes it back out. Do replays the stored units in reverse inside a fresh compound unit
 * opened on the manager.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using mshtml;

/// <summary>
/// This class wraps up a collection of undo units to take place sequentially, appearing within the undo UI
/// </summary>
[ComVisible(true)]
public class CompoundUndoUnit : IOleParentUndoUnit, IOleUndoUnit
{
	public CompoundUndoUnit( string description )
	{
		this.description = description;
		containingUnit = null;
		unitsList = new ArrayList();
	}

	/// <summary>
	/// A null parent returns a failure code. The first parent opened becomes containingUnit; any
	/// further Open is passed down into that unit, so the nesting grows inside it.
	/// </summary>
	public int Open( IOleParentUndoUnit parentUnit )
	{
		string itemDescription;

		if ( parentUnit != null )
		{
			IOleUndoUnit tempUnit = parentUnit;
			tempUnit.GetDescription( out itemDescription );

			// just add the parent unit to the contain unit with our own description;
			if ( this.containingUnit == null )
			{
				this.containingUnit = parentUnit;
				return 0;
			}

			return this.containingUnit.Open( parentUnit );
		}

		return unchecked((int)0x80004003);
	}

	/// <summary>
	/// Returns 1 when nothing is open. If the open child answers 0, the close was handled further
	/// down. If it answers 1, the child has nothing open of its own, so this level closes the child
	/// itself: the child must be the unit passed in, and it is kept only when fCommit is true.
	/// </summary>
	public int Close( IOleParentUndoUnit parentUnit, bool fCommit )
	{
		if ( this.containingUnit == null )
			return unchecked((int)0x00000001);

		int result = this.containingUnit.Close( parentUnit, fCommit );

		if ( result == unchecked((int)0x00000000) )
			return unchecked((int)0x00000000);

		if ( result == unchecked((int)0x00000001) )
		{
			if ( this.containingUnit != parentUnit )
				return unchecked((int)0x80070057);

			if ( fCommit )
				unitsList.Add( this.containingUnit );

			this.containingUnit = null;

			return unchecked((int)0x00000000);
		}

		return result;
	}

	/// <summary>
	/// With nothing open, the previous last unit gets OnNextAdd before the new unit is appended.
	/// </summary>
	public int Add( IOleUndoUnit undoUnit )
	{
		string itemDescription;
		undoUnit.GetDescription( out itemDescription );

		if ( this.containingUnit == null )
		{
			if ( this.unitsList.Count > 0 )
			{
				IOleUndoUnit prevUnit = (IOleUndoUnit)this.unitsList[ this.unitsList.Count - 1 ];
				prevUnit.OnNextAdd();
			}

			this.unitsList.Add( undoUnit );

			return unchecked((int)0x00000000);
		}
		
		int result = this.containingUnit.Add( undoUnit );
		
		return result;
	}

	public int FindUnit( IOleUndoUnit undoUnit )
	{
		if ( this.unitsList.Contains( undoUnit ) )
			return unchecked((int)0x00000000);

		if ( this.containingUnit != null )
			return this.containingUnit.FindUnit( undoUnit );

		return unchecked((int)0x00000001);
	}

	public int GetParentState( out int state )
	{
		if ( this.containingUnit != null )
			return this.containingUnit.GetParentState( out state );

		state = 0;
		return unchecked((int)0x00000000);
	}

	/// <summary>
	/// Units run last to first, so A, B, C runs as C, B, A, and the loop stops at the first
	/// non-zero result. The new unit is committed only when every unit succeeded, and in that case
	/// Close's result becomes the return value.
	/// </summary>
	public int Do( IOleUndoManager undoManager )
	{
		CompoundUndoUnit newUnitOnDo = null;

		if ( undoManager != null )
		{
			newUnitOnDo = new CompoundUndoUnit( this.description );

			undoManager.Open( newUnitOnDo);
		}

		int commandResult = unchecked((int)0);

		for (int i = this.unitsList.Count - 1; i >= 0; i--)
		{
			commandResult = ((IOleUndoUnit)this.unitsList[ i ]).Do( undoManager );

			if ( commandResult != 0 )
				break;
		}

		if ( undoManager != null )
		{
			bool successCode = commandResult == 0;
			int closeResult = undoManager.Close( newUnitOnDo, successCode );

			if ( successCode )
				commandResult = closeResult;
		}

		return commandResult;
	}

	public int GetDescription( out string bStr )
	{
		bStr = this.description;
		return unchecked((int)0x00000000);
	}

	public int GetUnitType( out int clsid, out int plID )
	{
		clsid = 0;
		plID = 0;
		return unchecked((int)0x00000000);
	}

	public int OnNextAdd()
	{
		return unchecked((int)0x00000000);
	}

	string description;
	IOleParentUndoUnit containingUnit = null;
	private ArrayList unitsList = new ArrayList();
}
