using System;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Downloads content from DalvaVel
/// </summary>
public interface IDalvaVelDownloader
{
    /// <summary>
    /// Download the bytes at the given uri
    /// </summary>
    byte[] DownloadBytes(Uri uri);
}
