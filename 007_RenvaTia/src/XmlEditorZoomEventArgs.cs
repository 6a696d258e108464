/*
 * Event data for a zoom on a tree node. Level, Handled and Reset all delegate to the wrapped zoom
 * state object, so handlers share and change that object.
 */
using System;

public class XmlEditorZoomEventArgs : EventArgs {
    private XmlElementTreeNode treeNode;
    private XmlZoomState zoomState;
    
    public XmlElementTreeNode TreeNode {
        get {
            return treeNode;
        }
    }
    
    public int Level {
        get {
            return zoomState.Level;
        }
    }
    
    /// <summary>
    /// Writing this property changes the shared zoom state, not a copy held by the event.
    /// </summary>
    public bool Handled {
        get {
            return zoomState.Handled;
        }
        set {
            zoomState.Handled = value;
        }
    }
    
    public void Reset() {
        zoomState.Reset();
    }
}
