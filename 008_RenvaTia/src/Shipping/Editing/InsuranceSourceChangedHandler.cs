using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Handler for receiving notices of changes to the shipment editor
    /// </summary>
    public delegate void InsuranceSourceChangedHandler(object sender, EditorResetArgs e);
}
