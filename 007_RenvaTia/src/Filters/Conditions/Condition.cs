using System;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;
using RenvaTia.Stores;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Worker class that represents a single condition in a condition set.  It can evaluate itself against a set of data.
	/// </summary>
	public abstract class Condition : ICloneable
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public Condition()
		{
		}

		/// <summary>
		/// The full UI friendly Caption to display when the filter is being listed on the design surface.
		/// Example:  "Order Total"
		/// </summary>
		internal abstract string Caption { get; }

		/// <summary>
		/// Return a usercontrol that will act as the editor for the condition.   In the case of not having a single cohesive object
		/// to edit, it can return null.
		/// </summary>
		internal abstract UserControl GetEditor();

		/// <summary>
		/// Evaluate the condition using the speicific condition context to determine the data relevant to the type of filter being filtered
		/// </summary>
		internal abstract bool Evaluate(ConditionEvaluationContext context);

		/// <summary>
		/// Save the condition to the given XML writer
		/// </summary>
		internal abstract void Save(XmlTextWriter xmlWriter);

		/// <summary>
		/// Return a usercontrol that will act as the editor for the condition, but targeted specifically for the given target type
		/// of filter we are editing.
		/// </summary>
		internal virtual UserControl GetEditor(FilterTarget target)
		{
			// By default the target is ignored and the general editor is returned. Override this
			// only when a condition needs a different editor for some filter target.
			return GetEditor();
		}

		/// <summary>
		/// Create a clone of the ConditionGroup
		/// </summary>
		public abstract object Clone();

		/// <summary>
		/// Return whether the condition is compatible with the selected store type.
		/// </summary>
		internal virtual bool IsCompatibleWithStore(StoreType storeType)
		{
			// Conditions are compatible with every store type unless a subclass narrows this.
			return true;
		}

		/// <summary>
		/// Return whether the condition is compatible for the given target type
		/// </summary>
		internal virtual bool IsCompatibleWithTarget(FilterTarget target)
		{
			// Conditions are compatible with every filter target unless a subclass narrows this.
			return true;
		}
	}
}
