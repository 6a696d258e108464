using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShortcutEntity
    {
        long ShortcutID {get;}
        byte[] RowVersion {get;}
        string ModifierKeys {get;}
        Selteza.Shared.Win32.Native.VirtualKeys? VirtualKey {get;}
        string Barcode {get;}
        string Action {get;}
        string RelatedObjectID {get;}

        IShortcutEntity AsReadOnly();

        IShortcutEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
