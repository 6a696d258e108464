using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using log4net;

/// <summary>
/// Class for managing automatic updates for RenvaTia
/// </summary>
static partial class AutoUpdateSettings
{
    // Logger
    static readonly ILog log = LogManager.GetLogger(typeof(AutoUpdateSettings));

    // Current status of the auto updater
    static ahU status = ahU.Ready;

    // UI - error indicators
    static bool noUIUpdates = false;

    /// <summary>
    /// Initialize the auto update status
    /// </summary>
    public static void Initialize()
    {
        // Reset to defaults first so a missing or unreadable status file leaves Ready and UI
        // updates enabled rather than values from an earlier call.
        status = ahU.Ready;
        noUIUpdates = false;
        if (File.Exists(GetStatusFilePath()))
        {
            // The status file is optional; without it the defaults above stand.
            LoadSettings(GetStatusFilePath());
        }
    }

    /// <summary>
    /// Save the auto update status
    /// </summary>
    public static void SaveSettings()
    {
        // Writes to the same file that Initialize reads, so the two must stay on one path.
        SaveSettings(GetStatusFilePath());
    }

    /// <summary>
    /// The current status the auto update that is executing
    /// </summary>
    public static ahU Status
    {
        get
        {
            return status;
        }

        set
        {
            status = value;
        }
    }

    /// <summary>
    /// If true, UI updates are disabled do to an error found before.
    /// </summary>
    public static bool UIUpdateDisabled
    {
        get
        {
            return noUIUpdates;
        }
        set
        {
            noUIUpdates = value;
        }
    }

    /// <summary>
    /// Path for the auto update status file
    /// </summary>
    static string GetStatusFilePath()
    {
        return Path.Combine(SeltezaOnly.DataPath, "AutoUpdateStatus.xml");
    }

    /// <summary>
    /// Read the auto update status from the file
    /// </summary>
    static void LoadSettings(string path)
    {
        // Load the XML document
        string xml = File.ReadAllText(path);

        // Only XmlException is caught; a missing node (null reference) or a non-numeric or
        // non-boolean value (FormatException) still propagates to the caller.
        try
        {
            // Load the xml
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps the parser from fetching any external DTD or entity the file
            // might reference.
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            // Read the status
            status = (ahU) Convert.ToInt32(doc.SelectSingleNode("//Status").InnerText);

            // Read the UI updates flag
            noUIUpdates = Convert.ToBoolean(doc.SelectSingleNode("//NoUIUpdates").InnerText);
        }
        catch (XmlException ex)
        {
            // On malformed XML, fields already read keep their new values and the rest keep the
            // defaults from Initialize.
            log.Error("An Xml exception occured loading AutoUpdateStatus.xml", ex);
        }
    }
}
