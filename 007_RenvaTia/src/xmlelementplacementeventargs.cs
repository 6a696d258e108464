/*
 * Cancelable event data for placing a tree node's element. Handlers can set Cancel to veto the
 * placement, or replace Proposed to change it.
 */
using System.ComponentModel;

public class XmlElementPlacementEventArgs : CancelEventArgs {
    private XmlElementTreeNode treeNode;
    private string proposed;
    
    /// <summary>
    /// Starts with a null proposal, so a handler may see Proposed as null.
    /// </summary>
    public XmlElementPlacementEventArgs(XmlElementTreeNode treeNode) : this(treeNode, null) {
    }
    
    public XmlElementPlacementEventArgs(XmlElementTreeNode treeNode, string proposed) {
        this.treeNode = treeNode;
        this.proposed = proposed;
    }
    
    public XmlElementTreeNode TreeNode {
        get {
            return treeNode;
        }
    }
    
    public string Proposed {
        get {
            return proposed;
        }
        set {
            proposed = value;
        }
    }
}
