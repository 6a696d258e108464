namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// The heading a task is listed under when adding a task to an action.
    /// The store tasks name the one heading for sending changes to the store several ways.
    /// </summary>
    public enum ActionTaskCategory
    {
        Update,
        OnlineUpdate = Update,
        Online = Update,
        UploadDetails = Update
    }
}
