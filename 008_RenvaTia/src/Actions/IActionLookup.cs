using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace RenvaTia.Actions
{
	/// <summary>
	/// Looks up actions
	/// </summary>
	public interface IActionLookup
	{
		/// <summary>
		/// Get all available actions
		/// </summary>
		IEnumerable<ActionDispatcher> GetAvailableActions();

		/// <summary>
		/// Get the actions with the given ids
		/// </summary>
		ActionDispatcher GetActionsById(List<long> actionIDs);
	}
}
