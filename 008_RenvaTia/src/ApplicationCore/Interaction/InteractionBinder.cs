/*
 * Adds an "EnabledWhen" extended property to tool strip items and SandRibbon buttons, and turns
 * those components on or off from the current grid selection. SetEnabledWhen records each
 * component's kind, and optionally a predicate, in propMap. UpdateEnabledStates is then called
 * with the selection and its target, and walks the map applying one rule per kind. Setting Pending
 * removes the entry and re-enables the component. Completed entries use the caller's predicate
 * over the selected keys, and each distinct delegate is evaluated at most once per update.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using Divelements.SandRibbon;
using RenvaTia.Filters;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Component used to add RenvaTia specific extended properties to controls
    /// </summary>
    [ProvideProperty("EnabledWhen", typeof(Component))]
    public class InteractionBinder : Component, IExtenderProvider
    {
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose.
        /// </summary>
        IContainer components;

        // Contains the mapping of Components to their extended props
        Dictionary<Component, InteractionTarget> propMap = new Dictionary<Component, InteractionTarget>();

        /// <summary>
        /// Constructor
        /// </summary>
        public InteractionBinder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InteractionBinder(IContainer container)
        {
            // Adding to the container lets the container dispose this binder along with its other
            // components.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Can the extension provide the given extendee a property?
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanExtend(object extendee)
        {
            // Only these two types can be extended; SetEnabledWhen checks this and throws for
            // anything else.
            if (extendee is ToolStripItem)
            {
                return true;
            }

            if (extendee is Divelements.SandRibbon.Button)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The EnabledWhen value for the given component
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Category("RenvaTia")]
        [DefaultValue(InteractionKind.Pending)]
        public InteractionKind GetEnabledWhen(Component extendee)
        {
            InteractionTarget result;
            // Components without an entry report Pending, which matches the DefaultValue
            // attribute, so the designer treats them as unchanged.
            if (!propMap.TryGetValue(extendee, out result))
            {
                return InteractionKind.Pending;
            }
            else
            {
                return result.Owner;
            }
        }

        /// <summary>
        /// Set the EnabledWhen value for the given component
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetEnabledWhen(Component extendee, InteractionKind value, Func<IEnumerable<long>, bool> scenario = null)
        {
            if (!CanExtend(extendee))
            {
                throw new ArgumentException("The extended properties do not support this kind of component", "extendee");
            }

            // Setting to the default removes it from the extending property
            if (value == InteractionKind.Pending)
            {
                // Pending is never stored, so UpdateEnabledStates will no longer touch this
                // component; enabling it here keeps it from staying disabled by an earlier update.
                propMap.Remove(extendee);

                Enable(extendee, true);

                return;
            }

            // Replaces any earlier setting for the component; the scenario is only read for
            // Completed entries.
            propMap[extendee] = new InteractionTarget { Owner = value, Filter = scenario };
        }

        /// <summary>
        /// Used to update the extended components with the current state of the selection
        /// </summary>
        public void UpdateEnabledStates(Data.Grid.GridSelection selection, FilterTarget target)
        {
            // Example: target Orders with 1 key selected gives singleOrder and orders true and
            // both customer flags false; with 3 keys only orders is true; with none selected, all
            // four are false.
            bool singleOrder = target == FilterTarget.Orders && selection.GetCount() == 1;
            bool orders = target == FilterTarget.Orders && selection.GetCount() > 0;

            bool singleCustomer = target == FilterTarget.Customers && selection.GetCount() == 1;
            bool customers = target == FilterTarget.Customers && selection.GetCount() > 0;

            // Built fresh on each call, so predicate results are shared between components within
            // one update but never carried over to a later selection.
            Dictionary<Func<IEnumerable<long>, bool>, bool> expressioMap = new Dictionary<Func<IEnumerable<long>, bool>, bool>();

            foreach (KeyValuePair<Component, InteractionTarget> pair in propMap)
            {
                Component component = pair.Key;
                InteractionKind state = pair.Value.Owner;

                // Kinds without a case here are left as they are.
                switch (state)
                {
                    case InteractionKind.Approved:
                        Enable(component, singleOrder);
                        break;

                    case InteractionKind.Rejected:
                        Enable(component, orders);
                        break;

                    case InteractionKind.Cancelled:
                        Enable(component, singleCustomer);
                        break;

                    case InteractionKind.Expired:
                        Enable(component, customers);
                        break;

                    case InteractionKind.Failed:
                        Enable(component, singleOrder || singleCustomer);
                        break;

                    case InteractionKind.Queued:
                        Enable(component, orders || customers);
                        break;

                    // A Completed entry with no scenario keeps whatever enabled state it already
                    // has.
                    case InteractionKind.Completed:
                        ApplyScenario(selection, expressioMap, component, pair);
                        break;
                }
            }
        }

        /// <summary>
        /// Enables the component if the scenario is true
        /// </summary>
        private void ApplyScenario(Data.Grid.GridSelection selection,
            Dictionary<Func<IEnumerable<long>, bool>, bool> expressioMap,
            Component component,
            KeyValuePair<Component, InteractionTarget> pair)
        {
            if (pair.Value.Filter != null)
            {
                bool result = false;
                if (!expressioMap.TryGetValue(pair.Value.Filter, out result))
                {
                    // Looked up by the delegate itself, so components given the same delegate
                    // instance reuse this result instead of calling it again.
                    result = pair.Value.Filter(selection.GetKeys());

                    expressioMap.Add(pair.Value.Filter, result);
                }

                Enable(component, result);
            }
        }

        /// <summary>
        /// Enable the given component
        /// </summary>
        private void Enable(Component component, bool enabled)
        {
            // Each supported type is tried in turn, and anything else is ignored, so callers can
            // pass any component from the map.
            ToolStripItem item = component as ToolStripItem;
            if (item != null)
            {
                item.Enabled = enabled;
            }

            Divelements.SandRibbon.Button sandRibbonButton = component as Divelements.SandRibbon.Button;
            if (sandRibbonButton != null)
            {
                sandRibbonButton.Enabled = enabled;
            }
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null-conditional call covers the case where components was never assigned.
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the components container
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
