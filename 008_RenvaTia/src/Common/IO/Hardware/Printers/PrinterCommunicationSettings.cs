namespace RenvaTia.Common.IO.Hardware.Printers
{
    /// <summary>
    /// The thermal printer type chosen in ThermalLanguageSelector: how labels are sent and, for native printing, the language
    /// </summary>
    public class PrinterCommunicationSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrinterCommunicationSettings(CommunicationMode mode, ThermalLanguage language)
        {
            Mode = mode;
            Language = language;
        }

        /// <summary>
        /// How labels are sent to the printer
        /// </summary>
        public CommunicationMode Mode { get; }

        /// <summary>
        /// The label language, None unless printing natively
        /// </summary>
        public ThermalLanguage Language { get; }
    }
}
