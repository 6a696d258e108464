namespace RenvaTia.Actions.Scheduling.QuartzNet
{
    /// <summary>
    /// The trigger an action schedule becomes in Quartz
    /// </summary>
    public class QuartzTrigger : Quartz.TriggerBuilder
    {
    }
}
