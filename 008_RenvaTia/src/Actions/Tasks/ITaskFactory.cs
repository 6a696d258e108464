using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
	/// Factory for creating action tasks
	/// </summary>
	public interface ITaskFactory
	{
		/// <summary>
		/// Create a new action task
		/// </summary>
		ActionTask CreateTask(System.Type type, StoreEntity store, int taskIdentifier);
	}
}
