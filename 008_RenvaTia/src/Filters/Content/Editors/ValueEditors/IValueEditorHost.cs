using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// A condition whose value editor also picks which of the ship and bill addresses it tests
    /// </summary>
    public interface IValueEditorHost
    {
        /// <summary>
        /// The address(es) the condition tests
        /// </summary>
        BillShipAddressOperator AddressOperator { get; set; }
    }
}
