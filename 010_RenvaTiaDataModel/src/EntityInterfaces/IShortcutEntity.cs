/*
 * Read-only view of one stored shortcut: a command Action, what triggers it, and an optional
 * related object ID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShortcutEntity
    {
        long ShortcutID {get;}
        byte[] RowVersion {get;}
        /// <summary>
        /// ModifierKeys and VirtualKey are nullable and Barcode is a string, so a row may carry a
        /// key combination, a barcode, or neither.
        /// </summary>
        RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutModifiers? ModifierKeys {get;}
        Selteza.Shared.Win32.Native.VirtualKeys? VirtualKey {get;}
        string Barcode {get;}
        RenvaTia.IO.KeyboardShortcuts.KeyboardShortcutCommand Action {get;}
        long? RelatedObjectID {get;}

        IShortcutEntity AsReadOnly();

        IShortcutEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
