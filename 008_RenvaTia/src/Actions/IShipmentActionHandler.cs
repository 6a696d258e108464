using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Runs actions for shipments
	/// </summary>
	public interface IShipmentActionHandler
	{
		/// <summary>
		/// Called when the entity will be acted upon.
		/// </summary>
		void RunAction(DataConnection sqlAdapter, string directory);

		/// <summary>
		/// Called when the entity has just been acted upon.
		/// </summary>
		void ExecuteForShipment(IShipmentEntity shipment, DataConnection sqlAdapter);
	}
}
