using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

/// <summary>
/// Custom ControlDesigner offering verbs to select or clear the bound items of a control
/// </summary>
class ControlVerbDesigner : ControlDesigner
{
    DesignerVerbCollection verbs = null;

    public ControlVerbDesigner()
    {
    }

    /// <summary>
    /// The designer actions list verbs
    /// </summary>
    public override DesignerVerbCollection Verbs
    {
        get
        {
            // Only create this list once
            if (verbs == null)
            {
                // The list is built lazily and reused, so the same verb objects are returned on
                // every request.
                verbs = new DesignerVerbCollection();
                verbs.Add(new DesignerVerb("Select Bound Items", new EventHandler(OnSelectBoundItems)));
                verbs.Add(new DesignerVerb("Clear Bound Items", new EventHandler(OnClearBoundItems)));
            }

            return verbs;
        }
    }

    /// <summary>
    /// Clears the list of bound items in the control
    /// </summary>
    private void OnClearBoundItems(object sender, EventArgs args)
    {
        // Get the control
        IDesignedControl comboBox = Control as IDesignedControl;

        // If we have the control, empty out the list of items
        if (comboBox != null)
        {
            comboBox.Clear();
        }
    }

    /// <summary>
    /// Selects the bound component in the designer
    /// </summary>
    private void OnSelectBoundItems(object sender, EventArgs args)
    {
        // Get the control
        IDesignedControl comboBox = Control as IDesignedControl;
        // The cast and Site chain assume the designed control implements IDesignedControl and is
        // sited; a control that is not would throw here.
        ComponentCollection components = ((Component)comboBox).Site.Container.Components;
        ISelectionService sel = null;

        // Look for the bound component in the collection of components
        foreach (IComponent component in components)
        {
            // Matching is by reference against the bound collection, so only a bound collection
            // that is itself a component in the same container can be selected.
            if (component == comboBox.BoundCollection)
            {
                sel = (ISelectionService)GetService(typeof(ISelectionService));
                if (sel != null)
                {
                    sel.SetSelectedComponents(new Object[] { component }, SelectionTypes.Primary); 
                }
                // Stop after the first match; the bound collection appears in the container at
                // most once.
                break;
            }
        }
    }

    /// <summary>
    /// The control may not be sized at its top or bottom edge
    /// </summary>
    public override SelectionRules SelectionRules
    {
        get
        {
            SelectionRules rules = base.SelectionRules;

            // Removing both vertical sizing rules leaves only the horizontal grab handles, since
            // the control's height is not meant to be set by dragging.
            rules &= ~SelectionRules.TopSizeable;
            rules &= ~SelectionRules.BottomSizeable;

            return rules;
        }
    }
}
