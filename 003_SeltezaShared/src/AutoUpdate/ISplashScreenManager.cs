namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// Starts, stops and talks to the splash screen
    /// </summary>
    public interface ISplashScreenManager
    {
        void SendSplashMessage(string message);

        void KillSplashProcesses();

        void LaunchSplashScreen(string renvaTiaAppDataFolder);
    }
}
