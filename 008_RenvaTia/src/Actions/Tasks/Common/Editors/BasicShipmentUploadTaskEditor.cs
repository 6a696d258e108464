namespace RenvaTia.Actions.Tasks.Common.Editors
{
    /// <summary>
    /// Editor of the shipment upload tasks: they have no settings, so there is nothing to edit
    /// </summary>
    public class BasicShipmentUploadTaskEditor : TaskEditor
    {
    }
}
