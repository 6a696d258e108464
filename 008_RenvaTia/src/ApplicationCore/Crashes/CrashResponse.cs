namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// The crash service's answer to a submitted crash report (SubmitCrash uploads to storage, which gives none)
    /// </summary>
    public class CrashResponse
    {
    }
}
