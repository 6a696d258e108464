// Stand-in for the mshtml COM interop assembly (Internet Explorer's HTML engine): the interfaces the code implements or
// calls, in the shapes it calls them. There is no COM and no IE under Mono, so nothing hands out these objects.
using System;
using System.Runtime.InteropServices;

namespace mshtml
{
    [Guid("3050F649-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IMarkupPointer
    {
    }

    [Guid("3050F64A-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLChangeSink
    {
        void Notify();
    }

    [Guid("3050F648-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IMarkupContainer2
    {
        void RegisterForDirtyRange(IHTMLChangeSink changeSink, out uint cookie);
        void GetAndClearDirtyRange(uint cookie, IMarkupPointer start, IMarkupPointer end);
    }

    [Guid("894AD3B0-EF97-11CE-9BC9-00AA00608E01")]
    public interface IOleUndoUnit
    {
        int Do(IOleUndoManager undoManager);
        int GetDescription(out string description);
        int GetUnitType(out int clsid, out int id);
        int OnNextAdd();
    }

    [Guid("A1FAF330-EF97-11CE-9BC9-00AA00608E01")]
    public interface IOleParentUndoUnit : IOleUndoUnit
    {
        int Open(IOleParentUndoUnit parentUnit);
        int Close(IOleParentUndoUnit parentUnit, bool commit);
        int Add(IOleUndoUnit undoUnit);
        int FindUnit(IOleUndoUnit undoUnit);
        int GetParentState(out int state);
    }

    [Guid("D001F200-EF97-11CE-9BC9-00AA00608E01")]
    public interface IOleUndoManager
    {
        int Open(IOleParentUndoUnit parentUnit);
        int Close(IOleParentUndoUnit parentUnit, bool commit);
        string GetLastUndoDescription();
        string GetLastRedoDescription();
    }
}
