namespace Selteza.Shared.IO.Hardware
{
    /// <summary>
    /// The model of a device. The shipped code names no values: the field holds the number the database stores.
    /// </summary>
    public enum DeviceModel { }
}
