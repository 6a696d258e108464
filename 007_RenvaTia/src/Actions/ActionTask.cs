using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores;
using RenvaTia.Database;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Task abstract class
	/// </summary>
	public abstract class ActionTask
	{
		// Just so intellisense picks up it
		internal ActionTask()
		{
		}

		/// <summary>
		/// Se to true if the task supports the given trigger type
		/// </summary>
		internal virtual bool SupportsTrigger(SqlSchema.ActionTriggerType triggerType)
		{
			// Default accepts every trigger type; a task limits itself only by overriding this.
			return true;
		}

		/// <summary>
		/// Tell if the task supports the storetype
		/// </summary>
		internal virtual bool SupportsStoreType(StoreTypeConfigurationElement storeType) 
		{
			// Default accepts every store type; store-specific tasks override this to narrow
			// availability.
			return true;
		}

		/// <summary>
		/// Get the Caption of the task instance to use in the UI
		/// </summary>
		internal abstract string Caption
		{
			// Fixed text shown in the UI to identify the task type.
			get;
		}

		/// <summary>
		/// Perform the work of the task
		/// </summary>
		internal abstract void Execute(ActionContext context);

		/// <summary>
		/// Get the settings editor to use when configuring the task
		/// </summary>
		internal abstract System.Windows.Forms.UserControl GetSettingsEditor();

		/// <summary>
		/// Initialize the task from the specified xml data
		/// </summary>
		internal abstract void Load(XPathNavigator xpath);

		/// <summary>
		/// Save the tasks state to the specified xml writer
		/// </summary>
		internal abstract void Save(System.Xml.XmlTextWriter xmlWriter);

		/// <summary>
		/// Clone the task, resulting in an identical copy that can be independently eddited
		/// </summary>
		internal abstract ActionTask Clone();
	}
}
