namespace Selteza.UI.Editors
{
    public enum WeightDisplayFormat
    {
        Pounds = 0,
        PoundsOz = 1,
    }
}
