using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

/// <summary>
/// A specialized designer for positioning child controls of a Panel.  Purpose is to
/// prevent control from being dropped outside the surface of the panel
/// </summary>
internal class DockPanelDesigner : ParentControlDesigner
{
    /// <summary>
    /// Screen position used to choose the target docker; it is reset after every added control so a
    /// stale point is not reused.
    /// </summary>
    Point ptDragRelative = Point.Empty;

    /// <summary>
    /// Ctor
    /// </summary>
    public DockPanelDesigner()
        : base()
    {
    }

    /// <summary>
    /// Hosts an added control in the docker found at the drag position
    /// </summary>
    private void OnControlAdded(object sender, ControlEventArgs e)
    {
        LayoutContainer container = this.Control as LayoutContainer;
        if (container != null)
        {
            // The stored point is in screen coordinates and has to be converted to client
            // coordinates before the docker lookup.
            ControlDocker docker = container.GetDockerAt(container.PointToClient(ptDragRelative));
            if (docker != null)
            {
                docker.HostedControl = e.Control;
            }
        }

        // Cleared whether or not a docker was found, so the next add does not inherit this drop
        // position.
        ptDragRelative = Point.Empty;
    }

    /// <summary>
    /// Overridden to ensure that the selection rules of containers are initially set correctly.
    /// </summary>
    public override SelectionRules SelectionRules
    {
        get
        {
            SelectionRules rules = base.SelectionRules;

            // Direct cast: this designer assumes its component is a LayoutContainer and throws
            // otherwise.
            LayoutContainer container = (LayoutContainer)Component;

            PropertyDescriptor property = TypeDescriptor.GetProperties(container)["Dock"];

            // If the panel is docked, sizing is only allowed with a single docker
            if (property != null)
            {
                DockStyle dockStyle = (DockStyle)property.GetValue(container);
                // A docked container can be resized only when it holds exactly one docker; with
                // zero or several, all sizing handles are removed.
                if (dockStyle != DockStyle.None && container.GetDockers().Count != 1)
                {
                    rules &= ~SelectionRules.AllSizeable;
                }
            }

            return rules;
        }
    }

    /// <summary>
    /// Overridden to do nothing
    /// </summary>
    protected override void OnMouseDragBegin(int x, int y)
    {
    }

    /// <summary>
    /// Overridden to check to see if the object is being dragged over the child control container
    /// </summary>
    protected override void OnDragOver(DragEventArgs de)
    {
        base.OnDragOver(de);

        // Further checks run only when the base designer would already accept the drop; they can
        // only narrow it to None.
        if (de.Effect != DragDropEffects.None)
        {
            ISelectionService sel = (ISelectionService)GetService(typeof(ISelectionService));

            // If more than one object is selected, we do not want to allow this - only
            // single selections may be moved into positions
            if (sel != null && sel.SelectionCount > 1)
            {
                de.Effect = DragDropEffects.None;
                return;
            }

            LayoutContainer container = this.Control as LayoutContainer;
            if (container != null)
            {
                // DragEventArgs coordinates are in screen space, so they are converted before
                // finding the docker under the cursor.
                ControlDocker docker = container.GetDockerAt(container.PointToClient(new Point(de.X, de.Y)));

                // An empty docker accepts the drop
                if (docker != null && docker.HostedControl == null)
                {
                    return;
                }

                // The docker's own control may be dropped back onto it
                if (docker != null && sel != null && sel.SelectionCount == 1)
                {
                    // The selection is copied into a one-element array; this is only correct
                    // because SelectionCount was checked to be exactly 1.
                    object[] selected = new object[1];
                    sel.GetSelectedComponents().CopyTo(selected, 0);
                    if (selected[0] == (object)docker.HostedControl)
                    {
                        return;
                    }
                }
            }

            // Reached for a drop outside any docker or onto an occupied docker that does not
            // already host the dragged control.
            de.Effect = DragDropEffects.None;
        }
    }

    /// <summary>
    /// Properties that are being pre-filtered for the designer
    /// </summary>
    /// <param name="properties"></param>
    protected override void PreFilterProperties(System.Collections.IDictionary properties)
    {
        base.PreFilterProperties(properties);

        // Remove some non-applicable properties
        properties.Remove(StringDecoder.Decode("ᒭᓛᓊᓠᒰᓛᓒᓍ"));
        properties.Remove(StringDecoder.Decode("ᒼᓗᓊᓙᒽᓘᒰᓛᓒᓍ"));
        properties.Remove(StringDecoder.Decode("ᒰᓛᓒᓍᒼᓒᓣᓎ"));
    }

    /// <summary>
    /// Gets or sets a value indicating whether the control's grid should be drawn.
    /// </summary>
    protected override bool DrawGrid
    {
        get
        {
            return false;
        }

        set
        {
            // Drawing the grid is forced off; any value assigned is ignored.
            base.DrawGrid = false;
        }
    }
}
