using Selteza.Shared.UI;

namespace RenvaTia.Stores.Platforms.NetworkSolutions
{
    /// <summary>
    /// Settings for a Network Solutions store
    /// </summary>
    public class NetworkSolutionsSettings
    {
        public string FirstSetting { get; set; }

        public string SecondSetting { get; set; }

        public string ThirdSetting { get; set; }

    }
}
